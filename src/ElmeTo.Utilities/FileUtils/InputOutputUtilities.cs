/*
 * Thin wrappers over File and Directory: DeleteFile skips a path that does not exist, and
 * CreateDirectory also makes any missing parent folders.
 */
using System.IO;

namespace ElmeTo.Utilities.FileUtils
{
    public static class InputOutputUtilities
    {
        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        public static bool DirectoryExists(string path) => Directory.Exists(path);

        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        /// <summary>
        /// Overwrites the destination.
        /// </summary>
        public static void CopyFile(string source, string destination) => File.Copy(source, destination, true);
    }
}
