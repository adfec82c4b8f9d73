using System.Globalization;
using System.Resources;

namespace COP.Properties
{
    /// <summary>
    /// The program's texts (window titles, file filters, messages), read from Resources.resx for the
    /// current UI culture.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager("COP.Properties.Resources", typeof(Resources).Assembly);

        internal static CultureInfo Culture { get; set; }

        internal static string CleanUpTheLastFileList => ResourceManager.GetString(nameof(CleanUpTheLastFileList), Culture);

        internal static string CreateCrossSectionTitle => ResourceManager.GetString(nameof(CreateCrossSectionTitle), Culture);

        internal static string CrossSectionTitle => ResourceManager.GetString(nameof(CrossSectionTitle), Culture);

        internal static string DatabasesWindowTitle => ResourceManager.GetString(nameof(DatabasesWindowTitle), Culture);

        internal static string EditConnectionsWindowTitle => ResourceManager.GetString(nameof(EditConnectionsWindowTitle), Culture);

        internal static string EditCrossSectionTitle => ResourceManager.GetString(nameof(EditCrossSectionTitle), Culture);

        internal static string Filter_All => ResourceManager.GetString(nameof(Filter_All), Culture);

        internal static string Filter_Databases_csv => ResourceManager.GetString(nameof(Filter_Databases_csv), Culture);

        internal static string KeineGüligeDatei => ResourceManager.GetString(nameof(KeineGüligeDatei), Culture);

        internal static string Loading => ResourceManager.GetString(nameof(Loading), Culture);

        internal static string ManageConnectionsWindowTitle => ResourceManager.GetString(nameof(ManageConnectionsWindowTitle), Culture);

        internal static string ManageIHStiffenerGroupsWindowTitle => ResourceManager.GetString(nameof(ManageIHStiffenerGroupsWindowTitle), Culture);

        internal static string ManageJointConfigsWindowTitle => ResourceManager.GetString(nameof(ManageJointConfigsWindowTitle), Culture);

        internal static string ManageLoadCasesWindowTitle => ResourceManager.GetString(nameof(ManageLoadCasesWindowTitle), Culture);

        internal static string NewConnectionWindowTitle => ResourceManager.GetString(nameof(NewConnectionWindowTitle), Culture);

        internal static string NewJointConfigurationWindowTitle => ResourceManager.GetString(nameof(NewJointConfigurationWindowTitle), Culture);

        internal static string NewLoadCaseWindowTitle => ResourceManager.GetString(nameof(NewLoadCaseWindowTitle), Culture);

        internal static string ProjectSettingsWindowTitle => ResourceManager.GetString(nameof(ProjectSettingsWindowTitle), Culture);

        internal static string extDatabase_csv => ResourceManager.GetString(nameof(extDatabase_csv), Culture);
    }
}
