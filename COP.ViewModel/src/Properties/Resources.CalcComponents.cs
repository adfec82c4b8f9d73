/*
 * Exposes localized text as static read-only string properties, each of which asks ResourceManager
 * for the entry whose key matches the property's own name, passing resourceCulture as the culture.
 * Nothing is cached in these getters, so every read does a fresh lookup and reflects whatever
 * resourceCulture holds at that moment. The properties share no state besides that manager and
 * culture, and none depends on another, so they can be read in any order.
 */
namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        /// <summary>
        /// Public and static, so any caller can read it without an instance, and get-only, so its
        /// text can only come from the lookup below. The property name and the quoted key are kept
        /// identical. If one is renamed without the other, the code still compiles but asks for a
        /// key the resources may not hold.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_BruttoArea {
            get {
                // A null culture means the current UI culture is used. When the chosen culture has
                // no entry for this key, the lookup falls back through parent cultures to the
                // neutral resources. If the key is absent there too, it returns null, so callers
                // get null rather than an exception for a missing key. An entry that exists but is
                // not a string makes GetString throw instead.
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BruttoArea", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as above: one key and one lookup per read. The remaining properties differ
        /// only in the key they request.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_BucklingCoefficient {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BucklingCoefficient", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the property's mixed case and underscores exactly. Lookups are
        /// case-sensitive unless the manager is set to ignore case, so a literal written as
        /// z_Calc_Comp_FC_CP_D_Chi_F would not find this entry.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_chi_F {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_chi_F", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_Cleat {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_Cleat", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_Cleat1Thickness {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_Cleat1Thickness", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cleat1Thickness and Cleat2Thickness are two separate keys, so each has its own entry and
        /// translation. Editing the text of one leaves the other unchanged.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_Cleat2Thickness {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_Cleat2Thickness", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatDepth {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatDepth", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatHeight {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatInBearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatInTension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatInTension", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatLength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatLength", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatRadius {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatRadius", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the getter runs GetString on every access, a caller that reads this property in
        /// a loop repeats the lookup each time. Holding the returned string in a local avoids that,
        /// at the cost of not seeing a later change of resourceCulture.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_CleatSectionEffectiveWidth {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatSectionEffectiveWidth", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatSectionHeight {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatSectionHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatSectionInCompression {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatSectionInCompression", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatUltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatUltimateStrength", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_CleatYieldStress {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_CleatYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ColumnFlangeInBearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ColumnFlangeInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ContactLength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ContactLength", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContactPlate and ContactPlateInCompression below are separate keys. A key that is a
        /// prefix of another still matches only itself, because the lookup compares whole names.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_ContactPlate {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ContactPlate", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ContactPlateInCompression {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ContactPlateInCompression", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ContactPlateThickness {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ContactPlateThickness", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ContactWidth {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ContactWidth", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_EffectiveLoadedLength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_EffectiveLoadedLength", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_F_cr {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_F_cr", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_f_ucf {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_f_ucf", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from the one above by a single letter. A slip in either literal would
        /// not be caught at compile time and would show up only as a null result at run time.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_f_ucw {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_f_ucw", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_Gap {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_Gap", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_GoverningYieldStress {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_GoverningYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_HoleDiameter {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_HoleDiameter", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_l_e {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_l_e", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_l_y {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_l_y", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_lambda_F {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_lambda_F", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys such as m1, m2 and n are looked up exactly as written. Because they are so
        /// alike, the literal has to match the resource entry character for character.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_m1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_m1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_m2 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_m2", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_n {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_n", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_NoOfBolts {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_NoOfBolts", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_PressureBetweenCleatAndBeam {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_PressureBetweenCleatAndBeam", resourceCulture);
            }
        }
        
        /// <summary>
        /// Remark1 and Requirements are fetched like every other entry. Any placeholders in their
        /// text are returned unformatted, and filling them in is left to the caller.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_Remark1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_Remark1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_Requirements {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_Requirements", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ResistanceToTransverseForces {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ResistanceToTransverseForces", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ShearResistanceWithoutTension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ShearResistanceWithoutTension", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_ShearResistanceWithTension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_ShearResistanceWithTension", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter in this group passes the same resourceCulture, so changing that value
        /// changes the language of all of them together on their next reads.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_SlabInCompression {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_SlabInCompression", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_SuppBeamWebInBearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_SuppBeamWebInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_t_fc {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_t_fc", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_t_wc {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_t_wc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property returns the stored text only and calculates nothing.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_D_Total {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_Total", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_TransverseForcesInBeam {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_TransverseForcesInBeam", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Msg_ and Output_ keys with the same suffix, here and two properties below, are
        /// distinct entries. The message text and the output text can therefore differ and must be
        /// maintained separately.
        /// </summary>
        public static string z_Calc_Comp_FC_CP_Msg_HintTransverseForcesWithNotch {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_Msg_HintTransverseForcesWithNotch", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_Output_HintTransverseForcesWithNotch {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_Output_HintTransverseForcesWithNotch", resourceCulture);
            }
        }
        
        /// <summary>
        /// Check1a and Check1b are independent keys. A caller choosing between them decides which
        /// text is shown, and these properties make no such choice.
        /// </summary>
        public static string z_Calc_Comp_Weld_Check_Check1a {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_Check_Check1a", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_Check_Check1b {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_Check_Check1b", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Weld key ending in A_v and the key ending in A_v0 at the end of the class are
        /// unrelated lookups. Sharing a suffix does not link their text.
        /// </summary>
        public static string z_Calc_Comp_Weld_D_A_v {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_D_A_v", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_D_ComponentAssembly {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_D_ComponentAssembly", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_D_ForStiffnessCalculation {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_D_ForStiffnessCalculation", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_D_FullStrengthFlangeWeld {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_D_FullStrengthFlangeWeld", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_D_FullStrengthWebWeld {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_D_FullStrengthWebWeld", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_D_ShearUpwardsAndDownwards {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_D_ShearUpwardsAndDownwards", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_D_WeldSizeChecks {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_D_WeldSizeChecks", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg1a and Msg1b pair up the same way as Check1a and Check1b above, each returning its
        /// own entry.
        /// </summary>
        public static string z_Calc_Comp_Weld_Msg_Msg1a {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_Msg_Msg1a", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_Weld_Msg_Msg1b {
            get {
                return ResourceManager.GetString("z_Calc_Comp_Weld_Msg_Msg1b", resourceCulture);
            }
        }
        
        /// <summary>
        /// These last keys drop the Comp segment of the prefix. The lookup treats the prefix as
        /// plain text, so it only has to match the resource entry, not any grouping.
        /// </summary>
        public static string z_Calc_D_a_p {
            get {
                return ResourceManager.GetString("z_Calc_D_a_p", resourceCulture);
            }
        }
        
        public static string z_Calc_D_A_v0 {
            get {
                // As with every property here, the result is null if neither the culture nor its
                // fallbacks define this key. Code that formats or concatenates the value should
                // handle that case.
                return ResourceManager.GetString("z_Calc_D_A_v0", resourceCulture);
            }
        }
    }
}
