using System.IO;

namespace WelleZa.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>A file name beside the given file that is not in use yet.</summary>
        public static string GetFileTempName(string path)
        {
            string folder = Path.GetDirectoryName(path);
            string name = Path.GetFileNameWithoutExtension(path);
            string candidate;
            int i = 0;
            do
            {
                candidate = Path.Combine(folder, $"{name}.tmp{i++}{Path.GetExtension(path)}");
            } while (File.Exists(candidate));
            return candidate;
        }
    }
}
