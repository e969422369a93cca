namespace WelleZa.Revit.FramingDimensioning.BusinessLogic.Model
{
    /// <summary>A saved dimensioning configuration.</summary>
    public class MeasureConfiguration
    {
        public string Name { get; set; }
    }
}
