/*
 * Supplies localized display texts for license settings, loadcase and material screens as public
 * static read-only properties of the partial Resources class. Each getter makes the same call: it
 * gets a resource manager from Singletons.KelpLantern.GetResourceManager, turns its own integer id
 * into a key through Singletons.ResourceKeys.GetKeyById, and passes both, together with
 * resourceCulture, to Singletons.SingletonHolder077.GetString. The getter returns that result
 * unchanged. Nothing is cached, so every read repeats the whole lookup and uses whatever
 * resourceCulture holds at that moment. The getters do not call one another, so they can be read
 * in any order.
 */
namespace COP.ViewModel.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// Every getter below has this shape, and only the numeric id differs. C# evaluates
        /// arguments left to right, so the getter first fetches the resource manager, then resolves
        /// the key from 276844, then reads resourceCulture, all before GetString runs. There is no
        /// setter, so callers can only read the text.
        /// </summary>
        public static string z_LicenseSettings_Gui_LicenseExpired {
            get {
                // The value from GetString goes back to the caller as it is. This getter adds no
                // null check, default text or formatting, so any such handling rests with
                // GetString or with the code that reads the property.
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(276844), resourceCulture);
            }
        }

        /// <summary>
        /// Each property passes its own id, here 276917. The id is the only thing that sets one
        /// getter apart from another. A copied getter that keeps the old id would return the same
        /// text as the property it was copied from.
        /// </summary>
        public static string z_LicenseSettings_Gui_LicenseFileMedium {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(276917), resourceCulture);
            }
        }

        /// <summary>
        /// The ids rise in declaration order, from 276844 at the top to 281339 at the end. No
        /// getter depends on that order, because each lookup uses only the single id it passes.
        /// </summary>
        public static string z_LicenseSettings_Gui_LicenseNotValid {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(276996), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_LicenseQuantity {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277071), resourceCulture);
            }
        }

        /// <summary>
        /// Read twice, this property performs two full lookups. Code that needs the text in a tight
        /// loop can read it once into a local variable, at the cost of missing a change to
        /// resourceCulture made during the loop.
        /// </summary>
        public static string z_LicenseSettings_Gui_LicenseValid {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277146), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_Local_status {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277215), resourceCulture);
            }
        }

        /// <summary>
        /// Being static, these properties need no Resources instance. Any code can read them
        /// directly, for example Resources.z_LicenseSettings_Gui_LocalInstActivated, and each such
        /// read runs the lookup with id 277284.
        /// </summary>
        public static string z_LicenseSettings_Gui_LocalInstActivated {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277284), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_LocalInstNotActivated {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277365), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_LocalInstNotRegistered {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277452), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_LocalInstRegistered {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277541), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_LocalInstSerialNo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277624), resourceCulture);
            }
        }

        /// <summary>
        /// The id values are passed as literals and are not named constants. To find which property
        /// uses a given id, search for the number itself.
        /// </summary>
        public static string z_LicenseSettings_Gui_LocalServiceNotInstalled {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277703), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_LocalServiceNotStarted {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277796), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_LocalServiceRunning {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277885), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_NetworkLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(277968), resourceCulture);
            }
        }

        /// <summary>
        /// The text is fetched on each read. A view that read this property before resourceCulture
        /// changed keeps showing the earlier text until it reads the property again.
        /// </summary>
        public static string z_LicenseSettings_Gui_No_of_licences {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278041), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_Options {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278114), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_Search_also_for_network_licence {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278173), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_Serial_no {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278280), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_Server_hostname {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278343), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_Server_IP_address {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278418), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_SingleUserLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278497), resourceCulture);
            }
        }

        public static string z_LicenseSettings_Gui_Valid {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278576), resourceCulture);
            }
        }

        /// <summary>
        /// The properties with PropD in their names use exactly the same lookup as those with Gui
        /// in their names. The name segment has no effect inside the getter; only the id, 278631
        /// here, decides which key is resolved.
        /// </summary>
        public static string z_LicenseSettings_PropD_CustomUserText {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278631), resourceCulture);
            }
        }

        public static string z_LicenseSettings_PropD_EndOfSupportWarning {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278708), resourceCulture);
            }
        }

        public static string z_LicenseSettings_PropD_SearchForNWLic {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278795), resourceCulture);
            }
        }

        /// <summary>
        /// The loadcase entries start here and follow the same rules: a static getter, one literal
        /// id (278872 for this one), and a fresh lookup on every read.
        /// </summary>
        public static string z_Loadcase_Combi_Gui_Beam {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278872), resourceCulture);
            }
        }

        public static string z_Loadcase_Combi_Gui_Loadcases {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278923), resourceCulture);
            }
        }

        /// <summary>
        /// The three Factor properties (ids 278984, 279045, 279106) and the three Reference
        /// properties (ids 279167, 279234, 279301) are six separate members. Nothing here groups
        /// them or indexes them. A caller that chooses one by number must map 1, 2 and 3 to the
        /// matching property itself.
        /// </summary>
        public static string z_Loadcase_Combi_PropD_Factor1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(278984), resourceCulture);
            }
        }

        public static string z_Loadcase_Combi_PropD_Factor2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279045), resourceCulture);
            }
        }

        public static string z_Loadcase_Combi_PropD_Factor3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279106), resourceCulture);
            }
        }

        public static string z_Loadcase_Combi_PropD_Reference1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279167), resourceCulture);
            }
        }

        public static string z_Loadcase_Combi_PropD_Reference2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279234), resourceCulture);
            }
        }

        public static string z_Loadcase_Combi_PropD_Reference3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279301), resourceCulture);
            }
        }

        public static string z_Loadcase_Direct_Gui_Construction_state_loadcase {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279368), resourceCulture);
            }
        }

        public static string z_Loadcase_Direct_Gui_Loadcase_information {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279467), resourceCulture);
            }
        }

        /// <summary>
        /// This property and the LoadcaseType_Enum properties below it are independent lookups.
        /// Reading one does not load or affect any of the others.
        /// </summary>
        public static string z_Loadcase_Direct_PropD_LoadcaseType {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279552), resourceCulture);
            }
        }

        /// <summary>
        /// The LoadcaseType_Enum properties give one text per named case: Combi, Extraordinary,
        /// Imperfection, None, Permanent and Variable. Nothing in this class links them to an enum
        /// type. Code that turns a case into text must choose the property itself, and a case with
        /// no property here gets no text from this class.
        /// </summary>
        public static string z_Loadcase_LoadcaseType_Enum_Combi {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279625), resourceCulture);
            }
        }

        public static string z_Loadcase_LoadcaseType_Enum_Extraordinary {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279694), resourceCulture);
            }
        }

        public static string z_Loadcase_LoadcaseType_Enum_Imperfection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279779), resourceCulture);
            }
        }

        public static string z_Loadcase_LoadcaseType_Enum_None {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279862), resourceCulture);
            }
        }

        public static string z_Loadcase_LoadcaseType_Enum_Permanent {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(279929), resourceCulture);
            }
        }

        public static string z_Loadcase_LoadcaseType_Enum_Variable {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280006), resourceCulture);
            }
        }

        /// <summary>
        /// The material entries start here with id 280081. They differ from the entries above only
        /// in name and id.
        /// </summary>
        public static string z_Material_Gui_Grade {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280081), resourceCulture);
            }
        }

        public static string z_Material_Gui_Manufacturer {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280122), resourceCulture);
            }
        }

        public static string z_Material_Gui_Material_no {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280177), resourceCulture);
            }
        }

        public static string z_Material_Gui_Name {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280230), resourceCulture);
            }
        }

        public static string z_Material_Gui_Name_acc_EC3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280269), resourceCulture);
            }
        }

        public static string z_Material_Gui_Tensile_strength {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280324), resourceCulture);
            }
        }

        public static string z_Material_Gui_Yield_stress {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280387), resourceCulture);
            }
        }

        /// <summary>
        /// This message text is returned as a plain string like the labels. Any placeholders it may
        /// contain are not filled in here; formatting, if needed, is left to the caller.
        /// </summary>
        public static string z_Material_Msg_MaterialMsg1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280442), resourceCulture);
            }
        }

        /// <summary>
        /// The Bolt properties (ids 280497, 280550, 280603) are fetched one at a time like every
        /// other property. Showing all three means three separate GetString calls.
        /// </summary>
        public static string z_Material_PropD_Bolt_f_ub {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280497), resourceCulture);
            }
        }

        public static string z_Material_PropD_Bolt_f_yb {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280550), resourceCulture);
            }
        }

        public static string z_Material_PropD_Bolt_Grade {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280603), resourceCulture);
            }
        }

        /// <summary>
        /// The Conc properties run from id 280658 to 281339. Each one resolves its key on its own,
        /// so adding another Conc property needs only a new getter with a fresh id and no change to
        /// the existing ones.
        /// </summary>
        public static string z_Material_PropD_Conc_E_cm {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280658), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_Epsilon_c1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280711), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_Epsilon_c2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280776), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_Epsilon_c3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280841), resourceCulture);
            }
        }

        /// <summary>
        /// The cu1, cu2 and cu3 properties are distinct members with distinct ids (280906, 280973,
        /// 281040), separate from the c1 to c3 properties above. Mixing up one of these ids would
        /// show the wrong label without any error.
        /// </summary>
        public static string z_Material_PropD_Conc_Epsilon_cu1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280906), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_Epsilon_cu2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(280973), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_Epsilon_cu3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281040), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_f_ck {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281107), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_f_ck_cube {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281160), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_f_cm {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281223), resourceCulture);
            }
        }

        public static string z_Material_PropD_Conc_f_ctk_005 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281276), resourceCulture);
            }
        }

        /// <summary>
        /// As in every getter, an exception thrown inside GetResourceManager, GetKeyById or
        /// GetString is not caught here. It passes straight to the code that reads the property.
        /// </summary>
        public static string z_Material_PropD_Conc_f_ctk_095 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281339), resourceCulture);
            }
        }
    }
}
