namespace COP.ViewModel.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources
    {
        public static string Enum_NotchType_Both
        {
            get
            {
                return ResourceManager.GetString("Enum_NotchType_Both", resourceCulture);
            }
        }
        public static string Enum_NotchType_BothR
        {
            get
            {
                return ResourceManager.GetString("Enum_NotchType_BothR", resourceCulture);
            }
        }
        public static string Enum_NotchType_Lower
        {
            get
            {
                return ResourceManager.GetString("Enum_NotchType_Lower", resourceCulture);
            }
        }
        public static string Enum_NotchType_LowerR
        {
            get
            {
                return ResourceManager.GetString("Enum_NotchType_LowerR", resourceCulture);
            }
        }
        public static string Enum_NotchType_Upper
        {
            get
            {
                return ResourceManager.GetString("Enum_NotchType_Upper", resourceCulture);
            }
        }
        public static string Enum_NotchType_UpperR
        {
            get
            {
                return ResourceManager.GetString("Enum_NotchType_UpperR", resourceCulture);
            }
        }
        public static string Enum_OffsetDirection_Auto
        {
            get
            {
                return ResourceManager.GetString("Enum_OffsetDirection_Auto", resourceCulture);
            }
        }
        public static string Enum_OffsetDirection_Down
        {
            get
            {
                return ResourceManager.GetString("Enum_OffsetDirection_Down", resourceCulture);
            }
        }
        public static string Enum_OffsetDirection_Up
        {
            get
            {
                return ResourceManager.GetString("Enum_OffsetDirection_Up", resourceCulture);
            }
        }
        public static string Enum_StiffenerType_Diagonal
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffenerType_Diagonal", resourceCulture);
            }
        }
        public static string Enum_StiffenerType_HorizontalFullSize
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffenerType_HorizontalFullSize", resourceCulture);
            }
        }
        public static string Enum_StiffenerType_HorizontalShortLeft
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffenerType_HorizontalShortLeft", resourceCulture);
            }
        }
        public static string Enum_StiffenerType_HorizontalShortRight
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffenerType_HorizontalShortRight", resourceCulture);
            }
        }
        public static string Enum_StiffnessClass_None
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffnessClass_None", resourceCulture);
            }
        }
        public static string Enum_StiffnessClass_Pinned
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffnessClass_Pinned", resourceCulture);
            }
        }
        public static string Enum_StiffnessClass_Rigid
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffnessClass_Rigid", resourceCulture);
            }
        }
        public static string Enum_StiffnessClass_SemiRigid
        {
            get
            {
                return ResourceManager.GetString("Enum_StiffnessClass_SemiRigid", resourceCulture);
            }
        }
        public static string Enum_StrengthClass_FullStrength
        {
            get
            {
                return ResourceManager.GetString("Enum_StrengthClass_FullStrength", resourceCulture);
            }
        }
        public static string Enum_StrengthClass_PartialStrength
        {
            get
            {
                return ResourceManager.GetString("Enum_StrengthClass_PartialStrength", resourceCulture);
            }
        }
        public static string Enum_StrengthClass_Pinned
        {
            get
            {
                return ResourceManager.GetString("Enum_StrengthClass_Pinned", resourceCulture);
            }
        }
        public static string Enum_VertAlign_Bottom
        {
            get
            {
                return ResourceManager.GetString("Enum_VertAlign_Bottom", resourceCulture);
            }
        }
        public static string Enum_VertAlign_BottomMidFlange
        {
            get
            {
                return ResourceManager.GetString("Enum_VertAlign_BottomMidFlange", resourceCulture);
            }
        }
        public static string Enum_VertAlign_Center
        {
            get
            {
                return ResourceManager.GetString("Enum_VertAlign_Center", resourceCulture);
            }
        }
        public static string Enum_VertAlign_Top
        {
            get
            {
                return ResourceManager.GetString("Enum_VertAlign_Top", resourceCulture);
            }
        }
        public static string Enum_VertAlign_TopMidFlange
        {
            get
            {
                return ResourceManager.GetString("Enum_VertAlign_TopMidFlange", resourceCulture);
            }
        }
        public static string Enum_WebPlateConfiguration_Both
        {
            get
            {
                return ResourceManager.GetString("Enum_WebPlateConfiguration_Both", resourceCulture);
            }
        }
        public static string Enum_WebPlateConfiguration_Left
        {
            get
            {
                return ResourceManager.GetString("Enum_WebPlateConfiguration_Left", resourceCulture);
            }
        }
        public static string Enum_WebPlateConfiguration_Right
        {
            get
            {
                return ResourceManager.GetString("Enum_WebPlateConfiguration_Right", resourceCulture);
            }
        }
        public static string Enum_WeldType_Butt
        {
            get
            {
                return ResourceManager.GetString("Enum_WeldType_Butt", resourceCulture);
            }
        }
        public static string Enum_WeldType_Fillet
        {
            get
            {
                return ResourceManager.GetString("Enum_WeldType_Fillet", resourceCulture);
            }
        }
        public static string Enum_WeldType_Fillet_Ds
        {
            get
            {
                return ResourceManager.GetString("Enum_WeldType_Fillet_Ds", resourceCulture);
            }
        }
        public static string Failure_BeamFlangeInCompression
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamFlangeInCompression", resourceCulture);
            }
        }
        public static string Failure_BeamWebInBearing
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamWebInBearing", resourceCulture);
            }
        }
        public static string Failure_BeamWebInCompression
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamWebInCompression", resourceCulture);
            }
        }
        public static string Failure_BeamWebInShear
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamWebInShear", resourceCulture);
            }
        }
        public static string Failure_BeamWebInShear_GrossSection
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamWebInShear_GrossSection", resourceCulture);
            }
        }
        public static string Failure_BeamWebInShear_NetSection
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamWebInShear_NetSection", resourceCulture);
            }
        }
        public static string Failure_BeamWebInShearBlock
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamWebInShearBlock", resourceCulture);
            }
        }
        public static string Failure_BeamWebInTension
        {
            get
            {
                return ResourceManager.GetString("Failure_BeamWebInTension", resourceCulture);
            }
        }
        public static string Failure_BoltsInShear
        {
            get
            {
                return ResourceManager.GetString("Failure_BoltsInShear", resourceCulture);
            }
        }
        public static string Failure_BoltsInTension
        {
            get
            {
                return ResourceManager.GetString("Failure_BoltsInTension", resourceCulture);
            }
        }
        public static string Failure_BoltsInTensionWithColumnFlangeYielding
        {
            get
            {
                return ResourceManager.GetString("Failure_BoltsInTensionWithColumnFlangeYielding", resourceCulture);
            }
        }
        public static string Failure_BoltsInTensionWithEndplateYielding
        {
            get
            {
                return ResourceManager.GetString("Failure_BoltsInTensionWithEndplateYielding", resourceCulture);
            }
        }
        public static string Failure_Brace_EffectiveWidth
        {
            get
            {
                return ResourceManager.GetString("Failure_Brace_EffectiveWidth", resourceCulture);
            }
        }
        public static string Failure_ChordFace
        {
            get
            {
                return ResourceManager.GetString("Failure_ChordFace", resourceCulture);
            }
        }
        public static string Failure_ChordShear
        {
            get
            {
                return ResourceManager.GetString("Failure_ChordShear", resourceCulture);
            }
        }
        public static string Failure_ChordWeb
        {
            get
            {
                return ResourceManager.GetString("Failure_ChordWeb", resourceCulture);
            }
        }
        public static string Failure_ColumnFlangeInBending
        {
            get
            {
                return ResourceManager.GetString("Failure_ColumnFlangeInBending", resourceCulture);
            }
        }
        public static string Failure_ColumnFlangeInBlockTearing
        {
            get
            {
                return ResourceManager.GetString("Failure_ColumnFlangeInBlockTearing", resourceCulture);
            }
        }
        public static string Failure_ColumnWebInBearing
        {
            get
            {
                return ResourceManager.GetString("Failure_ColumnWebInBearing", resourceCulture);
            }
        }
        public static string Failure_ColumnWebInCompression
        {
            get
            {
                return ResourceManager.GetString("Failure_ColumnWebInCompression", resourceCulture);
            }
        }
        public static string Failure_ColumnWebInShear
        {
            get
            {
                return ResourceManager.GetString("Failure_ColumnWebInShear", resourceCulture);
            }
        }
        public static string Failure_ColumnWebInTension
        {
            get
            {
                return ResourceManager.GetString("Failure_ColumnWebInTension", resourceCulture);
            }
        }
        public static string Failure_ElasticBoltForces
        {
            get
            {
                return ResourceManager.GetString("Failure_ElasticBoltForces", resourceCulture);
            }
        }
        public static string Failure_EndPlateInBending
        {
            get
            {
                return ResourceManager.GetString("Failure_EndPlateInBending", resourceCulture);
            }
        }
        public static string Failure_EndPlateInBendingAndShear
        {
            get
            {
                return ResourceManager.GetString("Failure_EndPlateInBendingAndShear", resourceCulture);
            }
        }
        public static string Failure_FinPlateBuckling
        {
            get
            {
                return ResourceManager.GetString("Failure_FinPlateBuckling", resourceCulture);
            }
        }
        public static string Failure_HaunchFlangeInCompression
        {
            get
            {
                return ResourceManager.GetString("Failure_HaunchFlangeInCompression", resourceCulture);
            }
        }
        public static string Failure_NotchedBeamInBendingAndShear
        {
            get
            {
                return ResourceManager.GetString("Failure_NotchedBeamInBendingAndShear", resourceCulture);
            }
        }
        public static string Failure_PunshingShear
        {
            get
            {
                return ResourceManager.GetString("Failure_PunshingShear", resourceCulture);
            }
        }
        public static string Failure_SupportingElementInBearing
        {
            get
            {
                return ResourceManager.GetString("Failure_SupportingElementInBearing", resourceCulture);
            }
        }
        public static string Failure_SupportingElementInBearingDown
        {
            get
            {
                return ResourceManager.GetString("Failure_SupportingElementInBearingDown", resourceCulture);
            }
        }
        public static string Failure_SupportingElementInBearingUp
        {
            get
            {
                return ResourceManager.GetString("Failure_SupportingElementInBearingUp", resourceCulture);
            }
        }
        public static string Failure_xx_InBearing
        {
            get
            {
                return ResourceManager.GetString("Failure_xx_InBearing", resourceCulture);
            }
        }
        public static string Failure_xx_InBearingDown
        {
            get
            {
                return ResourceManager.GetString("Failure_xx_InBearingDown", resourceCulture);
            }
        }
        public static string Failure_xx_InBearingUp
        {
            get
            {
                return ResourceManager.GetString("Failure_xx_InBearingUp", resourceCulture);
            }
        }
        public static string Failure_xx_InBending
        {
            get
            {
                return ResourceManager.GetString("Failure_xx_InBending", resourceCulture);
            }
        }
        public static string Failure_xx_InBlockTearing
        {
            get
            {
                return ResourceManager.GetString("Failure_xx_InBlockTearing", resourceCulture);
            }
        }
        public static string Failure_xx_InBlockTearingDown
        {
            get
            {
                return ResourceManager.GetString("Failure_xx_InBlockTearingDown", resourceCulture);
            }
        }
    }
}
