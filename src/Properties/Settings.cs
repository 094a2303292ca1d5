/*
 * Holds three per-user settings read and written by name through the ApplicationSettingsBase
 * indexer, with one shared instance exposed as Default; changes persist to the user's
 * configuration only when Save is called.
 */
namespace Converter.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so reads and writes from several threads go through one
        /// lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Reads as true until a false value has been saved for the current user.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool isfirst
        {
            get { return ((bool)(this["isfirst"])); }
            set { this["isfirst"] = value; }
        }

        /// <summary>
        /// Empty by default, as is Reg_Pro.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Buy_btn
        {
            get { return ((string)(this["Buy_btn"])); }
            set { this["Buy_btn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Reg_Pro
        {
            get { return ((string)(this["Reg_Pro"])); }
            set { this["Reg_Pro"] = value; }
        }
    }
}
