/*
 * Lists frame host kinds. UNDEFINED comes first, so it is the enum's default value, 0.
 */
namespace WelleZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum FrameHostType
    {
        UNDEFINED,
        WALL,
        ROOF,
        FLOOR,
        WallPlus,
        RoofPlus,
        FloorPlus,
        SortMark,
        Basic
    }
}
