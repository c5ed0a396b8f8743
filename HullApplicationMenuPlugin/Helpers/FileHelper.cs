using System.IO;

namespace GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers
{
    public static class FileHelper
    {
        public static bool FileExists(string path) => !string.IsNullOrEmpty(path) && File.Exists(path);

        public static bool DirectoryExists(string path) => !string.IsNullOrEmpty(path) && Directory.Exists(path);
    }
}
