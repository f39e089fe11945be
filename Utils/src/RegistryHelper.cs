using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace Utils
{
    /// <summary>
    /// Static helpers over the current user's registry; readers return a default (false, 0, empty,
    /// null) instead of throwing when a value is missing or of another kind.
    /// </summary>
    public class RegistryHelper
    {
        /// <summary>
        /// All reads and writes below are relative to this path under HKEY_CURRENT_USER, with an
        /// optional subkey appended after a backslash.
        /// </summary>
        private static string regPath = "Software\\ZenmeLio Inc\\ElraTor";


        /// <summary>
        /// Checks kay existence in Register
        /// </summary>
        /// <param name="name">key name</param>
        /// <param name="subKey">path to subkey</param>
        /// <returns>True if key exists</returns>
        public static bool CheckKey(string name, string subKey = "")
        {
            RegistryKey rk = null;
            try
            {
                // With an empty subKey the path ends in a trailing backslash, which still opens
                // the base key.
                rk = Registry.CurrentUser?.OpenSubKey($"{regPath}\\{subKey}");

                if (rk != null)
                {
                    //list with all keys
                    var keys = new List<string>(rk.GetValueNames());
                    //check if key exists
                    if (keys.Contains(name))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(name + ":" + ex.Message);
            }
            finally
            {
                // Closing in finally also covers the early return from inside the try block.
                rk?.Close();
            }
            return false;
        }

        /// <summary>
        /// A ClassesRoot key counts as a URI scheme only if it has a "URL Protocol" value; the key
        /// alone is not enough.
        /// </summary>
        public static bool CheckUriSchemeExist(string app)
        {
            RegistryKey rk = null;
            try
            {
                rk = Registry.ClassesRoot.OpenSubKey(app);
                if (rk != null)
                {
                    //list with all keys
                    var keys = new List<string>(rk.GetValueNames());
                    //check if key exists
                    if (keys.Contains("URL Protocol"))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(app + ":" + ex.Message);
            }
            finally
            {
                rk?.Close();
            }
            return false;
        }

        /// <summary>
        /// Gets value from Register 
        /// </summary>
        /// <param name="kind">Specified type</param>
        /// <param name="name">key name</param>
        /// <param name="subKey">path to subkey</param>
        /// <returns>value</returns>
        private static object GetRegValue(RegistryValueKind kind,
                                      string name, string subKey = "")
        {
            // OpenSubKey opens read-only and returns null when the key does not exist, so reading
            // never creates keys. Off Windows there is no CurrentUser hive: nothing is read.
            using (RegistryKey rk = Registry.CurrentUser?.OpenSubKey(regPath + "\\" + subKey))
            {
            try
            {
                // GetValueKind throws when the value is missing, and the catch turns that into a
                // null result, so the kind check doubles as an existence check.
                if (rk != null && rk.GetValueKind(name) == kind)
                {
                    return rk.GetValue(name);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(name + ":" + ex.Message);
            }
        }
            return null;
        }
        /// <summary>
        /// Gets string value from Register 
        /// </summary>
        /// <typeparam name="string">string value</typeparam>
        /// <param name="name">key name</param>
        /// <param name="subKey">path to subkey</param>
        /// <returns>value</returns>
        public static string GetStringValue(string name, string subKey = "")
        {
            var res = GetRegValue(RegistryValueKind.String, name, subKey);
            if(res != null)
            {
            return res.ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// Creates string value in Register
        /// </summary>
        /// <typeparam name="string">string value</typeparam>
        /// <param name="keyName">key name</param>
        /// <param name="subKey">path to subkey</param>
        public static bool CreateRegStringValue(string keyName, string value, string subKey = "")
        {
            // CreateSubKey opens or creates the key, so writing to a new subkey works without a
            // prior setup step. Off Windows there is no CurrentUser hive and nothing is written.
            using(RegistryKey rk = Registry.CurrentUser?.CreateSubKey(regPath + "\\" + subKey))
            {
                rk?.SetValue(keyName, value, RegistryValueKind.String);
            }
            // The return value is always false whether or not the write happened, so callers
            // cannot use it to detect success.
            return false;
        }

        /// <summary>
        /// Gets bool value from Register 
        /// </summary>
        /// <typeparam name="bool">bool value</typeparam>
        /// <param name="name">key name</param>
        /// <param name="subKey">path to subkey</param>
        /// <returns>value</returns>
        public static bool GetBoolValue(string name, string subKey = "")
        {

            // A DWORD comes back boxed as int; any nonzero value reads as true.
            if (GetRegValue(RegistryValueKind.DWord, name, subKey) is int result)
            {
                return Convert.ToBoolean(result);
            }
            return false;
        }

        /// <summary>
        /// Creates bool value in Register
        /// </summary>
        /// <typeparam name="bool">bool value</typeparam>
        /// <param name="keyName">key name</param>
        /// <param name="subKey">path to subkey</param>
        public static bool CreateRegBoolValue(string keyName, bool value, string subKey = "")
        {
            using (RegistryKey rk = Registry.CurrentUser?.CreateSubKey(regPath + "\\" + subKey))
            {
                // Convert.ToInt64(true) is 1 and false is 0, both of which fit the DWORD range.
                rk?.SetValue(keyName, Convert.ToInt64(value), RegistryValueKind.DWord);
            }
            return false;
        }
        /// <summary>
        /// Gets int value from Register 
        /// </summary>
        /// <typeparam name="int">int value</typeparam>
        /// <param name="name">key name</param>
        /// <param name="subKey">path to subkey</param>
        /// <returns>value</returns>
        public static int GetIntValue(string name, string subKey = "")
        {
            // Missing values, values of another kind and read errors all yield 0, so 0 cannot be
            // told apart from absence.
            if (GetRegValue(RegistryValueKind.DWord, name, subKey) is int result)
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Creates int value in Register
        /// </summary>
        /// <typeparam name="int">int value</typeparam>
        /// <param name="keyName">key name</param>
        /// <param name="subKey">path to subkey</param>
        public static bool CreateRegIntValue(string keyName, int value, string subKey = "")
        {
            using (RegistryKey rk = Registry.CurrentUser?.CreateSubKey(regPath + "\\" + subKey))
            {
                rk?.SetValue(keyName, value, RegistryValueKind.DWord);
            }
            return false;
        }

        /// <summary>
        /// Gets byte value from Register 
        /// </summary>
        /// <typeparam name="byte[]">byte[] value</typeparam>
        /// <param name="name">key name</param>
        /// <param name="subKey">path to subkey</param>
        /// <returns>value</returns>
        public static byte[] GetBinValue(string name, string subKey = "")
        {
            // Returns null when the value is missing or not Binary.
            return (byte[])GetRegValue(RegistryValueKind.Binary, name, subKey);
        }

        /// <summary>
        /// Creates byte value in Register
        /// </summary>
        /// <typeparam name="byte[]">byte[] value</typeparam>
        /// <param name="keyName">key name</param>
        /// <param name="subKey">path to subkey</param>
        public static bool CreateRegBinValue(string keyName, byte[] value, string subKey = "")
        {
            using (RegistryKey rk = Registry.CurrentUser?.CreateSubKey(regPath + "\\" + subKey))
            {
                rk?.SetValue(keyName, value, RegistryValueKind.Binary);
            }
            return false;
        }

        /// <summary>
        /// Gets string[] value from Register 
        /// </summary>
        /// <typeparam name="string[]">string[] value</typeparam>
        /// <param name="name">key name</param>
        /// <param name="subKey">path to subkey</param>
        /// <returns>value</returns>
        public static string[] GetMultiStringValue(string name, string subKey = "")
        {
            var res = GetRegValue(RegistryValueKind.MultiString, name, subKey);
            if(res != null)
            {
            return (string[])res;
            }
            // Unlike GetStringValue, a missing value gives null, not an empty array.
            return null;
        }

        /// <summary>
        /// Creates multistring value in Register
        /// </summary>
        /// <typeparam name="string">string value</typeparam>
        /// <param name="keyName">key name</param>
        /// <param name="subKey">path to subkey</param>
        public static bool CreateRegMultiStringValue(string keyName, string[] value, string subKey = "")
        {
            // Off Windows there is no CurrentUser hive and nothing is written.
            using (RegistryKey rk = Registry.CurrentUser?.CreateSubKey(regPath +  "\\" + subKey))
            {
                rk?.SetValue(keyName, value, RegistryValueKind.MultiString);
            }
            return false;
        }

        public static List<string> GetAllStringValues(string subKey)
        {
            List<string> res = new List<string>();
            // Reading through CreateSubKey creates the subkey as a side effect if it does not
            // exist.
            using (RegistryKey baseRk = Registry.CurrentUser?.CreateSubKey(regPath + "\\" + subKey))
            {
                var keyNames = baseRk?.GetValueNames();
                if(keyNames == null || keyNames.Length == 0)
                {
                    return res;
                }

                foreach (var keyName in keyNames)
                {
                    // Values of any other kind are skipped, so the result may hold fewer items
                    // than there are value names.
                    if(baseRk?.GetValueKind(keyName) == RegistryValueKind.String)
                    {
                        res.Add(baseRk.GetValue(keyName).ToString());
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Only string-typed values are converted; values of other kinds are silently left out of
        /// the dictionary.
        /// </summary>
        public static Dictionary<string, T> LoadRegKeyValuePairs<T>(string subKey)
        {
            var values = new Dictionary<string, T>();
            using (RegistryKey baseRk = Registry.CurrentUser?.CreateSubKey(regPath + "\\" + subKey))
            {
                if (baseRk is null) return values;

                var valueList = baseRk.GetValueNames();
                foreach (var value in valueList)
                {
                    var currentValue = baseRk.GetValue(value);
                    if(currentValue == null)
                    {
                        continue;
                    }

                    var stringValue = currentValue as string;
                    if(stringValue != null)
                    {
                        try
                        {
                            // Convert.ChangeType can also throw FormatException or
                            // OverflowException, for example "abc" to int, and those are
                            // caught here too.
                            values[value] = (T)Convert.ChangeType(stringValue, typeof(T));
                        }
                        catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
                        {
                            Logger.Log($"LoadRegKeyValuePairs Error in {subKey}: Cannot convert {stringValue} to type {typeof(T).Name}");
                        }
                    }
                }
            }
            return values;
        }


        public static void DeleteKey(string keyName, string subKey = "")
        {
            using (RegistryKey rk = Registry.CurrentUser?.CreateSubKey(regPath + "\\" + subKey))
            {
                // DeleteValue without a second argument throws if the value does not exist.
                rk?.DeleteValue(keyName);
            }
        }
        public static void DeleteSubkey(string subKey)
        {
            using (RegistryKey rk = Registry.CurrentUser?.CreateSubKey(regPath))
            {
                // Removes the subkey and everything under it; throws if the subkey does not exist.
                rk?.DeleteSubKeyTree(subKey);
            }
        }
    }
}
