/*
 * Declares two enums for rebar orientation; the second adds a front-back position seen from the
 * view.
 */
namespace WelleZa.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
    public enum DirectionOfRebars
    {
         Horizontal ,
         Vertical ,
         Diagonal ,
         FromViewer 
    }

     public enum RebarPlanePossitionFromViewPerspective
    {
         Horizontal ,
         Vertical ,
         FrontBack, 
         Diagonal
    }
}
