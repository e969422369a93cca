/*
 * Builds a UIApplication over an in-memory document from short text lines, one element per line,
 * and reads back the names of the transactions committed on that document.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WelleZa.Tests
{
    /// <summary>Builds the host session over a small in-memory model.</summary>
    public static class Model
    {
        /// <summary>Each element is "id category [host] [*]": * marks it selected.</summary>
        public static UIApplication Open(DisplayUnit units, params string[] elements)
        {
            var document = new Document { DisplayUnitSystem = units };
            var uiDocument = new UIDocument(document);
            foreach (var line in elements)
            {
                var words = line.Split(' ');
                var id = new ElementId(long.Parse(words[0]));
                // The host is the first word after the category that is not the selection mark, so
                // "2 StructuralFraming 1 *" gets host 1 and "1 Walls *" gets none.
                var host = words.Skip(2).FirstOrDefault(w => w != "*");
                // A hosted element is looked up in the document built so far, so its host's line
                // must come earlier in the list.
                var element = host == null ? new Element(document, id) : new FamilyInstance(document, id) { Host = document.GetElement(new ElementId(long.Parse(host))) };
                // The category word is prefixed with OST_ before parsing, so it must be a
                // BuiltInCategory name without that prefix.
                element.Category = new Category((BuiltInCategory)System.Enum.Parse(typeof(BuiltInCategory), "OST_" + words[1]));
                document.Add(element);
            }
            uiDocument.Selection.SetElementIds(elements.Where(e => e.EndsWith("*")).Select(e => new ElementId(long.Parse(e.Split(' ')[0]))).ToList());
            return new UIApplication(new Autodesk.Revit.ApplicationServices.Application(), uiDocument);
        }

        public static System.Collections.Generic.List<string> Transactions(this UIApplication uiApp) => uiApp.ActiveUIDocument.Document.CommittedTransactions;
    }
}
