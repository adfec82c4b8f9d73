namespace COP.ViewModel.Properties {
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string z_Calc_D_b_e_ov
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(188818), resourceCulture);
            }
        }

        public static string z_Calc_D_b_eff
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(188849), resourceCulture);
            }
        }

        public static string z_Calc_D_b_ep
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(188878), resourceCulture);
            }
        }

        public static string z_Calc_D_b_p
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(188905), resourceCulture);
            }
        }

        public static string z_Calc_D_b_w
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(188930), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamFlangeAndWebInCompression
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(188955), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamProfileFlangeThickness
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189032), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamProfileHeight
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189103), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamProfileRadius
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189156), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamProfileWebHeight
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189209), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamProfileWebThickness
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189268), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamProfileWidth
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189333), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamWebThickness
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189384), resourceCulture);
            }
        }

        public static string z_Calc_D_BeamYieldStrength
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189435), resourceCulture);
            }
        }

        public static string z_Calc_D_BearingResistance
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189488), resourceCulture);
            }
        }

        public static string z_Calc_D_BearingResistanceOfBolt
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189541), resourceCulture);
            }
        }

        public static string z_Calc_D_BendingMoment
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189606), resourceCulture);
            }
        }

        public static string z_Calc_D_BendingResistance
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189651), resourceCulture);
            }
        }

        public static string z_Calc_D_BendingStiffnessUncracked
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189704), resourceCulture);
            }
        }

        public static string z_Calc_D_beta
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189773), resourceCulture);
            }
        }

        public static string z_Calc_D_Beta_p
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189800), resourceCulture);
            }
        }

        public static string z_Calc_D_beta_w
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189831), resourceCulture);
            }
        }

        public static string z_Calc_D_Beta1
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189862), resourceCulture);
            }
        }

        public static string z_Calc_D_BF
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189891), resourceCulture);
            }
        }

        public static string z_Calc_D_BoltPattern
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189914), resourceCulture);
            }
        }

        public static string z_Calc_D_BraceProfileHeight
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(189955), resourceCulture);
            }
        }

        public static string z_Calc_D_BraceProfileThickness
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190010), resourceCulture);
            }
        }

        public static string z_Calc_D_BraceProfileWidth
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190071), resourceCulture);
            }
        }

        public static string z_Calc_D_BraceWeldSize
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190124), resourceCulture);
            }
        }

        public static string z_Calc_D_CDF
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190169), resourceCulture);
            }
        }

        public static string z_Calc_D_CFF
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190194), resourceCulture);
            }
        }

        public static string z_Calc_D_CheckOfBrace1Weld
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190219), resourceCulture);
            }
        }

        public static string z_Calc_D_CheckOfBrace2Weld
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190272), resourceCulture);
            }
        }

        public static string z_Calc_D_CheckOfBraceWeld
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190325), resourceCulture);
            }
        }

        public static string z_Calc_D_CheckOfChordWeld
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190376), resourceCulture);
            }
        }

        public static string z_Calc_D_CheckOfWelds
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190427), resourceCulture);
            }
        }

        public static string z_Calc_D_ChordProfileArea
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190470), resourceCulture);
            }
        }

        public static string z_Calc_D_ChordProfileDiameter
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190521), resourceCulture);
            }
        }

        public static string z_Calc_D_ChordProfileHeight
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190580), resourceCulture);
            }
        }

        public static string z_Calc_D_ChordProfileThickness
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190635), resourceCulture);
            }
        }

        public static string z_Calc_D_ChordProfileWidth
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190696), resourceCulture);
            }
        }

        public static string z_Calc_D_ChordWeldSize
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190749), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileArea
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190794), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileFlangeThickness
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190847), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileHeight
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190922), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileRadius
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(190979), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileShearArea
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191036), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileWebHeight
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191099), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileWebThickness
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191162), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnProfileWidth
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191231), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnWebPanelInShear
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191286), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnWebPanelInShearCheck
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191347), resourceCulture);
            }
        }

        public static string z_Calc_D_ColumnWebPanelResistance
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191418), resourceCulture);
            }
        }

        public static string z_Calc_D_Component
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191485), resourceCulture);
            }
        }

        public static string z_Calc_D_ComponentAssemblyForHoggingMoment
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191522), resourceCulture);
            }
        }

        public static string z_Calc_D_ComponentAssemblyForSaggingMoment
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191607), resourceCulture);
            }
        }

        public static string z_Calc_D_ComponentAssemblyShearDownwards
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191692), resourceCulture);
            }
        }

        public static string z_Calc_D_ComponentAssemblyShearUpwards
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191773), resourceCulture);
            }
        }

        public static string z_Calc_D_Compression
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191850), resourceCulture);
            }
        }

        public static string z_Calc_D_CompressionResistance
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191891), resourceCulture);
            }
        }

        public static string z_Calc_D_CSF
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191952), resourceCulture);
            }
        }

        public static string z_Calc_D_CWF
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(191977), resourceCulture);
            }
        }

        public static string z_Calc_D_CWFc
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(192002), resourceCulture);
            }
        }

        public static string z_Calc_D_CWFt
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(192029), resourceCulture);
            }
        }

        public static string z_Calc_D_DesignCheck
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(192056), resourceCulture);
            }
        }

        public static string z_Calc_D_DivisionPlate
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(192097), resourceCulture);
            }
        }

        public static string z_Calc_D_EffectiveCompressionResistance
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(192142), resourceCulture);
            }
        }

        public static string z_Calc_D_EffectiveTensionResistance
        {
            get
            {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(192221), resourceCulture);
            }
        }
    }
}
