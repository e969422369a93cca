/*
 * Distinguishes plain rebar from rebar belonging to a path or area system.
 */
namespace WelleZa.Revit.SmartAssemblies.TMP.Rebars
{
    public enum RebarSystemType
    {
         Rebar,
         RebarInSystemPath,
         RebarInSystemArea
    }
}
