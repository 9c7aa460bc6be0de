using System;
using System.IO;

namespace ElmeTo.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A new, unused name in the folder of the given file.
        /// </summary>
        public static string GetFileTempName(string path)
        {
            return Path.Combine(Path.GetDirectoryName(path), Path.GetFileName(path) + "." + Guid.NewGuid().ToString("N") + ".tmp");
        }
    }
}
