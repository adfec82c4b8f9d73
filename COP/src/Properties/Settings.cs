using System.Configuration;

namespace COP.Properties
{
    /// <summary>
    /// The user's settings of the program, kept between runs in the user's configuration file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Whether selecting a grid row also switches to that row's detail item.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CheckOnGridRowSelect
        {
            get => (bool)this[nameof(CheckOnGridRowSelect)];
            set => this[nameof(CheckOnGridRowSelect)] = value;
        }

        /// <summary>0 shows the light start screen, any other value the dark one.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ShowSplashScreenMode
        {
            get => (int)this[nameof(ShowSplashScreenMode)];
            set => this[nameof(ShowSplashScreenMode)] = value;
        }

        /// <summary>The path of the project opened last; empty for none.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RecentProjectPath
        {
            get => (string)this[nameof(RecentProjectPath)];
            set => this[nameof(RecentProjectPath)] = value;
        }
    }
}
