namespace COP.ViewModel.Properties
{
    public partial class Resources
    {
        public static string z_ContactPlate_Msg_Msg1
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlate_Msg_Msg1", resourceCulture);
            }
        }

        public static string z_ContactPlate_Msg_Msg2
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlate_Msg_Msg2", resourceCulture);
            }
        }

        public static string z_ContactPlate_PropD_Height
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlate_PropD_Height", resourceCulture);
            }
        }

        public static string z_ContactPlate_PropD_Material
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlate_PropD_Material", resourceCulture);
            }
        }

        public static string z_ContactPlate_PropD_Thickness
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlate_PropD_Thickness", resourceCulture);
            }
        }

        public static string z_ContactPlate_PropD_Width
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlate_PropD_Width", resourceCulture);
            }
        }

        public static string z_ContactPlateInCompression_D_ContactPlateHeight
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlateInCompression_D_ContactPlateHeight", resourceCulture);
            }
        }

        public static string z_ContactPlateInCompression_D_ContactPlateThickness
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlateInCompression_D_ContactPlateThickness", resourceCulture);
            }
        }

        public static string z_ContactPlateInCompression_D_ContactPlateWidth
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlateInCompression_D_ContactPlateWidth", resourceCulture);
            }
        }

        public static string z_ContactPlateInCompression_D_EffectiveArea
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlateInCompression_D_EffectiveArea", resourceCulture);
            }
        }

        public static string z_ContactPlateInCompression_D_EffectiveHeight
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlateInCompression_D_EffectiveHeight", resourceCulture);
            }
        }

        public static string z_ContactPlateInCompression_D_EffectiveWidth
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlateInCompression_D_EffectiveWidth", resourceCulture);
            }
        }

        public static string z_ContactPlateInCompression_D_YieldStressOfContactPlate
        {
            get
            {
                return ResourceManager.GetString("z_ContactPlateInCompression_D_YieldStressOfContactPlate", resourceCulture);
            }
        }

        public static string z_Connect_Gui_Simple
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Gui_Simple", resourceCulture);
            }
        }

        public static string z_Connect_Gui_Transfer_compression_forces_in_bearin
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Gui_Transfer_compression_forces_in_bearin", resourceCulture);
            }
        }

        public static string z_Connect_Gui_Vertical_position
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Gui_Vertical_position", resourceCulture);
            }
        }

        public static string z_Connect_Gui_Web_welds
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Gui_Web_welds", resourceCulture);
            }
        }

        public static string z_Connect_Gui_Welds
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Gui_Welds", resourceCulture);
            }
        }

        public static string z_Connect_HP_Msg_Msg1
        {
            get
            {
                return ResourceManager.GetString("z_Connect_HP_Msg_Msg1", resourceCulture);
            }
        }

        public static string z_Connect_Msg_BoltPatternNotLicensed1
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Msg_BoltPatternNotLicensed1", resourceCulture);
            }
        }

        public static string z_Connect_Msg_BoltPatternNotLicensed2
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Msg_BoltPatternNotLicensed2", resourceCulture);
            }
        }

        public static string z_Connect_Msg_BoltPitchesYDifferent
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Msg_BoltPitchesYDifferent", resourceCulture);
            }
        }

        public static string z_Connect_Msg_InvalidSectionType
        {
            get
            {
                return ResourceManager.GetString("z_Connect_Msg_InvalidSectionType", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPattern_1HoriEdgeDist
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPattern_1HoriEdgeDist", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPattern_1VertOffset
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPattern_1VertOffset", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPattern_2HoriEdgeDist
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPattern_2HoriEdgeDist", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPattern_2VertOffset
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPattern_2VertOffset", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPattern_3VertEdgeDist
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPattern_3VertEdgeDist", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPattern_4VertEdgeDist
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPattern_4VertEdgeDist", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPatternHoriEdgeDist
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPatternHoriEdgeDist", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPatternPosY
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPatternPosY", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPatternVertAlign
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPatternVertAlign", resourceCulture);
            }
        }

        public static string z_Connect_PropD_BoltPatternVertOffset
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_BoltPatternVertOffset", resourceCulture);
            }
        }

        public static string z_Connect_PropD_CleatOffset
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_CleatOffset", resourceCulture);
            }
        }

        public static string z_Connect_PropD_CleatVertAlign
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_CleatVertAlign", resourceCulture);
            }
        }

        public static string z_Connect_PropD_EdgeDist
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_EdgeDist", resourceCulture);
            }
        }

        public static string z_Connect_PropD_EndPlateOffset
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_EndPlateOffset", resourceCulture);
            }
        }

        public static string z_Connect_PropD_EndPlateVertAlign
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_EndPlateVertAlign", resourceCulture);
            }
        }

        public static string z_Connect_PropD_FinPlateOffset
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_FinPlateOffset", resourceCulture);
            }
        }

        public static string z_Connect_PropD_FinPlateVertAlign
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_FinPlateVertAlign", resourceCulture);
            }
        }

        public static string z_Connect_PropD_FollowBeam
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_FollowBeam", resourceCulture);
            }
        }

        public static string z_Connect_PropD_ForceSimple
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_ForceSimple", resourceCulture);
            }
        }

        public static string z_Connect_PropD_ForceSimpleInConstructionState
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_ForceSimpleInConstructionState", resourceCulture);
            }
        }

        public static string z_Connect_PropD_Gap
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_Gap", resourceCulture);
            }
        }

        public static string z_Connect_PropD_LeftSided
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_LeftSided", resourceCulture);
            }
        }

        public static string z_Connect_PropD_StiffenerThickness
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_StiffenerThickness", resourceCulture);
            }
        }

        public static string z_Connect_PropD_UseSimpleBoltPattern
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_UseSimpleBoltPattern", resourceCulture);
            }
        }

        public static string z_Connect_PropD_UseSimpleBoltPattern1
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_UseSimpleBoltPattern1", resourceCulture);
            }
        }

        public static string z_Connect_PropD_UseSimpleBoltPattern2
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_UseSimpleBoltPattern2", resourceCulture);
            }
        }

        public static string z_Connect_PropD_UseUpperCleat
        {
            get
            {
                return ResourceManager.GetString("z_Connect_PropD_UseUpperCleat", resourceCulture);
            }
        }

        public static string z_Connect_TransName_BoltPattern
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_BoltPattern", resourceCulture);
            }
        }

        public static string z_Connect_TransName_BoltPattern1
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_BoltPattern1", resourceCulture);
            }
        }

        public static string z_Connect_TransName_BoltPattern2
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_BoltPattern2", resourceCulture);
            }
        }

        public static string z_Connect_TransName_BoltPattern3
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_BoltPattern3", resourceCulture);
            }
        }

        public static string z_Connect_TransName_BoltPattern4
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_BoltPattern4", resourceCulture);
            }
        }

        public static string z_Connect_TransName_Bracket
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_Bracket", resourceCulture);
            }
        }

        public static string z_Connect_TransName_Cleat
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_Cleat", resourceCulture);
            }
        }

        public static string z_Connect_TransName_ContactPlate
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_ContactPlate", resourceCulture);
            }
        }

        public static string z_Connect_TransName_EndPlate
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_EndPlate", resourceCulture);
            }
        }

        public static string z_Connect_TransName_FinPlate
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_FinPlate", resourceCulture);
            }
        }

        public static string z_Connect_TransName_FlangeCleat
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_FlangeCleat", resourceCulture);
            }
        }

        public static string z_Connect_TransName_FlangeWeldPattern
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_FlangeWeldPattern", resourceCulture);
            }
        }

        public static string z_Connect_TransName_WebCleat
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_WebCleat", resourceCulture);
            }
        }

        public static string z_Connect_TransName_WebWeldPattern
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_WebWeldPattern", resourceCulture);
            }
        }

        public static string z_Connect_TransName_WeldPattern
        {
            get
            {
                return ResourceManager.GetString("z_Connect_TransName_WeldPattern", resourceCulture);
            }
        }

        public static string z_Curve_CurveType_Enum_HighStep
        {
            get
            {
                return ResourceManager.GetString("z_Curve_CurveType_Enum_HighStep", resourceCulture);
            }
        }

        public static string z_Curve_CurveType_Enum_LowStep
        {
            get
            {
                return ResourceManager.GetString("z_Curve_CurveType_Enum_LowStep", resourceCulture);
            }
        }
    }
}
