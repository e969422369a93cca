/*
 * Each call returns a new MeasureConfiguration named "Default"; its other properties keep the
 * class's own defaults.
 */
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Model;

namespace WelleZa.Revit.FramingDimensioning.BusinessLogic.Factories
{
    public class DefaultMeasureConfigurationFactory
    {
        public MeasureConfiguration Create() => new MeasureConfiguration { Name = "Default" };
    }
}
