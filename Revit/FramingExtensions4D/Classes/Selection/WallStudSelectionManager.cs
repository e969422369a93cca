using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.ElementUtils;

namespace WelleZa.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>Finds the frame of the selected framing member.</summary>
    public static class WallStudSelectionManager
    {
        /// <summary>The first selected framing member's frame and its host; null when no framing member is selected.</summary>
        public static StudFrame GetSingleFrameFromStud(UIDocument uiDoc)
        {
            var stud = uiDoc.GetSelectedElements().OfType<FamilyInstance>().FirstOrDefault(e => e.Host != null);
            return stud == null ? null : new StudFrame(stud, new FrameHost(stud.Host));
        }
    }

    public class StudFrame
    {
        public StudFrame(Element stud, FrameHost frameHost) { Stud = stud; FrameHost = frameHost; }
        public Element Stud { get; }
        public FrameHost FrameHost { get; }
    }

    public class FrameHost
    {
        public FrameHost(Element directFrameHost) { DirectFrameHost = directFrameHost; }
        public Element DirectFrameHost { get; }
    }
}
