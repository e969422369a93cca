using System.IO;
using WelleZa.Common.DTO;
using WelleZa.Utilities.SerializationUtils;

namespace WelleZa.CommonControls.Services
{
    /// <summary>Reads the paths configuration saved in a folder.</summary>
    public class ConfigurePathsController
    {
        public const string FileName = "ConfigPaths.xml";
        string _directoryPath;

        public static ConfigurePathsController Create() => new ConfigurePathsController();

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        /// <summary>The saved configuration, or null when the folder holds none.</summary>
        public ConfigPaths GetSettings()
        {
            var path = Path.Combine(_directoryPath, FileName);
            return File.Exists(path) ? (ConfigPaths)Serializer.DeserializeXml(typeof(ConfigPaths), path, false, false) : null;
        }
    }
}
