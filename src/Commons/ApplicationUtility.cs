/*
 * Reports the folder the running program was started from and the title of the assembly containing
 * this class, both read through reflection.
 */
using System.Reflection;
using System.IO;

namespace GarroNix.Commons
{
    /// <summary>
    /// アプリケーションに関する情報を取得する
    /// </summary>
    public static class ApplicationUtility
    {
        /// <summary>
        /// アプリケーション開始ディレクトリを取得する
        /// </summary>
        /// <remarks>
        /// Application.StartupPath を代替するメソッド
        /// </remarks>
        public static string GetStartupPath()
        {
            // The entry assembly is the process's startup executable, so the directory of its file
            // is the startup folder even when this code sits in a library.
            var entryAssembly = Assembly.GetEntryAssembly();
            return Path.GetDirectoryName(entryAssembly.Location);
        }

        public static string GetAssemblyTitle()
        {
            // GetExecutingAssembly is the assembly holding this class, so the title comes from
            // this library rather than from the entry program.
            object[] attributes
                = Assembly.GetExecutingAssembly().GetCustomAttributes(
                    typeof(AssemblyTitleAttribute),
                    false);
            if (attributes.Length != 0)
            {
                var titleAttribute = (AssemblyTitleAttribute)attributes[0];
                if (titleAttribute.Title != "")
                {
                    return titleAttribute.Title;
                }
            }
            // Fallback when there is no title attribute or its title is empty: the last segment of
            // the CodeBase URI, without its extension.
            return Path.GetFileNameWithoutExtension(
                Assembly.GetExecutingAssembly().CodeBase);
        }
    }
}
