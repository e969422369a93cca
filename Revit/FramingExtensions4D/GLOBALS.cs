/*
 * Holds static state that the framing tools share while a command runs: the current host type,
 * folder names, flags and the active document. GetBuiltinCategoriesOfToolInt turns FRAME_HOST_TYPE
 * into the Revit built-in category ids a tool accepts, so set that field before calling it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using WelleZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace WelleZa.Revit.FramingExtensions4D
{
    /// <summary>State shared by the framing tools while a command runs.</summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// While this stays UNDEFINED, or holds any type the switch below does not list, the
        /// category list covers all four hosts.
        /// </summary>
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.UNDEFINED;
        public static string CommonSettingFolderName = "";

        /// <summary>The host categories the current tool works on: all of them when no host type is set.</summary>
        public static List<int> GetBuiltinCategoriesOfToolInt()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.WALL:
                case FrameHostType.WallPlus:
                    // Each call builds a new list, so a caller may change it without affecting
                    // later results.
                    return new List<int> { (int)BuiltInCategory.OST_Walls };
                case FrameHostType.ROOF:
                case FrameHostType.RoofPlus:
                    return new List<int> { (int)BuiltInCategory.OST_Roofs };
                case FrameHostType.FLOOR:
                case FrameHostType.FloorPlus:
                    // Floor tools also accept ceilings: FloorPlus gives the OST_Floors and
                    // OST_Ceilings ids.
                    return new List<int> { (int)BuiltInCategory.OST_Floors, (int)BuiltInCategory.OST_Ceilings };
                default:
                    return new List<int> { (int)BuiltInCategory.OST_Walls, (int)BuiltInCategory.OST_Roofs, (int)BuiltInCategory.OST_Floors, (int)BuiltInCategory.OST_Ceilings };
            }
        }
    }

    public static class GLOBAL_PARAMETERS
    {
        public static bool IsWallPlus = false;
        public static bool IsTruss = false;
        public static string VIEW_CONFS_FOLDER_NAME = "WorkshopDrawingConfigurations";
        public static string DIM_CONFS_FOLDER_NAME = "DimensioningConfigurations";
        public static string SDIM_CONFS_FOLDER_NAME = "Dimensions";
        /// <summary>The folder, inside a configurations folder, that holds the saved configurations.</summary>
        public static string CONF_PREFIX = "Configurations";
    }

    public static class GLOBAL_SETTINGS
    {
        public static bool UseFramingDimensioningSystem = true;
        public static Document DocumentStatic;
    }
}
