/*
 * Tests for a directory, treating a null or empty path as missing without calling
 * Directory.Exists.
 */
using System.IO;

namespace RalraTra.Utilities
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }
    }
}
