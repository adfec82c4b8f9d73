/*
 * Keeps a catalogue of cross sections, plates, steel grades, bolt sets and bolt classes in
 * DataContract-serialized lists, and converts it to and from a tab-separated text file. After
 * deserialization, OnDeserialized moves every item from the per-shape lists into the single
 * Sections list, which GetDbItem, IsEmpty, Clear and the export then read. ImportDatabase reads a
 * file in two passes: first the DB_TYPE and CULTURE marker lines, then one item per line, each
 * appended through the caller's undo/redo stack. Problems in import and export become ErrorMessage
 * entries in the caller's list instead of exceptions. ExportDatabase writes the layout the import
 * reads, rescaling L-section lengths and bolt-class strengths in the opposite direction.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using RALDATIA.ModelBase;
using System;
using System.Globalization;
using System.Linq;
using RALDATIA.Database;
using System.IO;
using RALDATIA.Helper;

namespace COP.Model
{
    /// <summary>
    /// Only members marked DataMember are serialized, so FileName and IsModified are not carried
    /// through serialization and Clone has to restore FileName by hand.
    /// </summary>
    [DataContract()]
    public class Database
    {
        /// <summary>
        /// Marker keywords read before a double quote at the start of a line, as the export writes
        /// them, e.g. DB_TYPE"CoP; the value after the quote is taken as the database source.
        /// </summary>
        private const string DbTypeSectionString = "DB_TYPE";
        /// <summary>
        /// The value after the quote must be a culture name that CultureInfo.GetCultureInfo
        /// accepts; the import then parses every number with that culture.
        /// </summary>
        private const string CultureSectionString = "CULTURE";

        /// <summary>
        /// First-column codes that pick the item type of a data line in the import switch and that
        /// the export writes in front of each row.
        /// </summary>
        public const string ID_IH = "IH";
        public const string ID_L = "L";
        public const string ID_RHS = "RHS";
        public const string ID_CHS = "CHS";
        public const string ID_PLATE = "Pl";
        public const string ID_STEEL = "St";
        public const string ID_BOLT = "BO";
        public const string ID_BCLASS = "BOCL";
        /// <summary>
        /// IdSw and IdPa do not appear among the import switch cases, so a line starting with
        /// either code goes to the default branch and only produces an information message.
        /// </summary>
        internal const string IdSw = "Sw";
        internal const string IdPa = "PA";

        /// <summary>
        /// Column separator for data lines, so a name or text value that contains a tab would shift
        /// every later column when the line is read back.
        /// </summary>
        private const char SplitterChar = '\t';

        private const double LengthFactor = 10.0; // mm in the file to the cm an LSection holds
        /// <summary>
        /// Applied only to bolt classes: the import multiplies the file's yield and ultimate
        /// strengths by it and the export divides by it, e.g. 640 in the file is held as 640000000
        /// and written back as 640.
        /// </summary>
        private const double StressFactor = 1000000.0;

        public string FileName;

        /// <summary>
        /// Category stored in InvalidProfileOrPlateAvailability.DataType to say whether the invalid
        /// name refers to a section or a material.
        /// </summary>
        public enum EInvalidDataType { Section, Material }

        /// <summary>
        /// Origin of this database; the import compares it with the file's DB_TYPE and stamps it on
        /// every item it creates, whatever the file declares.
        /// </summary>
        private EnumContainer<EDatabaseSource> _dbSource;

        //Profiles
        private ListContainer<CrossSection> _crossSections;

        //Profiles deprecated (if ListContainer can deerialize in removing the other objects) 
        private ListContainer<IHSection> _IHSections; //deprecated
        /// <summary>
        /// The constructor does not create this list or the IH list, so both are null on a new
        /// object and only hold items between deserialization and the move in OnDeserialized.
        /// </summary>
        private ListContainer<LSection> _LSections; //deprecated

        //Plates
        private ListContainer<PlateSection> _plateSections;

        //Steels
        private ListContainer<SteelGrade> _steelGrades;

        //Bolts
        private ListContainer<BoltSet> _boltSets;
        private ListContainer<BoltClass> _boltClasses;
        /// <summary>
        /// Not a DataMember and not written anywhere in this class, so a deserialized database or a
        /// clone always starts with false.
        /// </summary>
        private bool _isModified;

        /// <summary>
        /// The constructor does not assign RHSSections or CHSSections, so these initialisers are
        /// what makes both lists non-null on a newly constructed object; deserialization does not
        /// run them.
        /// </summary>
        private ListContainer<RHSSection> _rhsSections = new ListContainer<RHSSection>();
        private ListContainer<CHSSection> _chsSections = new ListContainer<CHSSection>();

        /// <summary>
        /// Creates empty lists for sections, plates, steel grades, bolt sets and bolt classes;
        /// fileName is only stored, no file is read here.
        /// </summary>
        public Database(string fileName, EDatabaseSource dbSource)
        {
            FileName = fileName;
            DbSource = new EnumContainer<EDatabaseSource>(dbSource);
            Sections = new ListContainer<CrossSection>();
            PlateSections = new ListContainer<PlateSection>();
            SteelGrades = new ListContainer<SteelGrade>();
            BoltSets = new ListContainer<BoltSet>();
            BoltClasses = new ListContainer<BoltClass>();
        }

        [DataMember()]
        public EnumContainer<EDatabaseSource> DbSource
        {
            get { return _dbSource; }
            private set { _dbSource = value; }
        }

        //Profiles
        [DataMember()]
        public ListContainer<CrossSection> Sections
        {
            get { return _crossSections; }
            private set { _crossSections = value; }
        }

        //Profiles deprecated
        [DataMember()]
        public ListContainer<IHSection> IHSections
        {
            get { return _IHSections; }
            private set { _IHSections = value; }
        }
        [DataMember()]
        public ListContainer<LSection> LSections
        {
            get { return _LSections; }
            private set { _LSections = value; }
        }

        /// <summary>
        /// Still serialized so that files holding rectangular hollow sections in a separate list
        /// load; after OnDeserialized this list is empty and its items sit in Sections.
        /// </summary>
        [DataMember()]
        public ListContainer<RHSSection> RHSSections
        {
            get { return _rhsSections; }
            private set { _rhsSections = value; }
        }

        [DataMember()]
        public ListContainer<CHSSection> CHSSections
        {
            get { return _chsSections; }
            private set { _chsSections = value; }
        }

        //Plates
        [DataMember()]
        public ListContainer<PlateSection> PlateSections
        {
            get { return _plateSections; }
            private set { _plateSections = value; }
        }

        //Steels
        [DataMember()]
        public ListContainer<SteelGrade> SteelGrades
        {
            get { return _steelGrades; }
            private set { _steelGrades = value; }
        }

        //Bolts
        [DataMember()]
        public ListContainer<BoltSet> BoltSets
        {
            get
            {
                return _boltSets;
            }
            private set
            {
                _boltSets = value;
            }
        }

        [DataMember()]
        public ListContainer<BoltClass> BoltClasses
        {
            get
            {
                return _boltClasses;
            }
            private set
            {
                _boltClasses = value;
            }
        }

        public bool IsModified
        {
            get { return _isModified; }
            set { _isModified = value; }
        }

        /// <summary>
        /// Runs after each deserialization, including the one inside Clone. Sections is created
        /// first because every migration step below adds to it.
        /// </summary>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
            //take care of Debelopment-Build-assemblies
            if (Sections == null)
            {
                Sections = new ListContainer<CrossSection>(new List<CrossSection>());
            }

            //move IHSections to Sections
            if (IHSections != null)
            {
                foreach (IHSection section in IHSections)
                {
                    // Items keep their concrete type, so GetDbItem and the export can still tell
                    // the shapes apart inside the shared list.
                    Sections.Add(section);
                }
                // Clearing matters: without it a later serialize and deserialize, as Clone does,
                // would move the same items into Sections a second time and duplicate them.
                IHSections.Clear();
            }

            //move LSections to Sections
            if (LSections != null)
            {
                foreach (LSection section in LSections)
                {
                    Sections.Add(section);
                }
                LSections.Clear();
            }

            // Files without RHSSections or CHSSections members leave them null as well.
            if (RHSSections == null)
            {
                RHSSections = new ListContainer<RHSSection>();
            }
            if (CHSSections == null)
            {
                CHSSections = new ListContainer<CHSSection>();
            }

            //move RHSSections to Sections
            if (RHSSections != null)
            {

                foreach (RHSSection section in RHSSections)
                {
                    Sections.Add(section);
                }
                RHSSections.Clear();
            }

            //move CHSSections to Sections
            if (CHSSections != null)
            {
                foreach (CHSSection section in CHSSections)
                {
                    Sections.Add(section);
                }
                CHSSections.Clear();
            }
        }

        /// <summary>
        /// Empties only the five lists the constructor creates; after a load the deprecated and
        /// hollow-section lists are already empty, so the whole catalogue is then empty.
        /// </summary>
        public void Clear()
        {
            Sections.Clear();
            PlateSections.Clear();
            SteelGrades.Clear();
            BoltSets.Clear();
            BoltClasses.Clear();
        }

        /// <summary>
        /// Makes the copy by serializing this instance and deserializing the bytes into a new
        /// Database, which also runs OnDeserialized on the copy; FileName is set afterwards because
        /// it is not a DataMember.
        /// </summary>
        public virtual Database Clone()
        {
            Database clone;

            using (MemoryStream stream = new MemoryStream(this.SerializeToByteArray()))
            {
                clone = SerializationHelper.Deserialize<Database>(stream);
                clone.FileName = this.FileName;
            }

            return clone;
        }

        /// <summary>
        /// Returns true only when none of the seven lists holds an item.
        /// </summary>
        public bool IsEmpty()
        {
            // RHSSections and CHSSections are checked too; after a load they are empty, but they
            // are never null because their fields are initialised at declaration or in OnDeserialized.
            return !(Sections.Any() ||
                     RHSSections.Any() ||
                     CHSSections.Any() ||
                     PlateSections.Any() ||
                     SteelGrades.Any() ||
                     BoltSets.Any() ||
                     BoltClasses.Any());
        }

        /// <summary>
        /// Looks up the first section whose Name matches exactly and returns a typed clone of it.
        /// Only typeof(CrossSection) is searched; any other Type, including a subtype such as
        /// typeof(IHSection), an unknown name or a section of none of the listed classes returns
        /// null.
        /// </summary>
        public DbItem GetDbItem(Type type, string name)
        {
            //Search in Sections
            if (type == typeof(CrossSection))
            {
                var section = Sections.FirstOrDefault(c => c.Name.Value == name);
                if (section != null)
                {
                    if (section as IHSection != null)
                    {
                        return section.Clone<IHSection>();
                    }

                    if (section as LSection != null)
                    {
                        return section.Clone<LSection>();
                    }

                    if (section as RHSSection != null)
                    {
                        return section.Clone<RHSSection>();
                    }

                    if (section as CHSSection != null)
                    {
                        return section.Clone<CHSSection>();
                    }

                    if (section as PlateSection != null)
                    {
                        return section.Clone<PlateSection>();
                    }
                }
            }
                return null;
        }

        /// <summary>
        /// Reads importFilename and appends its items to this database. Nothing is thrown to the
        /// caller: a missing file, a source mismatch, an unknown line or any exception each add an
        /// ErrorMessage to pendingMessages.
        /// </summary>
        public void ImportDatabase(string importFilename, List<ErrorMessage> pendingMessages, UndoRedoStack undoRedoStack)
        {
            // Starts with the current culture and is replaced when a CULTURE line is found.
            CultureInfo culture = CultureInfo.CurrentCulture;

            // The local function captures the variable culture rather than its value, so number
            // parsing in the second pass uses the culture read in the first pass.
            double GetDoubleValue(string propVal)
            {
                return ConvertHelper.CopStringToDouble(propVal, culture);
            }

            try
            {
                //Check Database source
                if (File.Exists(importFilename))
                {
                    // A file without a DB_TYPE line counts as CoP and is therefore never rejected
                    // by the source check below.
                    EDatabaseSource tempDbSource = EDatabaseSource.CoP;
                    //Read DB-Source and Culture
                    var allLines = File.ReadAllLines(importFilename).ToList();
                    foreach (string fileLine in allLines)
                    {
                        if (!string.IsNullOrEmpty(fileLine.Trim()))
                        {
                            if (!fileLine.Trim().StartsWith("#"))
                            {
                                //Type found. Reading Value in this line
                                const char splitter = (char)34;//Splitt at "
                                // Only s[0] is compared, untrimmed, so a marker line with leading
                                // spaces is not recognised; if several DB_TYPE or CULTURE lines
                                // exist, the last one wins.
                                var s = fileLine.Split(splitter);
                                if (s[0] == DbTypeSectionString)
                                {
                                    tempDbSource = EnumHelper.GetEnum<EDatabaseSource>(s[1]);
                                }
                                else if (s[0] == CultureSectionString)
                                {
                                    culture = CultureInfo.GetCultureInfo(s[1]);
                                }
                            }
                        }
                    }

                    // A CoP database refuses files from any other source; the whole second pass is
                    // skipped and one error is reported. Any other combination of sources is
                    // imported.
                    if ((DbSource.Value == EDatabaseSource.CoP) && (tempDbSource != EDatabaseSource.CoP))
                    {
                        pendingMessages.Add(new ErrorMessage(EMessageType.Error,
                            string.Format(Lang.Language.FwDbImportObjectsIntoCopDb,
                                FWHelper.AppDataPath, importFilename, Environment.StackTrace)));
                    }
                    else
                    {
                        // Counts every line, blank and comment lines included, so the number in a
                        // message is the line's 1-based position in the file.
                        int lineNumberForLogging = 0;
                        foreach (string fileLine in allLines)
                        {
                            lineNumberForLogging++;
                            if (!string.IsNullOrEmpty(fileLine.Trim()))
                            {
                                if (!fileLine.Trim().StartsWith("#"))
                                {
                                    // Columns are indexed from the ID in s[0]; s[k] is the column
                                    // the export header numbers .k, e.g. s[13] on an IH line is
                                    // AvailMaterials.
                                    string[] s = fileLine.Split(SplitterChar);
                                    // Marker lines (DB_TYPE"x, CULTURE"x) were read in the first pass.
                                    string marker = fileLine.Split((char)34)[0];
                                    // A marker line also has no tab, so without this check its
                                    // whole text would reach the switch and raise an information
                                    // message.
                                    if (marker != DbTypeSectionString && marker != CultureSectionString)
                                    {
                                        //Section
                                        switch (s[0])
                                        {
                                            case ID_IH:
                                                // Name and size are rebuilt from series and size so
                                                // that an imported IH section never reuses an
                                                // existing name; e.g. a second row with the same
                                                // series and size gets a new size from
                                                // GetUniqueSectionSize.
                                                string series = s[2];
                                                // The list snapshot is taken per line, after the
                                                // previous lines were inserted, so duplicates within
                                                // the same file are renamed as well.
                                                string size = Database.GetUniqueSectionSize(series, s[4], Sections.ToList());
                                                string sectionName = Database.GetSectionName(series, size);
                                                // Columns: s[1] is not used here because name and
                                                // size are rebuilt from series (s[2]) and size
                                                // (s[4]); lengths arrive in mm, as IHSection
                                                // holds them, e.g. h 300.
                                                IHSection sectionIH = new IHSection(sectionName, s[5], s[3], series, size,
                                                    EnumHelper.GetEnum<EFinishingType>(s[6]),
                                                    GetDoubleValue(s[7]),
                                                    GetDoubleValue(s[8]),
                                                    GetDoubleValue(s[9]),
                                                    GetDoubleValue(s[10]),
                                                    GetDoubleValue(s[11]),
                                                    GetDoubleValue(s[12]),
                                                    s[13],
                                                    DbSource.Value);
                                                // Inserts through the undo/redo stack at the index
                                                // equal to the current count, the position after the
                                                // last item, instead of adding to Sections directly.
                                                undoRedoStack.Do<CrossSection>(InsertDataCommand<CrossSection>.Create(Sections), Sections.Value.Count, sectionIH, nameof(ImportDatabase));
                                                break;

                                            case ID_L:
                                                // L-section lengths are divided by LengthFactor
                                                // while beta_u in s[9] is taken as is, e.g. a
                                                // thickness of 12 in the file is stored as 1.2.
                                                LSection sectionL = new LSection(s[1], s[2], s[3],
                                                    EFinishingType.HotFinished,
                                                    GetDoubleValue(s[4]) / LengthFactor,
                                                    GetDoubleValue(s[5]) / LengthFactor,
                                                    GetDoubleValue(s[6]) / LengthFactor,
                                                    GetDoubleValue(s[7]) / LengthFactor,
                                                    GetDoubleValue(s[8]) / LengthFactor,
                                                    GetDoubleValue(s[9]),
                                                    s[10],
                                                    DbSource.Value);
                                                undoRedoStack.Do<CrossSection>(InsertDataCommand<CrossSection>.Create(Sections), Sections.Value.Count, sectionL, nameof(ImportDatabase));
                                                break;

                                            case ID_RHS:
                                                // Dimensions in s[5] to s[7] are passed without any
                                                // factor, matching the export, which writes the held
                                                // values unscaled.
                                                RHSSection sectionRhs = new RHSSection(s[1], s[2], s[3], s[4],
                                                    EFinishingType.HotFinished,
                                                    GetDoubleValue(s[5]),
                                                    GetDoubleValue(s[6]),
                                                    GetDoubleValue(s[7]),
                                                    s[8],
                                                    DbSource.Value);
                                                undoRedoStack.Do<CrossSection>(InsertDataCommand<CrossSection>.Create(Sections), Sections.Value.Count, sectionRhs, nameof(ImportDatabase));
                                                break;

                                            case ID_CHS:
                                                CHSSection sectionChs = new CHSSection(s[1], s[2], s[3], s[4],
                                                    EFinishingType.HotFinished,
                                                    GetDoubleValue(s[5]),
                                                    GetDoubleValue(s[6]),
                                                    s[7],
                                                    DbSource.Value);
                                                undoRedoStack.Do<CrossSection>(InsertDataCommand<CrossSection>.Create(Sections), Sections.Value.Count, sectionChs, nameof(ImportDatabase));
                                                break;

                                            case ID_PLATE:
                                                // A plate line has four columns after the ID; a
                                                // shorter line makes s[4] throw, which ends the
                                                // whole import in the catch below.
                                                PlateSection plateSection = new PlateSection(s[1], s[2],
                                                    GetDoubleValue(s[3]),
                                                    s[4],
                                                    DbSource.Value);
                                                undoRedoStack.Do<PlateSection>(
                                                    InsertDataCommand<PlateSection>.Create(PlateSections), PlateSections.Value.Count, plateSection,
                                                    nameof(ImportDatabase));
                                                break;

                                            case ID_STEEL:
                                                // Stresses are N/mm² in the file and in
                                                // SteelGrade (IHProfile turns them into Pa), e.g.
                                                // fu 510.
                                                SteelGrade steelGrade = new SteelGrade(s[1], s[2], s[3],
                                                    GetDoubleValue(s[4]),
                                                    GetDoubleValue(s[5]),
                                                    GetDoubleValue(s[6]),
                                                    GetDoubleValue(s[7]),
                                                    DbSource.Value);
                                                undoRedoStack.Do<SteelGrade>(InsertDataCommand<SteelGrade>.Create(SteelGrades), SteelGrades.Value.Count, steelGrade, nameof(ImportDatabase));
                                                break;

                                            case ID_BOLT:
                                                // The type in s[3] is passed on as written; the
                                                // export writes it as the full enum type name, a dot
                                                // and the value.
                                                BoltSet boltSetBasic = new BoltSet(s[1], s[2], s[3], s[4],
                                                    GetDoubleValue(s[5]),
                                                    GetDoubleValue(s[6]),
                                                    GetDoubleValue(s[7]),
                                                    GetDoubleValue(s[8]),
                                                    GetDoubleValue(s[9]),
                                                    GetDoubleValue(s[10]),
                                                    GetDoubleValue(s[11]),
                                                    GetDoubleValue(s[12]),
                                                    s[13], s[14], s[15],
                                                    GetDoubleValue(s[16]),
                                                    GetDoubleValue(s[17]),
                                                    GetDoubleValue(s[18]),
                                                    s[19], s[20],
                                                    GetDoubleValue(s[21]),
                                                    GetDoubleValue(s[22]),
                                                    GetDoubleValue(s[23]),
                                                    s[24],
                                                    DbSource.Value);
                                                undoRedoStack.Do<BoltSet>(InsertDataCommand<BoltSet>.Create(BoltSets), BoltSets.Value.Count, boltSetBasic, nameof(ImportDatabase));
                                                break;

                                            case ID_BCLASS:
                                                // Strengths are scaled up here, e.g. 900 in the file
                                                // becomes 900000000 in the BoltClass.
                                                BoltClass boltClass = new BoltClass(s[1], s[2], s[3],
                                                    GetDoubleValue(s[4]) * StressFactor,
                                                    GetDoubleValue(s[5]) * StressFactor,
                                                    DbSource.Value);
                                                undoRedoStack.Do<BoltClass>(InsertDataCommand<BoltClass>.Create(BoltClasses), BoltClasses.Value.Count, boltClass, nameof(ImportDatabase));
                                                break;

                                            default:
                                                // Unknown first columns are only reported as
                                                // information and the loop carries on with the next
                                                // line.
                                                pendingMessages.Add(new ErrorMessage(
                                                    EMessageType.Information,
                                                    string.Format(
                                                        Lang.Language.FwDbCouldNotImportLine,
                                                        fileLine, lineNumberForLogging, importFilename,
                                                        FWHelper.AppDataPath, Environment.StackTrace)));
                                                break;
                                        }
                                    }
                                    
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A missing file is reported as an error and nothing is imported.
                    pendingMessages.Add(new ErrorMessage(
                        EMessageType.Error,
                        string.Format(Lang.Language.FwDbCouldNotFindDbFile, FWHelper.AppDataPath, importFilename, Environment.StackTrace)));
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a short line, an unparsable number or an unknown enum
                // name, stops the import at that line; items inserted from earlier lines stay in
                // the database.
                pendingMessages.Add(new ErrorMessage(
                    EMessageType.Error,
                    string.Format(Lang.Language.FwDbCouldNotImportLine,
                        FWHelper.AppDataPath, string.Empty, FileName,e, Environment.StackTrace)));
            }
        }

        /// <summary>
        /// Writes the whole database to exportFilename, numbers formatted with cultureInfo, in the
        /// layout ImportDatabase reads; errors are added to pendingAppDataMessages instead of being
        /// thrown.
        /// </summary>
        public void ExportDatabase(
            string exportFilename,
            List<ErrorMessage> pendingAppDataMessages,
            CultureInfo cultureInfo, string COPVersion)
        {
            // The same culture is written into the CULTURE marker below, so the import parses the
            // numbers with the culture that formatted them.
            CultureInfo culture = cultureInfo;

            string GetStringValue(double propVal)
            {
                return ConvertHelper.CopDoubleToString(propVal, culture);
            }

            try
            {

                // File.CreateText creates the file or overwrites an existing one.
                StreamWriter exportFile = File.CreateText(exportFilename);

                exportFile.WriteLine("#---------------------------------------------------------------");
                exportFile.WriteLine($"# DATABASE FILE WITH CULTURE SETTINGS ({DbSource.Value})");
                exportFile.WriteLine("#");
                exportFile.WriteLine("#The format of this file is the following:");
                exportFile.WriteLine("#");
                exportFile.WriteLine("#---------------------------------------------------------------");
                // These two lines are the markers the import's first pass reads, e.g. DB_TYPE"CoP
                // followed by CULTURE" and the culture name.
                exportFile.WriteLine($"{DbTypeSectionString}\"{DbSource.Value}");
                exportFile.WriteLine($"{CultureSectionString}\"{culture.Name}");
                exportFile.WriteLine("#---------------------------------------------------------------");
                exportFile.WriteLine("#");
                exportFile.WriteLine($"# Exported with version {COPVersion} on {DateTime.Now}");
                exportFile.WriteLine($"# {DbTypeSectionString} describes the source of the database");
                exportFile.WriteLine($"# {CultureSectionString} describes the culture of the numbers");
                exportFile.WriteLine("# Every item is written in one line, the columns are separated by tabs");
                exportFile.WriteLine("#");
                exportFile.WriteLine($"# {ID_IH}, {ID_L}, {ID_RHS}, {ID_CHS}, {ID_PLATE}, {ID_STEEL}, {ID_BOLT}, {ID_BCLASS}: type of the item in the first column");
                exportFile.WriteLine("#---------------------------------------------------------------");
                exportFile.WriteLine("");

                //IH
                if (Sections.Count(c => c.SectionType == ESectionType.IH) > 0)
                {
                    exportFile.WriteLine("#IH-Sections");
                    exportFile.WriteLine("#The values read for IH-Sections are to be interpreted as follows:");
                    // The numbered line marks each column after the ID, here .1 to .13, aligned
                    // with the name line below and with the s[k] indices the import reads.
                    exportFile.WriteLine(BuildColumnHeader(13));
                    exportFile.WriteLine("#Name\tSeries\tDisplayName\tSize\tName2\tFinishing\th\tb\ttf\ttw\tr\ta\tAvailMaterials");
                    exportFile.WriteLine("#---------------------------------------------------------------");

                    foreach (IHSection section in Sections.Where(c => c.SectionType == ESectionType.IH).Cast<IHSection>())
                    {
                        // Writes IH lengths without a factor, which the import also reads without
                        // one.
                        exportFile.WriteLine(ID_IH + SplitterChar + section.Name.Value +
                                             SplitterChar + section.Series.Value +
                                             SplitterChar + section.DisplayName.Value +
                                             SplitterChar + section.Size.Value +
                                             SplitterChar + section.Name2.Value +
                                             SplitterChar + section.FinishingType.Value.ToString() +
                                             SplitterChar + GetStringValue(section.Height2.Value) +
                                             SplitterChar + GetStringValue(section.FlangeWidth.Value) +
                                             SplitterChar + GetStringValue(section.FlangeThickness.Value) +
                                             SplitterChar + GetStringValue(section.WebThickness.Value) +
                                             SplitterChar + GetStringValue(section.RootRadius.Value) +
                                             SplitterChar + GetStringValue(section.ToeRadius.Value) +
                                             SplitterChar + section.AvailMaterials.Value);
                    }
                }

                //L
                if (Sections.Count(c => c.SectionType == ESectionType.Angle) > 0)
                {
                    exportFile.WriteLine("");
                    exportFile.WriteLine("#L-Sections");
                    exportFile.WriteLine(BuildColumnHeader(10));
                    exportFile.WriteLine("#Name\tDisplayName\tSize\th\tb\tt\tr1\tr2\tbeta_u\tAvailMaterials");
                    exportFile.WriteLine("#---------------------------------------------------------------");
                    foreach (LSection section in Sections.Where(c => c.SectionType == ESectionType.Angle).Cast<LSection>())
                    {
                        exportFile.WriteLine(ID_L + SplitterChar + section.Name.Value +
                                             SplitterChar + section.DisplayName.Value +
                                             SplitterChar + section.Size.Value +
                                             SplitterChar + GetStringValue(section.Height3.Value * LengthFactor) +
                                             SplitterChar + GetStringValue(section.Width2.Value * LengthFactor) +
                                             SplitterChar + GetStringValue(section.Thickness.Value * LengthFactor) +
                                             SplitterChar + GetStringValue(section.RootRadius.Value * LengthFactor) +
                                             SplitterChar + GetStringValue(double.IsNaN(section.ToeRadius.Value) ? 0.0 : section.ToeRadius.Value * LengthFactor) +
                                             SplitterChar + GetStringValue(section.beta_u.Value) +
                                             SplitterChar + section.AvailMaterials.Value);
                    }
                }

                //RHS
                if (Sections.Count(c => c.SectionType == ESectionType.RHS) > 0)
                {
                    exportFile.WriteLine("");
                    exportFile.WriteLine("#RHS-Sections");
                    exportFile.WriteLine(BuildColumnHeader(8));
                    exportFile.WriteLine("#Name\tDisplayName\tSeries\tSize\th\tb\tt\tAvailMaterials");
                    exportFile.WriteLine("#---------------------------------------------------------------");
                    foreach (RHSSection section in Sections.Where(c => c.SectionType == ESectionType.RHS).Cast<RHSSection>())
                    {
                        exportFile.WriteLine(ID_RHS + SplitterChar + section.Name.Value +
                                             SplitterChar + section.DisplayName.Value +
                                             SplitterChar + section.Series.Value +
                                             SplitterChar + section.Size.Value +
                                             SplitterChar + GetStringValue(section.HeightContainer.Value) +
                                             SplitterChar + GetStringValue(section.WidthContainer.Value) +
                                             SplitterChar + GetStringValue(section.ThicknessContainer.Value) +
                                             SplitterChar + section.AvailMaterials.Value);
                    }
                }

                //CHS
                if (Sections.Count(c => c.SectionType == ESectionType.CHS) > 0)
                {
                    exportFile.WriteLine("");
                    exportFile.WriteLine("#CHS-Sections");
                    exportFile.WriteLine(BuildColumnHeader(7));
                    exportFile.WriteLine("#Name\tDisplayName\tSeries\tSize\tod\tt\tAvailMaterials");
                    exportFile.WriteLine("#---------------------------------------------------------------");
                    foreach (CHSSection section in Sections.Where(c => c.SectionType == ESectionType.CHS).Cast<CHSSection>())
                    {
                        exportFile.WriteLine(ID_CHS + SplitterChar + section.Name.Value +
                                             SplitterChar + section.DisplayName.Value +
                                             SplitterChar + section.Series.Value +
                                             SplitterChar + section.Size.Value +
                                             SplitterChar + GetStringValue(section.DepthContainer.Value) +
                                             SplitterChar + GetStringValue(section.ThicknessContainer.Value) +
                                             SplitterChar + section.AvailMaterials.Value);
                    }
                }

                //PlateSections
                if (PlateSections.Count() > 0)
                {
                    exportFile.WriteLine("");
                    exportFile.WriteLine("#Plate");
                    exportFile.WriteLine(BuildColumnHeader(4));
                    exportFile.WriteLine("#Name\tDisplayName\tThickness\tAvailMaterials");
                    exportFile.WriteLine("#---------------------------------------------------------------");
                    foreach (PlateSection plateSection in PlateSections)
                    {
                        // Only four columns are written for plates, the thickness converted to
                        // double for formatting.
                        exportFile.WriteLine(ID_PLATE + SplitterChar + plateSection.Name.Value +
                                             SplitterChar + plateSection.DisplayName.Value +
                                             SplitterChar + GetStringValue((double)plateSection.Thickness) +
                                             SplitterChar + plateSection.AvailMaterials.Value);
                    }
                }

                //SteelGrades
                if (SteelGrades.Count() > 0)
                {
                    exportFile.WriteLine("");
                    exportFile.WriteLine("#Steel");
                    exportFile.WriteLine(BuildColumnHeader(7));
                    exportFile.WriteLine("#Name\tDisplayName\tStandard\tfy_40\tfu_40\tfy_80\tfu_80");
                    exportFile.WriteLine("#---------------------------------------------------------------");
                    foreach (SteelGrade steelGrade in SteelGrades)
                    {
                        exportFile.WriteLine(ID_STEEL + SplitterChar + steelGrade.Name.Value +
                                             SplitterChar + steelGrade.DisplayName.Value +
                                             SplitterChar + steelGrade.Standard.Value +
                                             SplitterChar + GetStringValue(steelGrade.fy_40.Value) +
                                             SplitterChar + GetStringValue(steelGrade.fu_40.Value) +
                                             SplitterChar + GetStringValue(steelGrade.fy_80.Value) +
                                             SplitterChar + GetStringValue(steelGrade.fu_80.Value));
                    }
                }

                //BoltSets
                if (BoltSets.Count() > 0)
                {
                    exportFile.WriteLine("");
                    exportFile.WriteLine("#Bolt");
                    exportFile.WriteLine(string.Format("#Icons for BoltType: {0}, {1}", BoltSet.EBoltType.RawBolt, BoltSet.EBoltType.AntiSlip));
                    exportFile.WriteLine(BuildColumnHeader(24));
                    exportFile.WriteLine("#Name\tDisplayName\tType\tSize\td\td_s\td_h\tA\tAs\tHeadHeight\tWrenchSize\tEdgeSize\tStandard\tAvailMaterials\tNutStrength\tNutHeight\tNutWrenchSize\tNutEdgeSize\tNutStandard\tWasherStrength\tWasherD_i\tWasherD_o\tWasherThickness\tWasherStandard");
                    exportFile.WriteLine("#---------------------------------------------------------------");
                    foreach (BoltSet boltSet in BoltSets)
                    {
                        exportFile.WriteLine(ID_BOLT + SplitterChar + boltSet.Name.Value +
                                             SplitterChar + boltSet.DisplayName.Value +
                                             SplitterChar + typeof(BoltSet.EBoltType).FullName + "." + boltSet.Type.Value +
                                             SplitterChar + boltSet.Size.Value +
                                             SplitterChar + GetStringValue(boltSet.Diameter.Value) +
                                             SplitterChar + GetStringValue(boltSet.DiameterShank.Value) +
                                             SplitterChar + GetStringValue(boltSet.DiameterHole.Value) +
                                             SplitterChar + GetStringValue(boltSet.A.Value) +
                                             SplitterChar + GetStringValue(boltSet.As.Value) +
                                             SplitterChar + GetStringValue(boltSet.HeadHeight.Value) +
                                             SplitterChar + GetStringValue(boltSet.WrenchSize.Value) +
                                             SplitterChar + GetStringValue(boltSet.EdgeSize.Value) +
                                             SplitterChar + boltSet.Standard.Value +
                                             SplitterChar + boltSet.AvailMaterials.Value +
                                             SplitterChar + boltSet.NutStrength.Value +
                                             SplitterChar + GetStringValue(boltSet.NutHeight.Value) +
                                             SplitterChar + GetStringValue(boltSet.NutWrenchSize.Value) +
                                             SplitterChar + GetStringValue(boltSet.NutEdgeSize.Value) +
                                             SplitterChar + boltSet.NutStandard.Value +
                                             SplitterChar + boltSet.WasherStrength.Value +
                                             SplitterChar + GetStringValue(boltSet.WasherD_i.Value) +
                                             SplitterChar + GetStringValue(boltSet.WasherD_o.Value) +
                                             SplitterChar + GetStringValue(boltSet.WasherThickness.Value) +
                                             SplitterChar + boltSet.WasherStandard.Value);
                    }
                }

                //Boltclasses
                if (BoltClasses.Count() > 0)
                {
                    exportFile.WriteLine("");
                    exportFile.WriteLine("#BoltClasses");
                    exportFile.WriteLine(BuildColumnHeader(5));
                    exportFile.WriteLine("#Name\tDisplayName\tStandard\tfyb\tfub");
                    exportFile.WriteLine("#---------------------------------------------------------------");
                    foreach (BoltClass boltClass in BoltClasses)
                    {
                        exportFile.WriteLine(ID_BCLASS + SplitterChar + boltClass.Name.Value +
                                             SplitterChar + boltClass.DisplayName.Value +
                                             SplitterChar + boltClass.Standard.Value +
                                             SplitterChar + GetStringValue(boltClass.YieldStrength.Value / StressFactor) +
                                             SplitterChar + GetStringValue(boltClass.UltimateStrength.Value / StressFactor));
                    }
                }
                // Close flushes the buffered lines; if an exception occurs earlier, the file may
                // be left partly written.
                exportFile.Close();
            }
            catch (Exception e)
            {
				// Any failure while creating or writing the file is reported as one error message.
				pendingAppDataMessages.Add(new ErrorMessage(EMessageType.Error,string.Format( Lang.Language.FwDbErrorUpdatingDbFile, 
                    FWHelper.AppDataPath, exportFilename, FileName,e, Environment.StackTrace)));
            }
        }

        /// <summary>
        /// Returns oldSize unchanged if no section named series plus oldSize exists; otherwise it
        /// tries counters from 2 upward until the built name is free. A null or empty oldSize
        /// throws.
        /// </summary>
        public static string GetUniqueSectionSize( string series, string oldSize, List<CrossSection> sections)
        {
            if(string.IsNullOrEmpty(oldSize))
            {
                throw new ArgumentOutOfRangeException(Lang.Language.FwDatabaseSectionInvalidSize);
            }
            string result = oldSize;
            string onlyIntSize = oldSize;
            int oldSizeToCompare;
            // A size that is not a whole number leaves oldSizeToCompare at 0, so no counter is
            // skipped.
            int.TryParse(oldSize, out oldSizeToCompare);
            int count = 1;

            // The loop ends because sections is a fixed list and each pass builds a new counter
            // value.
            while (sections.Any(c => c.Name.Value == GetSectionName(series, result)))
            {
                count ++;
                // A counter equal to the numeric size is skipped; e.g. for size "2" the first
                // retry would be 2, so it moves on to 3.
                if (count == oldSizeToCompare)
                {
                    count ++;
                }
                // Each retry formats from the original size, not from the previous result, so the
                // counter replaces rather than stacks.
                result = string.Format(FwConstants.Format2digit2digit, onlyIntSize.TrimEnd(), count);
            }
            return result;
        }

        /// <summary>
        /// Used both to build the imported IH name and to test uniqueness, so the two always agree
        /// on the form series, splitter, size.
        /// </summary>
        public static string GetSectionName(string series, string size)
        {
            return series + FwConstants.Splitter + size;
        }

        /// <summary>
        /// Builds "#" followed by ".1" up to ".maxPendingIndex", e.g. 4 gives "#.1.2.3.4"; zero or
        /// a negative count gives "#".
        /// </summary>
        internal static string BuildColumnHeader(int maxPendingIndex)
        {
            string result = "#";
            for (int index = 1; index <= maxPendingIndex; index += 1)
            {
                result = string.Concat(result, $".{index}");
            }
            return result;
        }

        /// <summary>
        /// Plain holder for one invalid availability entry, filled only from its constructor
        /// arguments.
        /// </summary>
        public class InvalidProfileOrPlateAvailability
        {
            public string Steelworker;
            public string LineNumber;
            public EInvalidDataType DataType;
            public string InvalidName;

            public InvalidProfileOrPlateAvailability(string steelWorker, string lineNumber, EInvalidDataType dataType, string invalidName)
            {
                Steelworker = steelWorker;
                LineNumber = lineNumber;
                DataType = dataType;
                InvalidName = invalidName;
            }
        }

        /// <summary>
        /// Plain holder naming an L section, a steel and a Steelworker value, filled only from its
        /// constructor arguments.
        /// </summary>
        public class InvalidLSection
        {
            public string ProfName;
            public string Steel;
            public string Steelworker;

            public InvalidLSection(string profName, string steel, string steelWorker)
            {
                ProfName = profName;
                Steel = steel;
                Steelworker = steelWorker;
            }
        }
    }
}
