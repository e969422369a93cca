using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Model;
using WelleZa.Utilities.SerializationUtils;

namespace WelleZa.Revit.FramingDimensioning.BusinessLogic.Repositories
{
    /// <summary>Keeps each measure configuration as an XML file named after it in one folder.</summary>
    public class MeasureConfigRepository
    {
        readonly string _folder;

        public MeasureConfigRepository(string folder) { _folder = folder; }

        public void Save(MeasureConfiguration configuration)
        {
            Directory.CreateDirectory(_folder);
            Serializer.SerializeXml(configuration, Path.Combine(_folder, configuration.Name + ".xml"));
        }

        /// <summary>The saved configurations, by file name; files that hold none are passed over.</summary>
        public IEnumerable<MeasureConfiguration> GetAll() =>
            (Directory.Exists(_folder) ? Directory.GetFiles(_folder, "*.xml") : new string[0])
                .OrderBy(file => file)
                .Select(file => (MeasureConfiguration)Serializer.DeserializeXml(typeof(MeasureConfiguration), file, false, true))
                .Where(configuration => configuration != null)
                .ToList();
    }
}
