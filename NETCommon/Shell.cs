using System;
using System.IO;
using System.Reflection;

namespace NETCommon.Shell
{
    public static class Folders
    {
        public static string GetEntryAssemblyFolder()
        {
            return Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).Location);
        }

        public static string GetMyDocumentsFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }
    }

    public static class FileName
    {
        /// <summary>
        /// Directory.Exists that never throws.
        /// </summary>
        public static bool SafeFolderExists(string path)
        {
            try
            {
                return Directory.Exists(path);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the folder with its parents; false when it can't be made.
        /// </summary>
        public static bool SafeCreateFolder(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The path itself when no file or folder is there, else the lowest free "name (n).ext".
        /// </summary>
        public static string GetUniquePath(string path)
        {
            string folder = Path.GetDirectoryName(path);
            string name = Path.GetFileNameWithoutExtension(path);
            string ext = Path.GetExtension(path);
            string unique = path;
            for (int n = 1; File.Exists(unique) || Directory.Exists(unique); n++)
            {
                unique = Path.Combine(folder, name + " (" + n + ")" + ext);
            }
            return unique;
        }
    }
}
