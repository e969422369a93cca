using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace WelleZa.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>The selected elements that are in the document.</summary>
        public static IEnumerable<Element> GetSelectedElements(this UIDocument uiDoc) =>
            uiDoc.Selection.GetElementIds().Select(uiDoc.Document.GetElement).Where(e => e != null);

        /// <summary>The selected elements of the given built-in categories.</summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc, List<int> builtInCategories) =>
            uiDoc.GetSelectedElements().Where(e => e.Category != null && builtInCategories.Contains(e.Category.Id.IntegerValue)).ToList();

        /// <summary>The selected elements that the filter accepts.</summary>
        public static List<Element> GetElementsFromSelection(this UIDocument uiDoc, ISelectionFilter filter) =>
            uiDoc.GetSelectedElements().Where(filter.AllowElement).ToList();
    }
}
