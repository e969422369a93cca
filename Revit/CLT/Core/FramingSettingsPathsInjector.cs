namespace WelleZa.Revit.CLT.Core
{
    /// <summary>
    /// Points the shared settings keys at one tool's settings; handed to the tools, which call the setter of the host
    /// they work on.
    /// </summary>
    public interface FramingSettingsPathsInjector
    {
        void SetRoofToolSettingsPath();
        void SetTrussToolSettingsPath();
        void SetFloorToolSettingsPath();
        void SetWallToolSettingsPath();
        void SetSortMarkToolSettingsPath();
        void SetSmartConnectionsToolSettingsPath();
        void SetSmartViewsToolSettingsPath();
        void SetSmartAssembliesToolSettingsPath();
        void SetSmartDimensionsToolSettingsPath();
        void SetCltToolSettings();
    }
}
