using System.IO;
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
    }
}
