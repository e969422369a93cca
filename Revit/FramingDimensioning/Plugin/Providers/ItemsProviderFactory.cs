/*
 * Create builds a MeasureConfigRepository on the given folder combined with
 * GLOBAL_PARAMETERS.CONF_PREFIX and wraps it in an ItemsProvider. ItemsProvider only carries that
 * repository, which is fixed when it is constructed, and every call creates a new repository.
 */
using System.IO;
using Autodesk.Revit.UI;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Repositories;
using WelleZa.Revit.FramingExtensions4D;

namespace WelleZa.Revit.FramingDimensioning.Plugin.Providers
{
    public class ItemsProvider
    {
        public ItemsProvider(MeasureConfigRepository measureConfigRepository) { MeasureConfigRepository = measureConfigRepository; }
        public MeasureConfigRepository MeasureConfigRepository { get; }
    }

    public static class ItemsProviderFactory
    {
        /// <summary>The repositories of the dimensioning settings kept in the given folder.</summary>
        public static ItemsProvider Create(UIApplication uiApp, string path) =>
            new ItemsProvider(new MeasureConfigRepository(Path.Combine(path, GLOBAL_PARAMETERS.CONF_PREFIX)));
    }
}
