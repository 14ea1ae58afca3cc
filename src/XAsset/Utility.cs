/*
 * Log enums and a path helper for asset loading.
 */
using System.IO;

namespace XAsset
{
    public enum LogType
    {
        Info,
        Warning,
        Error,
    }

    public enum LogMode
    {
        All,
        JustErrors,
    }

    public static class Utility
    {
        /// <summary>
        /// Loads from AssetBundle files when set, else through Resources.
        /// </summary>
        public static bool ActiveBundleMode;

        internal static string WithoutExtension(string path)
        {
            string dir = Path.GetDirectoryName(path);
            string name = Path.GetFileNameWithoutExtension(path);
            // On Windows GetDirectoryName gives backslashes, hence the Replace.
            // Assets/UI/Login.prefab gives Assets/UI/Login, and Login.prefab with no folder gives
            // Login.
            return string.IsNullOrEmpty(dir) ? name : dir.Replace('\\', '/') + "/" + name;
        }
    }
}
