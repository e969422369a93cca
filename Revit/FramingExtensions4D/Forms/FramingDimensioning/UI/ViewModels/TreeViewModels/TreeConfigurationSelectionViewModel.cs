/*
 * Has no state. Its one static helper asks the factory for a new configuration on every call and
 * passes it straight to the repository's Save. Repeated calls therefore leave duplicates named
 * "Default" to the repository to handle.
 */
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Factories;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Repositories;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TreeViewModels
{
    public class TreeConfigurationSelectionViewModel
    {
        /// <summary>Saves the factory's default configuration in the repository.</summary>
        public static void CreateDefaultConfig(MeasureConfigRepository repository, DefaultMeasureConfigurationFactory factory) =>
            repository.Save(factory.Create());
    }
}
