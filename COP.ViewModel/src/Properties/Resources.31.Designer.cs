namespace COP.ViewModel.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources
    {

        public static string z_Curve_CurveType_Enum_Step_HighAtPoint
        {
            get
            {
                return ResourceManager.GetString("z_Curve_CurveType_Enum_Step_HighAtPoint", resourceCulture);
            }
        }

        public static string z_Curve_CurveType_Enum_Step_LowAtPoint
        {
            get
            {
                return ResourceManager.GetString("z_Curve_CurveType_Enum_Step_LowAtPoint", resourceCulture);
            }
        }

        public static string z_Database_Def_ModificationWarning
        {
            get
            {
                return ResourceManager.GetString("z_Database_Def_ModificationWarning", resourceCulture);
            }
        }

        public static string z_Database_Gui_Shortname
        {
            get
            {
                return ResourceManager.GetString("z_Database_Gui_Shortname", resourceCulture);
            }
        }

        public static string z_Database_PropD_AltNames
        {
            get
            {
                return ResourceManager.GetString("z_Database_PropD_AltNames", resourceCulture);
            }
        }

        public static string z_Database_PropD_ShortName
        {
            get
            {
                return ResourceManager.GetString("z_Database_PropD_ShortName", resourceCulture);
            }
        }

        public static string z_Database_TransName_BoltSteel
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_BoltSteel", resourceCulture);
            }
        }

        public static string z_Database_TransName_Concrete
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Concrete", resourceCulture);
            }
        }

        public static string z_Database_TransName_Database
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Database", resourceCulture);
            }
        }

        public static string z_Database_TransName_Geometries
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Geometries", resourceCulture);
            }
        }

        public static string z_Database_TransName_Materials
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Materials", resourceCulture);
            }
        }

        public static string z_Database_TransName_Rebar
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Rebar", resourceCulture);
            }
        }

        public static string z_Database_TransName_Rebars
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Rebars", resourceCulture);
            }
        }

        public static string z_Database_TransName_Sheets
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Sheets", resourceCulture);
            }
        }

        public static string z_Database_TransName_Steel
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_Steel", resourceCulture);
            }
        }

        public static string z_Database_TransName_User
        {
            get
            {
                return ResourceManager.GetString("z_Database_TransName_User", resourceCulture);
            }
        }

        public static string z_Database_TypeName_BoltSteel
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_BoltSteel", resourceCulture);
            }
        }

        public static string z_Database_TypeName_CHS
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_CHS", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Concrete
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Concrete", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Database
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Database", resourceCulture);
            }
        }

        public static string z_Database_TypeName_EHS
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_EHS", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Geometries
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Geometries", resourceCulture);
            }
        }

        public static string z_Database_TypeName_IHProfile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_IHProfile", resourceCulture);
            }
        }

        public static string z_Database_TypeName_IHtaperProfile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_IHtaperProfile", resourceCulture);
            }
        }

        public static string z_Database_TypeName_LProfile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_LProfile", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Materials
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Materials", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Profile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Profile", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Profiles
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Profiles", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Rebar
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Rebar", resourceCulture);
            }
        }

        public static string z_Database_TypeName_RebarSteel
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_RebarSteel", resourceCulture);
            }
        }

        public static string z_Database_TypeName_RHS
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_RHS", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Sheet
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Sheet", resourceCulture);
            }
        }

        public static string z_Database_TypeName_SolidCircle
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_SolidCircle", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Steel
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Steel", resourceCulture);
            }
        }

        public static string z_Database_TypeName_Stud
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_Stud", resourceCulture);
            }
        }

        public static string z_Database_TypeName_TProfile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_TProfile", resourceCulture);
            }
        }

        public static string z_Database_TypeName_UCProfile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_UCProfile", resourceCulture);
            }
        }

        public static string z_Database_TypeName_UCtaperProfile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_UCtaperProfile", resourceCulture);
            }
        }

        public static string z_Database_TypeName_WeldedLProfile
        {
            get
            {
                return ResourceManager.GetString("z_Database_TypeName_WeldedLProfile", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Dialog_AllFiles
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Dialog_AllFiles", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Dialog_OpenUserDatabase
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Dialog_OpenUserDatabase", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Gui_Show_modification_warning
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Gui_Show_modification_warning", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Gui_Use_alternative_file
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Gui_Use_alternative_file", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Gui_Use_system_default_file
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Gui_Use_system_default_file", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Gui_User_database_file
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Gui_User_database_file", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Gui_Warning_messages
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Gui_Warning_messages", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Msg_FileNotExists
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Msg_FileNotExists", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Msg_Hint
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Msg_Hint", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_Msg_NoUserDb
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_Msg_NoUserDb", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_PropD_AltUserDbFilename
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_PropD_AltUserDbFilename", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_PropD_ShowModWarning
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_PropD_ShowModWarning", resourceCulture);
            }
        }

        public static string z_DatabaseSettings_PropD_UseAltUserDbFile
        {
            get
            {
                return ResourceManager.GetString("z_DatabaseSettings_PropD_UseAltUserDbFile", resourceCulture);
            }
        }

        public static string z_DefaultCalculationSettings_PropD_DefaultNationalAnnex
        {
            get
            {
                return ResourceManager.GetString("z_DefaultCalculationSettings_PropD_DefaultNationalAnnex", resourceCulture);
            }
        }

        public static string z_DefaultCalculationSettings_PropD_DefaultUseAdvancedMN
        {
            get
            {
                return ResourceManager.GetString("z_DefaultCalculationSettings_PropD_DefaultUseAdvancedMN", resourceCulture);
            }
        }

        public static string z_DesignSettings_PropD_UseDiagStiff
        {
            get
            {
                return ResourceManager.GetString("z_DesignSettings_PropD_UseDiagStiff", resourceCulture);
            }
        }

        public static string z_DesignSettings_PropD_UseExtended
        {
            get
            {
                return ResourceManager.GetString("z_DesignSettings_PropD_UseExtended", resourceCulture);
            }
        }

        public static string z_DesignSettings_PropD_UseHaunches
        {
            get
            {
                return ResourceManager.GetString("z_DesignSettings_PropD_UseHaunches", resourceCulture);
            }
        }

        public static string z_DesignSettings_PropD_UseHorizStiff
        {
            get
            {
                return ResourceManager.GetString("z_DesignSettings_PropD_UseHorizStiff", resourceCulture);
            }
        }

        public static string z_DesignSettings_PropD_UseUse2BoltRow
        {
            get
            {
                return ResourceManager.GetString("z_DesignSettings_PropD_UseUse2BoltRow", resourceCulture);
            }
        }

        public static string z_DesignSettings_PropD_UseUse4BoltRow
        {
            get
            {
                return ResourceManager.GetString("z_DesignSettings_PropD_UseUse4BoltRow", resourceCulture);
            }
        }

        public static string z_DesignSettings_PropD_UseWebPlates
        {
            get
            {
                return ResourceManager.GetString("z_DesignSettings_PropD_UseWebPlates", resourceCulture);
            }
        }

        public static string z_DstvInterface_Dialog_FileDescription
        {
            get
            {
                return ResourceManager.GetString("z_DstvInterface_Dialog_FileDescription", resourceCulture);
            }
        }

        public static string z_DstvInterface_Gui_Database_conversion_file
        {
            get
            {
                return ResourceManager.GetString("z_DstvInterface_Gui_Database_conversion_file", resourceCulture);
            }
        }

        public static string z_DstvInterface_Gui_DSTV_file
        {
            get
            {
                return ResourceManager.GetString("z_DstvInterface_Gui_DSTV_file", resourceCulture);
            }
        }

        public static string z_DstvInterface_Gui_Edit_file
        {
            get
            {
                return ResourceManager.GetString("z_DstvInterface_Gui_Edit_file", resourceCulture);
            }
        }

        public static string z_DstvInterface_Gui_Import_loadcases
        {
            get
            {
                return ResourceManager.GetString("z_DstvInterface_Gui_Import_loadcases", resourceCulture);
            }
        }

        public static string z_DstvInterface_Gui_Import_options
        {
            get
            {
                return ResourceManager.GetString("z_DstvInterface_Gui_Import_options", resourceCulture);
            }
        }

        public static string z_DstvInterface_Gui_Import_results
        {
            get
            {
                return ResourceManager.GetString("z_DstvInterface_Gui_Import_results", resourceCulture);
            }
        }
    }
}
