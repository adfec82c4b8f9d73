namespace COP.ViewModel.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Von der StronglyTypedResourceBuilder-Klasse
    // über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Failure_xx_InBlockTearingUp {
            get {
                return ResourceManager.GetString("Failure_xx_InBlockTearingUp", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Failure_xx_InShear_GrossSection {
            get {
                return ResourceManager.GetString("Failure_xx_InShear_GrossSection", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Failure_xx_InShear_NetSection {
            get {
                return ResourceManager.GetString("Failure_xx_InShear_NetSection", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Failure_xx_ReductionDueToHorizontalForcesInBolts {
            get {
                return ResourceManager.GetString("Failure_xx_ReductionDueToHorizontalForcesInBolts", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Figure_56_ForcesActingOnTheJoint {
            get {
                return ResourceManager.GetString("Figure_56_ForcesActingOnTheJoint", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Figure_ViewJointConfiguration {
            get {
                return ResourceManager.GetString("Figure_ViewJointConfiguration", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_austria_icon_32 {
            get {
                object obj = ResourceManager.GetObject("flag_austria_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_belgium_icon_32 {
            get {
                object obj = ResourceManager.GetObject("flag_belgium_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_deu {
            get {
                object obj = ResourceManager.GetObject("flag_deu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_eng {
            get {
                object obj = ResourceManager.GetObject("flag_eng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_fra {
            get {
                object obj = ResourceManager.GetObject("flag_fra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_france_icon_32 {
            get {
                object obj = ResourceManager.GetObject("flag_france_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_germany_icon_32 {
            get {
                object obj = ResourceManager.GetObject("flag_germany_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_netherlands_icon_32 {
            get {
                object obj = ResourceManager.GetObject("flag_netherlands_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static System.Drawing.Bitmap flag_united_kingdom_icon_32 {
            get {
                object obj = ResourceManager.GetObject("flag_united_kingdom_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string fr {
            get {
                return ResourceManager.GetString("fr", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string General_DefaultFileName {
            get {
                return ResourceManager.GetString("General_DefaultFileName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string General_PDFFiles {
            get {
                return ResourceManager.GetString("General_PDFFiles", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string General_ProjectData {
            get {
                return ResourceManager.GetString("General_ProjectData", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string General_ProjectFiles {
            get {
                return ResourceManager.GetString("General_ProjectFiles", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string General_ProjectTemplates {
            get {
                return ResourceManager.GetString("General_ProjectTemplates", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Info_DefaultValuesEditProjectSettings {
            get {
                return ResourceManager.GetString("Info_DefaultValuesEditProjectSettings", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Info_DefaultValuesForJointCfsAndConnections {
            get {
                return ResourceManager.GetString("Info_DefaultValuesForJointCfsAndConnections", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Info_KRatioGreater01 {
            get {
                return ResourceManager.GetString("Info_KRatioGreater01", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_BeamSplice {
            get {
                return ResourceManager.GetString("JointConfigType_BeamSplice", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_DoubleSided {
            get {
                return ResourceManager.GetString("JointConfigType_DoubleSided", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_DoubleSidedTop {
            get {
                return ResourceManager.GetString("JointConfigType_DoubleSidedTop", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_LatticeKK {
            get {
                return ResourceManager.GetString("JointConfigType_LatticeKK", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_LatticeKN {
            get {
                return ResourceManager.GetString("JointConfigType_LatticeKN", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_LatticeX {
            get {
                return ResourceManager.GetString("JointConfigType_LatticeX", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_LatticeXX {
            get {
                return ResourceManager.GetString("JointConfigType_LatticeXX", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_LatticeYT {
            get {
                return ResourceManager.GetString("JointConfigType_LatticeYT", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_SingleSided {
            get {
                return ResourceManager.GetString("JointConfigType_SingleSided", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string JointConfigType_SingleSidedTop {
            get {
                return ResourceManager.GetString("JointConfigType_SingleSidedTop", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Language_de {
            get {
                return ResourceManager.GetString("Language_de", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Language_en {
            get {
                return ResourceManager.GetString("Language_en", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Language_fr {
            get {
                return ResourceManager.GetString("Language_fr", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_LicenceFoundNetworkSearchActivated {
            get {
                return ResourceManager.GetString("Licencing_LicenceFoundNetworkSearchActivated", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_LicenceLostMsg {
            get {
                return ResourceManager.GetString("Licencing_LicenceLostMsg", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_LicenceNWSearchNotActivatedTip {
            get {
                return ResourceManager.GetString("Licencing_LicenceNWSearchNotActivatedTip", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_LicenceServiceStopped {
            get {
                return ResourceManager.GetString("Licencing_LicenceServiceStopped", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_LicenseExpired {
            get {
                return ResourceManager.GetString("Licencing_LicenseExpired", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_NewLicenceFound {
            get {
                return ResourceManager.GetString("Licencing_NewLicenceFound", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_NoLicenceFoundLocal {
            get {
                return ResourceManager.GetString("Licencing_NoLicenceFoundLocal", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_NoLicenceFoundLocalAndServer {
            get {
                return ResourceManager.GetString("Licencing_NoLicenceFoundLocalAndServer", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licencing_NoLicenseFound {
            get {
                return ResourceManager.GetString("Licencing_NoLicenseFound", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_BrowseAccountInformationInfoText {
            get {
                return ResourceManager.GetString("Licensing_BrowseAccountInformationInfoText", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_CodeMeterLicenseActivationFile {
            get {
                return ResourceManager.GetString("Licensing_CodeMeterLicenseActivationFile", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_CodeMeterOpenInfoText {
            get {
                return ResourceManager.GetString("Licensing_CodeMeterOpenInfoText", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_Error {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_Error", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_SelectFile {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_SelectFile", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_Success {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_Success", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_Title {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_Title", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_Welcome {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_Welcome", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_What {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_What", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_WhatTitle {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_WhatTitle", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_Why {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_Why", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationAssistant_WhyTitle {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationAssistant_WhyTitle", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseActivationInfoText {
            get {
                return ResourceManager.GetString("Licensing_LicenseActivationInfoText", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseRequestAssistant_Error {
            get {
                return ResourceManager.GetString("Licensing_LicenseRequestAssistant_Error", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseRequestAssistant_How {
            get {
                return ResourceManager.GetString("Licensing_LicenseRequestAssistant_How", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseRequestAssistant_HowTitle {
            get {
                return ResourceManager.GetString("Licensing_LicenseRequestAssistant_HowTitle", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseRequestAssistant_InfoFileNotFound {
            get {
                return ResourceManager.GetString("Licensing_LicenseRequestAssistant_InfoFileNotFound", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseRequestAssistant_SelectDestination {
            get {
                return ResourceManager.GetString("Licensing_LicenseRequestAssistant_SelectDestination", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseRequestAssistant_SuccessDongle {
            get {
                return ResourceManager.GetString("Licensing_LicenseRequestAssistant_SuccessDongle", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static string Licensing_LicenseRequestAssistant_SuccessInfo {
            get {
                return ResourceManager.GetString("Licensing_LicenseRequestAssistant_SuccessInfo", resourceCulture);
            }
        }
    }
}
