using Microsoft.Win32;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Reads the program's own values under HKEY_CURRENT_USER\SOFTWARE\(product name).
    /// </summary>
    public static class ModifyRegistry
    {
        private static string SubKey = "SOFTWARE\\" + Application.ProductName;

        /// <summary>
        /// The value stored under KeyName as text, or null when the key or the value is missing.
        /// </summary>
        public static string Read(string KeyName)
        {
            using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(SubKey))
            {
                if (sk == null)
                {
                    return null;
                }
                object value = sk.GetValue(KeyName);
                return value == null ? null : value.ToString();
            }
        }
    }
}
