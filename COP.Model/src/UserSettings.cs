/*
 * Holds user-level program settings as a data-contract object whose members are mutable container
 * objects, along with nested GUI, 3D drawing and project default settings. The constructor gives
 * each backing field a default, with many booleans read from BinaryResources. OnDeserialized
 * re-creates a listed set of members that come back null after loading, so stored data lacking
 * them still yields usable containers. Recent-file changes from AddLastFile and CleanUpLastFile
 * both go through SetLastFiles, which deduplicates, truncates, updates CurrentUserPath and raises
 * UserSettingsChangedEvent; SetFontSizeBase raises the same event after changing the GUI font
 * size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using RALDATIA.ModelBase;
using Singletons;

namespace COP.Model
{
    /// <summary>
    /// The contract name, not the class name, is what stored settings are matched against, so
    /// renaming the class keeps existing data readable while changing this Name would not.
    /// </summary>
    [DataContract(Name = "COP_Settings")]
    public class UserSettings
    {
        private StringContainer _programLanguage;
        private StringContainer _currentUserPath;
        private StringListContainer _lastFiles;
        private BoolContainer _openLastProject;
        private BoolContainer _showDisclaimer;
        private BoolContainer _showGettingStartedInfo;
        private BoolContainer _showGettingStartedBackStageNew;
        private BoolContainer _showGettingStartedProjectPage;
        private BoolContainer _showGettingStartedJointPage;
        private StringContainer _accountUsername;
        private BoolContainer _isAccountUsernameVerified;
        private StringContainer _accountPassword;
        private BoolContainer _accountVerificationFailed;
        private BoolContainer _showNewVersionInfo;
        private StringContainer _testorPath;
        private BoolContainer _selectLicenseManually;
        /// <summary>
        /// Backs the SelectedLicenseNo property.
        /// </summary>
        private StringContainer _appUrl;
        private BoolContainer _searchForNetworkLicensesUI;
        private GuiSettings _guiSettings;
        private Draw3DSettings _draw3DSettings;
        private ProjectDefaultSettings _projectDefaultSettings;

        /// <summary>
        /// DatabaseDirectory gets its value from its property initializer, which runs before this
        /// body.
        /// </summary>
        public UserSettings()
        {
            _programLanguage = new StringContainer("");
            _currentUserPath = new StringContainer("");
            _lastFiles = new StringListContainer(StringListHolder.Labels);

            // Each boolean default is whether the integer read from BinaryResources at the given
            // offset is nonzero.
            _openLastProject = new BoolContainer(BinaryResources.ReadInt32(8404) != 0);
            _showDisclaimer = new BoolContainer(BinaryResources.ReadInt32(8408) != 0);
            _showGettingStartedInfo = new BoolContainer(BinaryResources.ReadInt32(8412) != 0);
            _showGettingStartedBackStageNew = new BoolContainer(BinaryResources.ReadInt32(8416) != 0);
            _showGettingStartedProjectPage = new BoolContainer(BinaryResources.ReadInt32(8420) != 0);
            _showGettingStartedJointPage = new BoolContainer(BinaryResources.ReadInt32(8424) != 0);
            _accountPassword = new StringContainer("");
            _accountVerificationFailed = new BoolContainer(BinaryResources.ReadInt32(8428) != 0);
            _searchForNetworkLicensesUI = new BoolContainer(BinaryResources.ReadInt32(8432) != 0);

            _projectDefaultSettings = new ProjectDefaultSettings();
            _showNewVersionInfo = new BoolContainer(BinaryResources.ReadInt32(8436) != 0);

            // The integer read from BinaryResources is cast to an Environment.SpecialFolder, and
            // that folder's path becomes the default TestorPath.
            this.TestorPath = new StringContainer(Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(8440)));

            this.GuiSettings = new GuiSettings();
            this.Draw3DSettings = new Draw3DSettings();

            _appUrl = new StringContainer("");
            _selectLicenseManually = new BoolContainer(BinaryResources.ReadInt32(8444) != 0);
            this.IsAccountUsernameVerified = new BoolContainer(BinaryResources.ReadInt32(8448) != 0);
            this.AccountUsername = new StringContainer("");
        }

        /// <summary>
        /// Subscribers receive the changed container and a name string; SetLastFiles passes
        /// "LastFiles" and SetFontSizeBase passes "FontSize".
        /// </summary>
        public event EventHandler<UserSettingsChangedEventArgs> UserSettingsChangedEvent;

        #region Progam

        /// <summary>
        /// Properties return the container instances themselves, so callers change a setting
        /// through its Value rather than by replacing the container; the private setters exist for
        /// construction and deserialization.
        /// </summary>
        [DataMember]
        public StringContainer ProgramLanguage
        {
            get {return _programLanguage;}
            private set { _programLanguage = value; }
        }
        [DataMember]
        public StringContainer CurrentUserPath
        {
            get {return _currentUserPath;}
            private set { _currentUserPath = value; }
        }

        [DataMember]
        public StringListContainer LastFiles { get { return _lastFiles; } private set { _lastFiles = value; } }
        
        [DataMember]
        public BoolContainer OpenLastProject { get { return _openLastProject; } private set { _openLastProject = value; } }

        [DataMember]
        public BoolContainer ShowDisclaimer { get { return _showDisclaimer; } private set { _showDisclaimer = value; } }

        [DataMember]
        public BoolContainer ShowGettingStartedInfo { get { return _showGettingStartedInfo; } private set { _showGettingStartedInfo = value; } }
        [DataMember]
        public BoolContainer ShowGettingStartedBackStageNew { get { return _showGettingStartedBackStageNew; } private set { _showGettingStartedBackStageNew = value; } }
        [DataMember]
        public BoolContainer ShowGettingStartedProjectPage { get { return _showGettingStartedProjectPage; } private set { _showGettingStartedProjectPage = value; } }
        [DataMember]
        public BoolContainer ShowGettingStartedJointPage { get { return _showGettingStartedJointPage; } private set { _showGettingStartedJointPage = value; } }
        [DataMember]
        public StringContainer AccountUsername { get { return _accountUsername; } private set { _accountUsername = value; } }
        [DataMember]
        public BoolContainer IsAccountUsernameVerified { get { return _isAccountUsernameVerified; } private set { _isAccountUsernameVerified = value; } }
        /// <summary>
        /// AccountPassword and AccountVerificationFailed carry no DataMember, so they are not
        /// written with the settings and are rebuilt in OnDeserialized after loading.
        /// </summary>
        public StringContainer AccountPassword { get { return _accountPassword; } private set { _accountPassword = value; } }
        public BoolContainer AccountVerificationFailed { get { return _accountVerificationFailed; } private set { _accountVerificationFailed = value; } }

        [DataMember]
        public BoolContainer ShowNewVersionInfo { get { return _showNewVersionInfo; } private set { _showNewVersionInfo = value; } }

        [DataMember]
        public StringContainer TestorPath
        {
            get { return _testorPath; }
            private set { _testorPath = value; }
        }

        [DataMember]
        public BoolContainer SelectLicenseManually { get { return _selectLicenseManually; } private set { _selectLicenseManually = value; } }

        [DataMember]
        public StringContainer SelectedLicenseNo
        {
            get { return _appUrl; }
            private set { _appUrl = value; }
        }

        [DataMember]
        public BoolContainer SearchForNetworkLicensesUI { get { return _searchForNetworkLicensesUI; } private set { _searchForNetworkLicensesUI = value; } }
        #endregion

        [DataMember]
        public GuiSettings GuiSettings { get { return _guiSettings; } private set { _guiSettings = value; } }

        [DataMember]
        public Draw3DSettings Draw3DSettings { get { return _draw3DSettings; } private set { _draw3DSettings = value; } }

        [DataMember]
        public ProjectDefaultSettings ProjectDefaultSettings { get { return _projectDefaultSettings; } private set { _projectDefaultSettings = value; } }

        /// <summary>Folder of the section and material database files.</summary>
        [DataMember]
        public StringContainer DatabaseDirectory { get; private set; } = new StringContainer("");

        /// <summary>
        /// Runs after loading; a member the stored data did not contain stays null, so each listed
        /// member is replaced with the same kind of default the constructor uses, though some
        /// boolean defaults are read from different offsets than in the constructor.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (this.IsAccountUsernameVerified == null)
                this.IsAccountUsernameVerified = new BoolContainer(BinaryResources.ReadInt32(8312) != 0);
            if (this.AccountUsername == null)
                this.AccountUsername = new StringContainer("");
            if (this.SelectLicenseManually == null)
                this.SelectLicenseManually = new BoolContainer(BinaryResources.ReadInt32(8316) != 0);
            if (this.SelectedLicenseNo == null)
                this.SelectedLicenseNo = new StringContainer("");
            if (this.ShowNewVersionInfo == null)
                this.ShowNewVersionInfo = new BoolContainer(BinaryResources.ReadInt32(8320) != 0);

            if (this.TestorPath == null)
                this.TestorPath = new StringContainer(Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(8324)));

            if (this.DatabaseDirectory == null)
                this.DatabaseDirectory = new StringContainer("");

            if (this.GuiSettings == null)
                this.GuiSettings = new GuiSettings();
            if (this.Draw3DSettings == null)
                this.Draw3DSettings = new Draw3DSettings();
            if (this.AccountPassword == null)
                this.AccountPassword = new StringContainer("");
            if (this.AccountVerificationFailed == null)
                this.AccountVerificationFailed = new BoolContainer(BinaryResources.ReadInt32(8328) != 0);
        }

        /// <summary>
        /// Moves or adds a file to the position read from BinaryResources, then lets SetLastFiles
        /// apply deduplication and the length limit.
        /// </summary>
        public void AddLastFile(string filename)
        {
            List<string> auxList = this.LastFiles.Value.ToList();
            // Contains and Remove compare case-sensitively and Remove drops only the first match,
            // so a path differing only in letter case stays in the list here and is resolved later
            // by the case-insensitive Distinct in SetLastFiles.
            if (auxList.Contains(filename))
            {
                bool validData = auxList.Remove(filename);
            }

            auxList.Insert(BinaryResources.ReadInt32(8332), filename);
            this.SetLastFiles(auxList);
        }

        /// <summary>
        /// Removes entries whose file no longer exists on disk.
        /// </summary>
        public void CleanUpLastFile()
        {
            List<string> auxList = this.LastFiles.Value.ToList();
            // Iterates the original list while removing from the copy, because removing from a
            // list being enumerated would throw.
            foreach (string file in this.LastFiles.Value)
            {
                if (!System.IO.File.Exists(file))
                {
                    bool validData = auxList.Remove(file);
                }
            }
            this.SetLastFiles(auxList);
        }

        public void SetLastFiles(List<string> lastFiles)
        {
            // Distinct keeps the first occurrence, so with "C:\a.cop" before "c:\A.cop" only
            // "C:\a.cop" survives, and an entry inserted near the front by AddLastFile wins over
            // an older spelling further back.
            lastFiles = lastFiles.Distinct(StringComparer.OrdinalIgnoreCase).ToList();

            int maxCount = BinaryResources.ReadInt32(8336);
            List<string> keptFiles = new List<string>();
            // Copies entries with a start, step and upper bound read from BinaryResources, never
            // reading past the end of the deduplicated list.
            for (int c = BinaryResources.ReadInt32(8340); c < Math.Min(maxCount, lastFiles.Count()); c += BinaryResources.ReadInt32(8344))
            {
                keptFiles.Add(lastFiles[c]);
            }
            this.LastFiles.Value = keptFiles;

            // CurrentUserPath is taken from the deduplicated list before truncation, and only when
            // its count exceeds the threshold read from BinaryResources, so a short list leaves
            // the current path unchanged.
            if (lastFiles.Count() > BinaryResources.ReadInt32(8348))
            {
                this.CurrentUserPath.Value = System.IO.Path.GetDirectoryName(lastFiles[BinaryResources.ReadInt32(8352)]);
            }

            this.OnUserSettingsChangedEvent(this.LastFiles, "LastFiles");
        }

        /// <summary>
        /// Increase and Decrease change the size by a step and clamp it with Math.Min and Math.Max,
        /// so a size whose increase would pass the upper bound is stored as that bound; Default and
        /// any other enum value set fixed sizes.
        /// </summary>
        public void SetFontSizeBase(SizeChange sizeChange)
        {
            switch (sizeChange)
            {
                case SizeChange.Increase:
                    this.GuiSettings.FontSizeBase.Value = Math.Min(this.GuiSettings.FontSizeBase.Value + BinaryResources.ReadDouble(8356), BinaryResources.ReadDouble(8364));
                    break;
                case SizeChange.Decrease:
                    this.GuiSettings.FontSizeBase.Value = Math.Max(this.GuiSettings.FontSizeBase.Value - BinaryResources.ReadDouble(8372), BinaryResources.ReadDouble(8380));
                    break;
                case SizeChange.Default:
                    this.GuiSettings.FontSizeBase.Value = BinaryResources.ReadDouble(8388);
                    break;
                default:
                    this.GuiSettings.FontSizeBase.Value = BinaryResources.ReadDouble(8396);
                    break;
            }
            this.OnUserSettingsChangedEvent(this.GuiSettings.FontSizeBase, "FontSize");
        }

        /// <summary>
        /// Public so other code can raise the event after changing a setting directly.
        /// </summary>
        public void OnUserSettingsChangedEvent(object property, string propertyName)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave a null delegate to invoke.
            EventHandler<UserSettingsChangedEventArgs> handler = UserSettingsChangedEvent;
            if (handler == null) return;
            handler(this, new UserSettingsChangedEventArgs(property, propertyName));
        }

    }
}
