/*
 * Finds the grid family instance in the current Revit selection and hands it, with the auto flag
 * and truss mode unchanged, to the Modify3DGrid overload that does the work.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using Sys = System;
using SysIO = System.IO;
using SysCg = System.Collections.Generic;
using Microsoft.Win32;

using WelleZa.Utilities;
using WelleZa.CncUtils;
using WelleZa.ElementUtils;
using WelleZa.UnitUtilities;
using WelleZa.ElementExtentions;
using WelleZa.DataAnalytics;
using WelleZa.Geometry;

using Ac.Products;

using Ac.Mui;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.Extentions;

using Grid = Ac.Products.Grid;

namespace WelleZa.Revit.TrussRT
{
    public partial class Core
    {
        void Modify3DGrid(bool auto , string trussmode)
        {
            Ac.Mui.MuiProgress.Status("Reading model...");
            SysCg.List<Element> selected = SelectionUtils.GetSelectionElements(this.uiApp.ActiveUIDocument);
            // Stays null when no selected element qualifies, and is then passed on as null.
            FamilyInstance fi = null;
            foreach (Element e in selected)
            {
                if (e is FamilyInstance)
                {
                    FamilyInstance fr = (FamilyInstance)e;
                    // Elements that are not family instances were already skipped, so only family
                    // names reach this test.
                    if (WelleZa.Utilities.StringUtils.CompareByLeft(fr.Symbol.Family.Name, FAMILY_GRID_LEFTPART))
                    {
                        fi = fr;
                        // Only the first qualifying instance is used; any later ones in the
                        // selection are ignored.
                        break;
                    }
                }
            }
            Modify3DGrid(fi, auto , trussmode);

        }
    }
}
