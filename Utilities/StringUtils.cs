using System.Linq;

namespace WelleZa.Utilities
{
    public static class StringUtils
    {
        /// <summary>Trims the name and replaces the characters a file name may not hold; folder separators stay.</summary>
        public static string PrepareFileName(string fileName) =>
            new string(fileName.Trim().Select(c => "<>:\"|?*".IndexOf(c) >= 0 ? '_' : c).ToArray());
    }
}
