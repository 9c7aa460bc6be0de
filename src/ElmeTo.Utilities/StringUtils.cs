using System.IO;
using System.Linq;

namespace ElmeTo.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Drops the characters that are invalid in a path, keeps folder separators, and trims.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            var invalid = Path.GetInvalidFileNameChars().Except(new[] { '\\', '/' }).ToArray();
            return new string(fileName.Where(c => !invalid.Contains(c)).ToArray()).Trim();
        }
    }
}
