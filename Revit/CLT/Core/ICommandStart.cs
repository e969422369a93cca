using Autodesk.Revit.UI;

namespace WelleZa.Revit.CLT.Core
{
    /// <summary>What a CLT command runs once Core has checked the licence and prepared the settings.</summary>
    public interface ICommandStart
    {
        Result Start(UIApplication uiApp);
    }
}
