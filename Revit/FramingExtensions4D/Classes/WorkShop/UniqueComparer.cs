/*
 * Holds a public, writable static flag that starts true.
 */
namespace WelleZa.Revit.FramingExtensions4D.Classes.WorkShop
{
    public static class UniqueComparer
    {
        public static bool IsFramingTool = true;
    }
}
