/*
 * Stores any object as a JSON string under HKCU\Software\Pi\BLAid\FORM_CONFIG, using the given key
 * as the value name, and reads it back as a typed object. Save and Load build the same subkey
 * path, so a value written by Save under a key is what Load reads back. Save turns any failure
 * into a diagnostics message and a false result, while Load sends a message and rethrows the
 * failure wrapped.
 */
using System;
using TeldaLin;

namespace ValreRo
{
    /// <summary>
    /// Сохранение и загрузка настроек любых компонентов в реестр
    /// </summary>
    public class SettingsSaver
    {
        /// <summary>
        /// Сохранение настроек
        /// </summary>
        public static bool Save(string key, object item)
        {
            bool res = true;
            string serializeResult = "";
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            try
            {
                // Serializing comes first, so an object that cannot be serialized fails before any
                // subkey is created.
                serializeResult = serializer.Serialize(item);
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey sk1 = rk.CreateSubKey("Software");
                Microsoft.Win32.RegistryKey sk1_1 = sk1.CreateSubKey("Pi");
                Microsoft.Win32.RegistryKey sk1_2 = sk1_1.CreateSubKey("BLAid");
                Microsoft.Win32.RegistryKey sk1_3 = sk1_2.CreateSubKey("FORM_CONFIG");
                // Writing under an existing key replaces the earlier string.
                sk1_3.SetValue(key, serializeResult);
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Settings Saver Diagnostics - query serialize " + "[SS101]: " + ex.Message);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Загрузка настроек
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T Load<T>(string key)
        {
            string custObjectSerial = "";
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            T customClassInfo = default(T);
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey sk1 = rk.CreateSubKey("Software");
                Microsoft.Win32.RegistryKey sk1_1 = sk1.CreateSubKey("Pi");
                Microsoft.Win32.RegistryKey sk1_2 = sk1_1.CreateSubKey("BLAid");
                Microsoft.Win32.RegistryKey sk1_3 = sk1_2.CreateSubKey("FORM_CONFIG");
                // CreateSubKey opens the path or creates it if absent. If no value exists under
                // key, GetValue returns null and ToString throws, so Load ends in the catch and
                // throws instead of returning a default.
                custObjectSerial = sk1_3.GetValue(key).ToString();

                // A stored empty string skips deserializing and returns default(T), e.g. null for
                // a class.
                if (custObjectSerial.Length > 0)
                {
                    customClassInfo = serializer.Deserialize<T>(custObjectSerial);
                }
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Settings Saver Diagnostics - query deserialize "+"[SS102]: "+ex.Message);
                throw new Exception("Failed to load settings", ex);
            }
            return customClassInfo;
        }
    }
}
