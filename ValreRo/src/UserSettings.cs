/*
 * Reads and writes named values under one registry key of the current user, opening and disposing
 * the key on each call. GetObject and SetObject keep an object as a JSON string through
 * JavaScriptSerializer.
 */
using System;
using System.Web.Script.Serialization;
using Microsoft.Win32;

namespace ValreRo
{
    /// <summary>
    /// Per-user values in the registry (HKCU\Software\Pi\BLAid\USER_SETTINGS); objects are kept
    /// as JSON, as SettingsSaver keeps them.
    /// </summary>
    public static class UserSettings
    {
        private static RegistryKey OpenKey()
        {
            // CreateSubKey opens the key for writing and creates it when missing, so a first read
            // finds an empty key and gets the default.
            return Registry.CurrentUser.CreateSubKey(@"Software\Pi\BLAid\USER_SETTINGS");
        }

        public static object GetValue(string key, object def)
        {
            using (RegistryKey rk = OpenKey())
            {
                return rk.GetValue(key, def);
            }
        }

        public static void SetValue(string key, object value)
        {
            using (RegistryKey rk = OpenKey())
            {
                rk.SetValue(key, value);
            }
        }

        public static T GetObject<T>(string key, T def)
        {
            string json = GetValue(key, "").ToString();
            // A missing value comes back as the empty default, so def is returned.
            if (json.Length == 0)
            {
                return def;
            }
            return new JavaScriptSerializer().Deserialize<T>(json);
        }

        public static void SetObject<T>(string key, T value)
        {
            SetValue(key, new JavaScriptSerializer().Serialize(value));
        }
    }
}
