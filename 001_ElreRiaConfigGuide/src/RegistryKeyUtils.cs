/*
 * Opens a subkey of HKEY_LOCAL_MACHINE read-only, reads one named value as an object and releases
 * the key when the using block ends.
 */
using Microsoft.Win32;

namespace ElreRia.ConfigGuide
{
    public static class RegistryKeyUtils
    {
        /// <summary>
        /// 读取HKEY_LOCAL_MACHINE下的值，键或值不存在时返回null
        /// </summary>
        public static object GetLMKeyValue(string keyPath, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                return key == null ? null : key.GetValue(name);
            }
        }
    }
}
