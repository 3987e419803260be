using System;
using Microsoft.Win32;

namespace EvneLio.CandidateList.Classes
{
    /// <summary>
    /// Helper routines for work with registry.
    /// </summary>
    public class RegistryUtil
    {
        /// <summary>
        /// Values live under this path in HKEY_CURRENT_USER when the CU helpers are used.
        /// </summary>
        public const String DefaultKey = @"Software\EvneLio CZ\eTests\CandidateList\1.0";

        /// <summary>
        /// Value names.
        /// </summary>
        public enum ValueName { ProxyUserName = 1, ProxyPassword = 2 };


        /// <summary>
        /// Zalozi pod klicem 'key' hodnotu 'value' pod klicem 'valueName'
        /// </summary>
        /// <param name="root">Zvoleny strom</param>
        /// <param name="key">Cesta pod HKCU</param>
        /// <param name="valueName">Pod jakym vlaueName</param>
        /// <param name="value">Hodnota</param>
        public static void CreateAndSaveKey(RegistryKey root, string key, string valueName, object value)
        {
            try
            {
                // CreateSubKey opens the key if it exists or creates it.
                using (RegistryKey subKey = root.CreateSubKey(key))
                {
                    subKey.SetValue(valueName, value);
                }
            }
            catch (Exception ex)
            {
                // Any registry failure is rethrown with the code REG001 and the original exception
                // inside, so callers must catch the general Exception.
                throw new Exception("REG001", ex);
            }
          }

        /// <summary>
        /// Zalozi pod klicem 'key' hodnotu 'value' pod klicem 'valueName'
        /// </summary>
        /// <param name="root">Zvoleny strom</param>
        /// <param name="key">Cesta pod HKCU</param>
        /// <param name="valueName">Pod jakym vlaueName</param>
        /// <param name="value">Hodnota</param>
        public static void CreateAndSaveKey(RegistryKey root, string key, ValueName valueName, object value)
        {
            CreateAndSaveKey(root, key, Enum.Format(typeof(ValueName), valueName, "G"), value);
        }

        /// <summary>
        /// Zalozi pod klicem 'DefaultKey' hodnotu 'value' pod klicem 'valueName'
        /// </summary>
        /// <param name="valueName">Lokalni promenna</param>
        /// <param name="value">Hodnota</param>
        public static void CreateAndSaveCUKey(ValueName valueName, object value)
        {
            CreateAndSaveKey(Registry.CurrentUser, RegistryUtil.DefaultKey, Enum.Format(typeof(ValueName), valueName, "G"), value);
        }

        /// <summary>
        /// Vraci hNodnotu pod specifickym klicem
        /// </summary>
        /// <param name="root">Zvoleny strom</param>
        /// <param name="key">Cesta pod</param>
        /// <param name="valueName">Pod jakym vlaueName</param>
        /// <returns>Hodnota klice</returns>
        public static object GetKeyValue(RegistryKey root, string key, string valueName)
        {
            try
            {
                // A missing key yields null through the null-conditional operator instead of
                // throwing. A missing value name also yields null.
                using (RegistryKey subKey = root.OpenSubKey(key))
                {
                    return subKey?.GetValue(valueName);
                }
            }
            catch (Exception ex)
            {
                // Failures to read are rethrown with the code REG002.
                throw new Exception("REG002", ex);
            }
        }

        /// <summary>
        /// Vraci hNodnotu pod specifickym klicem
        /// </summary>
        /// <param name="root">Zvoleny strom</param>
        /// <param name="key">Cesta pod </param>
        /// <param name="valueName">Pod jakym vlaueName</param>
        /// <returns>Hodnota klice</returns>
        public static object GetKeyValue(RegistryKey root, string key, ValueName valueName)
        {
            return GetKeyValue(root, key, Enum.Format(typeof(ValueName), valueName, "G"));
        }

        /// <summary>
        /// Vraci hodnotu pod klicem
        /// </summary>
        /// <param name="keyName">Klic</param>
        /// <param name="valueName">Pod jakym valueName</param>
        /// <returns>Hodnota</returns>
        public static string GetKeyValue(string keyName, RegistryUtil.ValueName valueName)
        {
            object val = GetKeyValue(Registry.CurrentUser, keyName, valueName);
            // A missing key or value becomes an empty string, so an empty saved value cannot be
            // told apart from an absent one.
            return (val == null) ? "" : val.ToString();
        }

        /// <summary>
        /// Vraci hodnotu pod klicem RegistryUtil.DefaultKey
        /// </summary>
        /// <param name="valueName">Promena</param>
        /// <returns>Hodnota</returns>
        internal static string GetKeyCUStr(ValueName valueName)
        {
            // Same empty-string rule, read under DefaultKey in the current user hive.
            object val = GetKeyValue(Registry.CurrentUser, DefaultKey, valueName);
            return (val == null) ? "" : val.ToString();
        }
    }
}
