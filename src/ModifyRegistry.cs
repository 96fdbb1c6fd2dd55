using Microsoft.Win32;
using System;

namespace SolreNex
{
    /// <summary>
    /// Reads and writes values under HKEY_CURRENT_USER\ + Constants.RegKeyName
    /// </summary>
    public class ModifyRegistry
    {
        public int ReadInt(string KeyName)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(Constants.RegKeyName);

            // An absent key or value reads as 0
            if (rk == null)
                return 0;

            return Convert.ToInt32(rk.GetValue(KeyName, 0));
        }

        public void Write(string KeyName, object Value)
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(Constants.RegKeyName);
            rk.SetValue(KeyName, Value);
        }
    }
}
