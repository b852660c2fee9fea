namespace torvovex
{
    /// <summary>
    /// The user's settings, kept between runs in the user's configuration file.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default as empty, which reads back as "" at
        /// the next start; setting each to its own value first has it written.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty p in Properties)
            {
                this[p.Name] = this[p.Name];
            }
            base.Save();
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Usr
        {
            get
            {
                return ((string)(this["Usr"]));
            }
            set
            {
                this["Usr"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Pwd
        {
            get
            {
                return ((string)(this["Pwd"]));
            }
            set
            {
                this["Pwd"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SavePwd
        {
            get
            {
                return ((bool)(this["SavePwd"]));
            }
            set
            {
                this["SavePwd"] = value;
            }
        }

        /// <summary>
        /// The server's base address, ending in '/'; the default is the server stand-in on this machine.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8087/")]
        public string ServerUrl
        {
            get
            {
                return ((string)(this["ServerUrl"]));
            }
            set
            {
                this["ServerUrl"] = value;
            }
        }

        /// <summary>
        /// What closing the main window does: 0 asks, 1 hides it to the tray, 2 exits.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CloseMode
        {
            get
            {
                return ((int)(this["CloseMode"]));
            }
            set
            {
                this["CloseMode"] = value;
            }
        }

        /// <summary>
        /// A file name in the music folder, played when a new post pops up.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PopSound
        {
            get
            {
                return ((string)(this["PopSound"]));
            }
            set
            {
                this["PopSound"] = value;
            }
        }

        /// <summary>
        /// Seconds after which a new-post pop-up closes itself; 0 keeps it open.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AutoClose
        {
            get
            {
                return ((int)(this["AutoClose"]));
            }
            set
            {
                this["AutoClose"] = value;
            }
        }
    }
}
