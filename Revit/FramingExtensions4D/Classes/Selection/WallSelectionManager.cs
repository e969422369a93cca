/*
 * Collects the walls in the current Revit selection by passing the selection and the category list
 * from GLOBAL_STATE to SelectionUtils, then keeping only the Wall instances.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.ElementUtils;
using System.Collections.Generic;


namespace WelleZa.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
       
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc)
        {
            List<Wall> findWalls =
                ElementWallsToWalls(
                    SelectionUtils.GetElementsFromSelection(uiDoc,
                    GLOBAL_STATE.GetBuiltinCategoriesOfToolInt())
                    );
         
            return findWalls;
        }

        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            List<Wall> walls = new List<Wall>();

            foreach(var wall in selectedWalls)
            {
                // Any element that is not a Wall is skipped, so a selection with no walls returns
                // an empty list, not null.
                if(wall is Wall realWall)
                {
                    walls.Add(realWall);
                }
            }

            return walls;
        }
    }
}
