/*
 * Opens, creating if needed, HKEY_CURRENT_USER\Software\{super_category}\{ProductRegistryKey} with
 * write access and returns it. The caller owns the returned key and must close it.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace BulkSMSSender
{
    internal class GlobalRegistry
    {
        internal static RegistryKey OpenRegistry()
        {
            RegistryKey key = Registry.CurrentUser;
            RegistryKey SubKey = null;

            try
            {
                key = key.OpenSubKey("Software", true);
                // Returns null only when Software cannot be opened. Other registry errors
                // propagate, because there is no catch.
                if (key == null)
                    return null;

                SubKey = key.OpenSubKey(GlobalVariables.super_category, true);
                if (SubKey == null)
                    SubKey = key.CreateSubKey(GlobalVariables.super_category);
                key.Close();
                key = SubKey;
                SubKey = key.OpenSubKey(GlobalVariables.ProductRegistryKey, true);

                if (SubKey == null)
                    SubKey = key.CreateSubKey(GlobalVariables.ProductRegistryKey);
                return SubKey;
            }
            finally
            {
                // Closes the intermediate super_category key; the returned subkey stays open.
                if (key != null)
                    key.Close();
            }
        }
    }
}
