/*
 * Holds one project's saved data: file metadata, client and contractor details, default steel
 * grades, the calculation standard, report output options, the structural models, joint
 * configurations and connections. A new instance fills these with empty strings and with values
 * read through Settings and OnlineProductData. An instance loaded by data-contract deserialization
 * skips the constructor, so OnDeserialized repairs steel-grade entries that may be missing and
 * copies the Z direction onto every node. ApplyDefaultSettings later overwrites selected fields
 * from a ProjectDefaultSettings object, and CheckModel appends warnings about unused nodes to a
 * caller's message.
 */
using RALDATIA.Library.Language;
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace COP.Model
{
    // This class contains the settings and other project data.
    [DataContract(Name = "COP_Project")]
    public class Project
    {
        /// <summary>
        /// Builds a fresh project. Every container is created here so that no property is null, and
        /// the static constructor has already filled OutputLevels before this runs.
        /// </summary>
        public Project()
        {
            ApplicationName = new StringContainer("");
            ProgrammVersion = new StringContainer("");
            // Stamps a new project with the current format number, _fileFormatVersion, which is 3.
            FileFormatVersion = new IntContainer(_fileFormatVersion, "");
            // Both timestamps take the same local time at construction.
            FileCreated = new DataContainer<DateTime>(DateTime.Now);
            FileModified = new DataContainer<DateTime>(DateTime.Now);
            ProjectName = new StringContainer("");
            ProjectNo = new StringContainer("");
            Comments = new StringContainer("");
            ClientName = new StringContainer("");
            ClientContact = new StringContainer("");
            ClientAddress = new StringContainer("");
            ContractorCompany = new StringContainer("");
            ContractorContact = new StringContainer("");
            ContractorContactShort = new StringContainer("");
            ContractorAddress = new StringContainer("");
            CheckedByName = new StringContainer("");
            CheckedByNameShort = new StringContainer("");
            DefaultSteelGradeIHSections = new StringContainer("");
            DefaultSteelGradeHollowSections = new StringContainer("");
            DefaultSteelGradePlates = new StringContainer("");
            DefaultSteelGradeConnSections = new StringContainer("");
            DefaultSteelGradeConnSections = new StringContainer(OnlineProductData.Instance.GetDefaultSteelGrade(ECategory.ISO39_3));
            CalculationStandard = new EnumContainer<ECalculationStandard>(ECalculationStandard.CEN_EN199x);
            // The stored setting is cast straight to EDirection, so it must hold a valid member of
            // that enum.
            Model_Z_Positive = new EnumContainer<EDirection>((EDirection)Settings.Get(Settings.EK3_ModelZPositive));
            OutputLanguage = new StringContainer(  Settings.Get(Settings.VAR_OutputLanguage).ToString() );
            // The setting is used as an index into OutputLevels. Index 0 is the empty string, so a
            // setting of 2 gives the translated "Output Level 2: Documentation (detailed)", while
            // a value outside 0 to 3 throws.
            OutputLevel = new StringContainer(OutputLevels[Settings.Get(Settings.EK3_OutputLevel)]);
            // Integer settings become flags by comparing with zero: 0 gives false and any other
            // value, such as 1, gives true.
            UsePageNumbering = new BoolContainer((int)Settings.Get(Settings.VAR_UsePageNumbering) != 0);
            FirstPageNumber = new IntContainer((int)Settings.Get(Settings.VAR_FirstPageNumber), "");
            UserDefinedParagraphNumbering = new BoolContainer((int)Settings.Get(Settings.VAR_UserDefinedParNumbering) != 0);
            FirstParagraphNumber = new IntContainer((int)Settings.Get(Settings.VAR_FirstParagraphNumber), "");
            NoTextColor = new BoolContainer((int)Settings.Get(Settings.VAR_NoTextColor) != 0);
            // Two models are created with consecutive IDs starting at the selected-model setting.
            // If that setting is 5, the models get IDs 5 and 6.
            Models = new ListContainer<StructuralModel>()
            {
                new StructuralModel((int)Settings.Get(Settings.MODEL_SelModelID), "Model 1"),
                new StructuralModel((int)(Settings.Get(Settings.MODEL_SelModelID) + 1), "Model 2 for reference")
            };
            // Selects the first of the two models just created, whose ID equals this setting.
            SelModelID = (int)Settings.Get(Settings.MODEL_SelModelID);
            JointConfigurations = new ListContainer<JointConfig>();
            SelectedJointConfigurationID = new DataContainer<int?>();
            Connections = new ListContainer<Connection>();
            ProductAvailabilityID = new StringContainer("");
            UsedDBItems = new ListContainer<RALDATIA.Database.DbItem>();
        }

        /// <summary>
        /// Runs after the serializer has filled the object. Because the constructor is not called
        /// on this path, any member that is absent from the file is still null when this method
        /// starts.
        /// </summary>
        [OnDeserialized()]
        void OnDeserialized(StreamingContext context)
        {
            // Older file versins do not contain these entries. Therefore, the settings are taken again.
            if (DefaultSteelGradeIHSections == null)
                DefaultSteelGradeIHSections = new StringContainer("");
            if (string.IsNullOrEmpty(DefaultSteelGradeIHSections.Value))
                DefaultSteelGradeIHSections.Value = "";
            if (DefaultSteelGradeHollowSections == null)
                DefaultSteelGradeHollowSections = new StringContainer("");
            if (string.IsNullOrEmpty(DefaultSteelGradeHollowSections.Value))
                DefaultSteelGradeHollowSections.Value = "";
            if (DefaultSteelGradePlates == null)
                DefaultSteelGradePlates = new StringContainer("");
            if (string.IsNullOrEmpty(DefaultSteelGradePlates.Value))
                DefaultSteelGradePlates.Value = "";
            if (DefaultSteelGradeConnSections == null)
                DefaultSteelGradeConnSections = new StringContainer("");
            // Only the connection-section grade falls back to a real value, the default grade from
            // OnlineProductData for ECategory.ISO39_3. The other three grades stay empty.
            if (string.IsNullOrEmpty(DefaultSteelGradeConnSections.Value))
                DefaultSteelGradeConnSections.Value = OnlineProductData.Instance.GetDefaultSteelGrade(ECategory.ISO39_3);
            // Node directions are not taken from the file. They are set again from the loaded
            // Model_Z_Positive, so Models and Model_Z_Positive must both be non-null at this
            // point.
            ApplyModelZPositiveToNodes();
        }

        /// <summary>
        /// Copies contractor data, the checked-by name, the four steel grades, the standard, the Z
        /// direction and the language from defaultSettings, which must be non-null along with those
        /// containers. Client fields, the short-name fields and the page and output-level options
        /// keep their values.
        /// </summary>
        public void ApplyDefaultSettings(ProjectDefaultSettings defaultSettings)
        {
            ContractorCompany.Value = defaultSettings.ContractorCompany.Value;
            ContractorContact.Value = defaultSettings.ContractorContact.Value;
            ContractorAddress.Value = defaultSettings.ContractorAddress.Value;
            CheckedByName.Value = defaultSettings.CheckedByName.Value;
            DefaultSteelGradeIHSections.Value = defaultSettings.SteelGradeIHSections.Value;
            DefaultSteelGradeHollowSections.Value = defaultSettings.SteelGradeHollowSections.Value;
            DefaultSteelGradePlates.Value = defaultSettings.SteelGradePlates.Value;
            DefaultSteelGradeConnSections.Value = defaultSettings.SteelGradeConnSections.Value;
            CalculationStandard.Value = defaultSettings.CalculationStandard.Value;
            Model_Z_Positive.Value = defaultSettings.Model_Z_Positive.Value;
            OutputLanguage.Value = defaultSettings.OutputLanguage.Value;
        }

        /// <summary>
        /// Writes the project's single Z direction into every node of every model. No node keeps a
        /// direction of its own after this runs.
        /// </summary>
        private void ApplyModelZPositiveToNodes()
        {
            foreach (StructuralModel model in Models)
            {
                foreach (Node node in model.Nodes)
                    node.PosZ_Direction = Model_Z_Positive.Value;
            }
        }

        [DataMember]
        public StringContainer ApplicationName { get; private set; }

        [DataMember]
        public StringContainer ProgrammVersion { get; private set; }

        [DataMember]
        public IntContainer FileFormatVersion { get; private set; }

        [DataMember]
        public DataContainer<DateTime> FileCreated { get; private set; }

        [DataMember]
        public DataContainer<DateTime> FileModified { get; private set; }

        [DataMember]
        public StringContainer ProjectName { get; private set; }

        [DataMember]
        public StringContainer ProjectNo { get; private set; }

        [DataMember]
        public StringContainer Comments { get; private set; }

        [DataMember]
        public StringContainer ClientName { get; private set; }

        [DataMember]
        public StringContainer ClientContact { get; private set; }

        [DataMember]
        public StringContainer ClientAddress { get; private set; }

        [DataMember]
        public StringContainer ContractorCompany { get; private set; }

        [DataMember]
        public StringContainer ContractorContact { get; private set; }

        [DataMember]
        public StringContainer ContractorContactShort { get; private set; }

        [DataMember]
        public StringContainer ContractorAddress { get; private set; }

        [DataMember]
        public StringContainer CheckedByName { get; private set; }

        [DataMember]
        public StringContainer CheckedByNameShort { get; private set; }

        [DataMember]
        public StringContainer DefaultSteelGradeIHSections { get; private set; }

        [DataMember]
        public StringContainer DefaultSteelGradeHollowSections { get; private set; }

        [DataMember]
        public StringContainer DefaultSteelGradePlates { get; private set; }

        [DataMember]
        public StringContainer DefaultSteelGradeConnSections { get; private set; }

        public enum ECalculationStandard { CEN_EN199x, DE_DIN_EN199x, AT_OENORM_EN199x, BE_NBN_EN199x, NL_NEN_EN199x, FR_NF_EN199x, UK_BS_EN199x }

        [DataMember]
        public EnumContainer<ECalculationStandard> CalculationStandard { get; private set; }

        [DataMember]
        public EnumContainer<EDirection> Model_Z_Positive { get; private set; }

        [DataMember]
        public StringContainer OutputLanguage { get; private set; }

        [DataMember]
        public StringContainer OutputLevel { get; private set; }

        [DataMember]
        public BoolContainer UsePageNumbering { get; private set; }

        [DataMember]
        public IntContainer FirstPageNumber { get; private set; }

        [DataMember]
        public BoolContainer UserDefinedParagraphNumbering { get; private set; }

        [DataMember]
        public IntContainer FirstParagraphNumber { get; private set; }

        [DataMember]
        public BoolContainer NoTextColor { get; private set; }

        [DataMember]
        public ListContainer<StructuralModel> Models { get; private set; }

        /// <summary>
        /// This is a plain int, unlike the container-wrapped members around it.
        /// </summary>
        [DataMember]
        public int SelModelID { get; set; }

        /// <summary>
        /// Returns the first model in the list, which is "Model 1" in a project built by the
        /// constructor. The getter throws if the list is empty.
        /// </summary>
        public StructuralModel InternalModel { get { return Models.Value[0]; } }

        /// <summary>
        /// The joint configuration list is being edited in place (F2); not kept in the file.
        /// </summary>
        public bool IsEditMode { get; set; }

        /// <summary>
        /// Sets the flag to true. Clearing it goes through the IsEditMode setter.
        /// </summary>
        public void SwitchIntoEditMode() => IsEditMode = true;

        [DataMember]
        public ListContainer<JointConfig> JointConfigurations { get; private set; }

        [DataMember]
        public DataContainer<int?> SelectedJointConfigurationID { get; private set; }

        [DataMember]
        public ListContainer<Connection> Connections { get; private set; }

        [DataMember]
        public StringContainer ProductAvailabilityID { get; private set; }

        [DataMember]
        public ListContainer<RALDATIA.Database.DbItem> UsedDBItems { get; private set; }

        /// <summary>
        /// Has no DataMember attribute, so it is not written to the file and is null after loading
        /// until code assigns it.
        /// </summary>
        public Database TempDatabase { get; set; }

        private const int _fileFormatVersion = 3;
        
        /// <summary>
        /// This is a plain field without DataMember, so it is never saved. It starts false even for
        /// a loaded file unless other code sets it.
        /// </summary>
        public bool ImportedFromOldFileFormat = false;

        /// <summary>
        /// Checks the SNodes of every model and appends one line to msg for each node that has no
        /// members. msg is passed by ref and is never cleared, so warnings add to any text the
        /// caller already holds.
        /// </summary>
        public void CheckModel(ref string msg)
        {
            foreach (StructuralModel m in this.Models)
            {
                foreach (SNode n in m.SNodes)
                {
                    // Example: node 7 in model 1 adds "Model 1: Node (Ecad-Nr. 7) is not used and
                    // should be deleted." followed by a newline.
                    if (n.Members.Value.Count == 0)
                        msg += string.Format("Model {0}: Node (Ecad-Nr. {1}) is not used and should be deleted.\n", m.ID.Value, n.ID.Value);
                }
            }
        }

        public static string[] OutputLevels;
        /// <summary>
        /// Runs once, before the first Project is created or OutputLevels is read, so the labels
        /// are translated with the GUI language active at that moment.
        /// </summary>
        static Project()
        {
           // The empty entry at index 0 makes indices 1 to 3 line up with output levels 1 to 3.
           OutputLevels = new string[] { "", CLng.TranslateString(CLng.EDest.Gui, "Output Level 1: Documentation (brief, default)"), CLng.TranslateString(CLng.EDest.Gui, "Output Level 2: Documentation (detailed)"), CLng.TranslateString(CLng.EDest.Gui, "Output Level 3: Calculation") };
        }
    }
}
