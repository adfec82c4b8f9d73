/*
 * Exposes localized text entries as static read-only string properties on the partial Resources
 * class, one property per entry. Every getter runs the same lookup each time it is read. It asks
 * KelpLantern for a resource manager and asks ResourceKeys to turn a fixed numeric id into a key.
 * It then passes both, with the class-wide resourceCulture, to SingletonHolder077.GetString and
 * returns that result unchanged. Nothing is cached here, and the properties share no state besides
 * resourceCulture, so they can be read in any order and a change to that culture shows on the next
 * read.
 */
namespace COP.ViewModel.Properties {
    
    
    public partial class Resources {

        /// <summary>
        /// Each getter is a single expression with no branches. C# evaluates the arguments left to
        /// right, so GetResourceManager runs first, then GetKeyById, and resourceCulture is read
        /// last, just before GetString is called. An exception from any of these calls is not
        /// caught here and leaves the getter. Whatever GetString returns, null included, reaches
        /// the caller untouched.
        /// </summary>
        public static string z_Application_Msg_CanNotPaste {
            get {
                // The id is a literal written into the call, and ResourceKeys alone decides which
                // key it maps to, so the property name plays no part in the lookup. Renaming the
                // property keeps the text the same, while editing the number changes which entry
                // is fetched. For example, reading this property calls GetKeyById(146410) and
                // hands the resulting key to GetString.
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146410), resourceCulture);
            }
        }
        
        /// <summary>
        /// Every id in this file is distinct, and the ids increase in declaration order from 146410
        /// at the top to 150973 at the bottom. A new property that reused an existing id would pass
        /// the same key to GetString as the property already holding it, because nothing here tells
        /// two equal ids apart.
        /// </summary>
        public static string z_Application_Msg_CanNotStartCalculation {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146469), resourceCulture);
            }
        }
        
        /// <summary>
        /// The resource manager is requested again on every read rather than kept in a field. Any
        /// caching or sharing of that manager therefore depends entirely on
        /// KelpLantern.GetResourceManager.
        /// </summary>
        public static string z_Application_Msg_CanNotStartDataCheck {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146550), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the status variant below are two independent lookups with ids 146627 and
        /// 146690. Reading one never fetches or updates the other.
        /// </summary>
        public static string z_Application_Msg_CheckingJoint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146627), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_CheckingJointStatus {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146690), resourceCulture);
            }
        }
        
        /// <summary>
        /// Getters here only return text. Any prompt, confirmation or follow-up action a caller
        /// builds around this string happens outside this class.
        /// </summary>
        public static string z_Application_Msg_CloseAllProjects {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146765), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property yields a plain string and does no formatting. Any runtime values that
        /// belong in the message have to be combined with it by the caller.
        /// </summary>
        public static string z_Application_Msg_CodeMeterRuntimeWarning {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146834), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three numbered entries are fetched by three separate lookups with their own ids.
        /// This code never concatenates them, so a caller that needs all three must read each one
        /// and join them in the order it wants.
        /// </summary>
        public static string z_Application_Msg_CoPEndOfSupportText1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146917), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_CoPEndOfSupportText2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146994), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_CoPEndOfSupportText3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147071), resourceCulture);
            }
        }
        
        /// <summary>
        /// The title is looked up independently of the three numbered texts above. Changing the
        /// culture between reading the title and reading the texts could give them different
        /// cultures, since each read samples resourceCulture on its own.
        /// </summary>
        public static string z_Application_Msg_CoPEndOfSupportTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147148), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_CoPWelcomeSearchNetworkBtn {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147225), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_CoPWelcomeText {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147314), resourceCulture);
            }
        }
        
        /// <summary>
        /// The welcome title, text and button entries follow the same pattern. Each is a separate
        /// call with its own id, and none is derived from another.
        /// </summary>
        public static string z_Application_Msg_CoPWelcomeTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147379), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_DataCheckFailed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147446), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_DeleteAll {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147513), resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is fixed for a given key and culture as far as this code goes. No path, object
        /// name or other detail is inserted here.
        /// </summary>
        public static string z_Application_Msg_DirectoryNotExists {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147568), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_DiscardChanges {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147641), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_Errors {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147706), resourceCulture);
            }
        }
        
        /// <summary>
        /// The short status words in this group, such as this one and the pass/hint/warning/error
        /// entries, all go through the same lookup path as the longer messages. Only the id
        /// differs.
        /// </summary>
        public static string z_Application_Msg_Failed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147755), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_FileAlreadyOpen {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147804), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_FileNotExists {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147871), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_Hints {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147934), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_InvalidReference {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(147981), resourceCulture);
            }
        }
        
        /// <summary>
        /// This message and the float, integer and limit messages further down are all returned
        /// without arguments. GetString receives only manager, key and culture, so a row number,
        /// limit or value has to be put into the text by the caller.
        /// </summary>
        public static string z_Application_Msg_InvalidValueInRow {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148050), resourceCulture);
            }
        }
        
        /// <summary>
        /// The license getters do not read or depend on any license state. Each one only looks up a
        /// string, so reading them has no effect beyond the three helper calls every getter makes.
        /// </summary>
        public static string z_Application_Msg_LicenseFound {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148121), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_LicenseLost {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148182), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_LicenseLostOrDowngradeWarning {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148241), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_LicenseMsgBoxCaption {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148336), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_LicenseServerStopped {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148413), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the one that follows perform no name validation themselves. They only
        /// supply text that callers show after doing their own checks.
        /// </summary>
        public static string z_Application_Msg_NameAlreadyExists {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148490), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_NameMustNotBeEmpty {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148561), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_NoFloatValue {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148634), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_NoIntValue {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148695), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_NotExecuted {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148752), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_ObjectNotExists {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148811), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name is used as it stands. Lookup uses only the id 148878, never the name,
        /// so the name says nothing about which key is fetched.
        /// </summary>
        public static string z_Application_Msg_Only_xyz_possible {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148878), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_Passed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148949), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_Pick {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(148998), resourceCulture);
            }
        }
        
        /// <summary>
        /// The confirmation-style entries here and for resetting cases just below return only the
        /// question text. Any yes/no handling lives with the caller.
        /// </summary>
        public static string z_Application_Msg_ReallyDeleteJoint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149043), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_ReallyResetLoadcases {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149114), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_RestoreDefaults {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149191), resourceCulture);
            }
        }
        
        /// <summary>
        /// The running-calculation, running-check and running-design texts are three separate
        /// lookups. A caller switching between them reads a new entry each time, with no shared or
        /// reused value.
        /// </summary>
        public static string z_Application_Msg_RunningCalculation {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149258), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_RunningDataCheck {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149331), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_RunningDesign {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149400), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_UpdatingDatabaseReferences {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149463), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three limit messages, equality, greater-or-equal and less-or-equal, have consecutive
        /// ids in declaration order: 149552, 149615, 149678. Each still goes through ResourceKeys,
        /// so those numbers are not used as keys directly.
        /// </summary>
        public static string z_Application_Msg_ValueMustBeEq {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149552), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_ValueMustBeGE {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149615), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_ValueMustBeLE {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149678), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_VerifyingJoint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149741), resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the checking pair above, the verifying text and its status variant are fetched
        /// independently. Both sample resourceCulture at the moment they are read.
        /// </summary>
        public static string z_Application_Msg_VerifyingJointStatus {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149806), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_ViewEditDetails {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149883), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_Warnings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(149950), resourceCulture);
            }
        }
        
        /// <summary>
        /// The Output group starts here. It calls the same KelpLantern.GetResourceManager as the
        /// message group above, so this code has no separate resource manager per group, only
        /// separate ids.
        /// </summary>
        public static string z_Application_Output_Acknowledgement1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150003), resourceCulture);
            }
        }
        
        public static string z_Application_Output_Acknowledgement2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150078), resourceCulture);
            }
        }
        
        /// <summary>
        /// The plural entry and the two numbered entries above it are unrelated lookups. The
        /// numbered ones are not produced by splitting this one.
        /// </summary>
        public static string z_Application_Output_Acknowledgements {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150153), resourceCulture);
            }
        }
        
        public static string z_Application_Output_DesignOfJoints {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150228), resourceCulture);
            }
        }
        
        public static string z_Application_Output_File {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150299), resourceCulture);
            }
        }
        
        /// <summary>
        /// The client and project heading entries are returned as bare text. Any value that follows
        /// a heading in generated output is added by whoever uses these properties.
        /// </summary>
        public static string z_Application_Output_Head_Client {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150350), resourceCulture);
            }
        }
        
        public static string z_Application_Output_Head_Project {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150415), resourceCulture);
            }
        }
        
        public static string z_Application_Output_InputData {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150482), resourceCulture);
            }
        }
        
        public static string z_Application_Output_NoteReference {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150543), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter is as cheap or as costly as the three helper calls it makes. Because nothing
        /// is memoized here, reading it inside a loop repeats the full lookup on every pass.
        /// </summary>
        public static string z_Application_Output_Output {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150612), resourceCulture);
            }
        }
        
        public static string z_Application_Output_References {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150667), resourceCulture);
            }
        }
        
        /// <summary>
        /// The PropD group uses the identical lookup. Only the id separates it from the Output and
        /// message groups, and no grouping logic exists in the code itself.
        /// </summary>
        public static string z_Application_PropD_ActiveJoint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150730), resourceCulture);
            }
        }
        
        public static string z_Application_PropD_CompositeConstruction {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150793), resourceCulture);
            }
        }
        
        /// <summary>
        /// The References group begins here with the same three-call lookup as every other getter.
        /// The last two properties are the only ones in this group.
        /// </summary>
        public static string z_Application_References_Standard_BS_EN_1993_1_1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150876), resourceCulture);
            }
        }
        
        /// <summary>
        /// The second name extends the first, but neither property reads the other. This one has
        /// its own id, 150973, the largest in the file, and is resolved on its own like every other
        /// getter.
        /// </summary>
        public static string z_Application_References_Standard_BS_EN_1993_1_1_NA {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(150973), resourceCulture);
            }
        }
    }
}
