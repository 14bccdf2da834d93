/*
 * Keeps per-user options in ApplicationSettingsBase: each property reads and writes its value by
 * name through the base indexer and casts it back to its own type, so the string key must match
 * the property name. A single shared instance, wrapped by Synchronized, is reached either through
 * Default or through MySettingsProperty.Settings. The bool options fall back to their
 * DefaultSettingValue text until a value is saved.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace SonoTekLite.My
{
    // The settings of the program, kept for each user between two starts (what VB generates for My.Settings)
    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the class is first used; Synchronized returns a wrapper whose settings
        /// access is thread-safe.
        /// </summary>
        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get { return defaultInstance; }
        }

        // the Master Folder box, saved at exit
        [UserScopedSetting]
        public StringCollection masterfolders
        {
            // With no DefaultSettingValue, this cast yields null until a collection is assigned.
            get { return (StringCollection)this["masterfolders"]; }
            set { this["masterfolders"] = value; }
        }

        // Search Options
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool casesensitive
        {
            // The settings provider turns the default text "False" into a bool, so an unsaved
            // option reads false here.
            get { return (bool)this["casesensitive"]; }
            set { this["casesensitive"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool wholeword
        {
            get { return (bool)this["wholeword"]; }
            set { this["wholeword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool exactsentence
        {
            get { return (bool)this["exactsentence"]; }
            set { this["exactsentence"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool fullpath
        {
            get { return (bool)this["fullpath"]; }
            set { this["fullpath"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool includeextension
        {
            get { return (bool)this["includeextension"]; }
            set { this["includeextension"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool allwords
        {
            // Unlike the other search options, allwords starts out true.
            get { return (bool)this["allwords"]; }
            set { this["allwords"] = value; }
        }

        // About menu
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool playlistmode
        {
            // Both About menu options start out true.
            get { return (bool)this["playlistmode"]; }
            set { this["playlistmode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool quitconfirm
        {
            get { return (bool)this["quitconfirm"]; }
            set { this["quitconfirm"] = value; }
        }
    }

    /// <summary>
    /// Gives a second way to reach the same Default instance, so a change made through either path
    /// is seen by both.
    /// </summary>
    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}
