/*
 * Reads the Internet Explorer start page from the current user's registry hive, opening the key
 * read-only.
 */
using Microsoft.Win32;
using System.Windows;

namespace GarroNix.Commons
{
    /// <summary>
    /// Windows関連の便利クラスを提供します。
    /// </summary>
    public static class WindowsUtility
    {
        public static string GetIEHomePage()
        {
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main", false);
            return (string)regkey.GetValue("Start Page");
        }
    }
}
