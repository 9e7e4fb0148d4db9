using System;
using Microsoft.Win32;

namespace zTimer
{
    /// <summary>
    /// Keeps the settings as text values in the current user's registry under Software\zTimer,
    /// so they last from one run to the next.
    /// </summary>
    public class ParamsServ
    {
        public static readonly ParamsServ Inst = new ParamsServ();

        private const string KeyName = @"Software\zTimer";

        /// <summary>
        /// The stored text, else defaultValue. Reading stores nothing.
        /// </summary>
        public string GetValS(string name, string defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
            {
                return key == null ? defaultValue : (string)key.GetValue(name, defaultValue);
            }
        }

        public void SetValS(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                key.SetValue(name, value);
            }
        }
    }
}
