/*
 * Thin file-system helpers. DeleteFile ignores a missing file, CopyFile overwrites its target, and
 * CopyDirectoryAndSubDirectories rebuilds matching files under the destination, keeping their
 * relative folders.
 */
using System.IO;

namespace WelleZa.Utilities
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);

        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        public static void CopyFile(string source, string destination) => File.Copy(source, destination, true);

        /// <summary>Copies the files that match the pattern, keeping the sub-folders they are in.</summary>
        public static void CopyDirectoryAndSubDirectories(string source, string destination, bool overwrite, string searchPattern)
        {
            foreach (var file in Directory.GetFiles(source, searchPattern, SearchOption.AllDirectories))
            {
                // Strips the source prefix and any leading separators. For example, source "src"
                // and file "src\b\c.xml" give "dst\b\c.xml" when the destination is "dst".
                var target = Path.Combine(destination, file.Substring(source.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                // Creates each target folder first, since File.Copy does not create folders.
                // Folders with no matching files are not created.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // Without overwrite, existing targets are skipped, so in that case File.Copy never
                // meets an existing file.
                if (overwrite || !File.Exists(target))
                    File.Copy(file, target, overwrite);
            }
        }
    }
}
