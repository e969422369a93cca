using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WelleZa.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>The selected elements of the given built-in categories.</summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc, List<int> builtInCategories) =>
            uiDoc.Selection.GetElementIds()
                .Select(uiDoc.Document.GetElement)
                .Where(e => e?.Category != null && builtInCategories.Contains(e.Category.Id.IntegerValue))
                .ToList();
    }
}
