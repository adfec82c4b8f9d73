namespace COP.ViewModel.Properties
{

    using Singletons;



    public partial class Resources
    {

        public static string z_ColumnWebInTension_D_omega
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226507), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_omega1
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226564), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_omega2
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226623), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_StiffenerArea
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226682), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_StiffenerResistance
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226755), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_StiffenerWidth
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226840), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_t_wp
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226915), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_TensionResistanceOfWeb
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(226970), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_TotalColumnProfileShearArea
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227061), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_D_TotalTensionResistance
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227162), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_Msg_Msg1
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227253), resourceCulture);
            }
        }

        public static string z_ColumnWebInTension_Msg_Msg1a
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227312), resourceCulture);
            }
        }

        public static string z_Component_D_AmplificationFactor
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227373), resourceCulture);
            }
        }

        public static string z_Component_D_AppliedShearForce
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227440), resourceCulture);
            }
        }

        public static string z_Component_D_BeamProfile
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227503), resourceCulture);
            }
        }

        public static string z_Component_D_BoltPattern
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227554), resourceCulture);
            }
        }

        public static string z_Component_D_BoltPatternRef
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227605), resourceCulture);
            }
        }

        public static string z_Component_D_BoltPitchInDir1
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227662), resourceCulture);
            }
        }

        public static string z_Component_D_BoltPitchInDir2
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227721), resourceCulture);
            }
        }

        public static string z_Component_D_BottomEdgeDistance
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227780), resourceCulture);
            }
        }

        public static string z_Component_D_BottomStiffener
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227845), resourceCulture);
            }
        }

        public static string z_Component_D_Characteristics
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227904), resourceCulture);
            }
        }

        public static string z_Component_D_Component
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(227963), resourceCulture);
            }
        }

        public static string z_Component_D_DiagonalStiffener
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228010), resourceCulture);
            }
        }

        public static string z_Component_D_FailureModeOfJoint
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228073), resourceCulture);
            }
        }

        public static string z_Component_D_FinalState
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228138), resourceCulture);
            }
        }

        public static string z_Component_D_JointCheck
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228187), resourceCulture);
            }
        }

        public static string z_Component_D_LeftEdgeDistance
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228236), resourceCulture);
            }
        }

        public static string z_Component_D_Loading
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228297), resourceCulture);
            }
        }

        public static string z_Component_D_LoadingBoltPattern
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228340), resourceCulture);
            }
        }

        public static string z_Component_D_LoadingOnSection
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228405), resourceCulture);
            }
        }

        public static string z_Component_D_LoadingOnWeld
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228466), resourceCulture);
            }
        }

        public static string z_Component_D_LoadingsOnBolts
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228521), resourceCulture);
            }
        }

        public static string z_Component_D_LowerGusset
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228580), resourceCulture);
            }
        }

        public static string z_Component_D_n1
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228631), resourceCulture);
            }
        }

        public static string z_Component_D_n2
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228664), resourceCulture);
            }
        }

        public static string z_Component_D_Name
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228697), resourceCulture);
            }
        }

        public static string z_Component_D_PolarMoment
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228734), resourceCulture);
            }
        }

        public static string z_Component_D_PosX
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228785), resourceCulture);
            }
        }

        public static string z_Component_D_Requirements
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228822), resourceCulture);
            }
        }

        public static string z_Component_D_Results
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228875), resourceCulture);
            }
        }

        public static string z_Component_D_RightEdgeDistance
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228918), resourceCulture);
            }
        }

        public static string z_Component_D_RotationAngle
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(228981), resourceCulture);
            }
        }

        public static string z_Component_D_SafetyFactor
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229036), resourceCulture);
            }
        }

        public static string z_Component_D_SafetyFactors
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229089), resourceCulture);
            }
        }

        public static string z_Component_D_ShearResistance
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229144), resourceCulture);
            }
        }

        public static string z_Component_D_ShearResistanceOfJoint
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229203), resourceCulture);
            }
        }

        public static string z_Component_D_StiffenerEdgeCut
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229276), resourceCulture);
            }
        }

        public static string z_Component_D_StiffenerFlangeWeld
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229337), resourceCulture);
            }
        }

        public static string z_Component_D_Stiffeners
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229404), resourceCulture);
            }
        }

        public static string z_Component_D_StiffenerUltimateStrength
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229453), resourceCulture);
            }
        }

        public static string z_Component_D_StiffenerWebWeld
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229532), resourceCulture);
            }
        }

        public static string z_Component_D_SupportingMemberProfile
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229593), resourceCulture);
            }
        }

        public static string z_Component_D_TopEdgeDistance
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229668), resourceCulture);
            }
        }

        public static string z_Component_D_TopStiffener
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229727), resourceCulture);
            }
        }

        public static string z_Component_D_UpperGusset
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229780), resourceCulture);
            }
        }

        public static string z_Component_D_WebPlateOneSided
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229831), resourceCulture);
            }
        }

        public static string z_Component_D_WebPlates
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229892), resourceCulture);
            }
        }

        public static string z_Component_D_WebPlateThickness
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(229939), resourceCulture);
            }
        }

        public static string z_Component_D_WebPlateTwoSided
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230002), resourceCulture);
            }
        }

        public static string z_Component_D_WeldLength
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230063), resourceCulture);
            }
        }

        public static string z_Component_Msg_NoValidLoadingDefined
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230112), resourceCulture);
            }
        }

        public static string z_Component_Msgs_EnsureStiffenerWeld
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230187), resourceCulture);
            }
        }

        public static string z_Component_Msgs_EnsureWebPlateHeight
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230260), resourceCulture);
            }
        }

        public static string z_Connect_Comp_BR_EP_BeBe_Note_MaterialInfo
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230335), resourceCulture);
            }
        }

        public static string z_Connect_Comp_BR_EP_D_WeldPattern1
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230422), resourceCulture);
            }
        }

        public static string z_Connect_Comp_BR_EP_D_WeldPattern2
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230493), resourceCulture);
            }
        }

        public static string z_Connect_Comp_BR_EP_D_WeldPattern3
        {
            get
            {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(230564), resourceCulture);
            }
        }
    }
}
