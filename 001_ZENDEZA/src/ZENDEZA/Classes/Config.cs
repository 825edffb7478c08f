namespace ZENDEZA.Classes
{
    using System.Configuration;

    /// <summary>
    /// The configurator's own settings, kept per user between runs (Save writes them to the user's
    /// user.config).
    /// </summary>
    public class Config : ApplicationSettingsBase
    {
        /// <summary>Last device chosen in the device list.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Port
        {
            get { return (string)this["Port"]; }
            set { this["Port"] = value; }
        }

        /// <summary>Interface language, "ru" or "en".</summary>
        [UserScopedSetting]
        [DefaultSettingValue("ru")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>Port the TCP mode listens on.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("9000")]
        public int TCPport
        {
            get { return (int)this["TCPport"]; }
            set { this["TCPport"] = value; }
        }

        /// <summary>Period in ms after which an unanswered USB request is repeated.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("1000")]
        public int RepeatInterval
        {
            get { return (int)this["RepeatInterval"]; }
            set { this["RepeatInterval"] = value; }
        }

        /// <summary>How many times an unanswered USB request is repeated before giving up.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int RepeatIteration
        {
            get { return (int)this["RepeatIteration"]; }
            set { this["RepeatIteration"] = value; }
        }

        /// <summary>Repeat period in ms over TCP.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("5000")]
        public int RepeatIntervalTCP
        {
            get { return (int)this["RepeatIntervalTCP"]; }
            set { this["RepeatIntervalTCP"] = value; }
        }

        /// <summary>Number of repeats over TCP.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int RepeatIterationTCP
        {
            get { return (int)this["RepeatIterationTCP"]; }
            set { this["RepeatIterationTCP"] = value; }
        }
    }
}
