// Stand-in for the Revit API (Autodesk.Revit.UI): Revit is the host program and is not available here.
// Plain, in-memory, only the members the add-ins call.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
    }

    /// <summary>The running host session: the last one created is the one external events run in.</summary>
    public class UIApplication
    {
        public UIApplication(Application application, UIDocument activeUIDocument)
        {
            Application = application;
            ActiveUIDocument = activeUIDocument;
            Session = this;
        }
        internal static UIApplication Session { get; private set; }
        public Application Application { get; }
        public UIDocument ActiveUIDocument { get; }
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public Selection.Selection Selection { get; } = new Selection.Selection();
    }

    public static class TaskDialog
    {
        /// <summary>Titles of the dialogs shown, in order: what the user would have seen.</summary>
        public static List<string> Shown { get; } = new List<string>();
        /// <summary>
        /// Only the title is recorded and nothing is shown. Revit's Show displays a modal dialog
        /// and returns the TaskDialogResult of the button pressed.
        /// </summary>
        public static void Show(string title, string mainInstruction) => Shown.Add(title);
    }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }

    /// <summary>Raise runs the handler at once in the current session, where Revit would run it when idle.</summary>
    public class ExternalEvent
    {
        readonly IExternalEventHandler _handler;
        ExternalEvent(IExternalEventHandler handler) { _handler = handler; }
        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);
        public void Raise() => _handler.Execute(UIApplication.Session);
    }

    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
        /// <summary>
        /// No tab is made, and CreateRibbonPanel ignores its tab name, so panels for any tab land
        /// in one Panels list. In Revit the tab must be created first, or CreateRibbonPanel throws.
        /// </summary>
        public void CreateRibbonTab(string tabName) { }
        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            var panel = new RibbonPanel(panelName);
            Panels.Add(panel);
            return panel;
        }
    }

    public class RibbonPanel
    {
        public RibbonPanel(string name) { Name = name; }
        public string Name { get; }
        public List<PushButton> Items { get; } = new List<PushButton>();
        public PushButton AddItem(PushButtonData data)
        {
            var button = new PushButton(data);
            Items.Add(button);
            return button;
        }
    }

    public class PushButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
        {
            Name = name; Text = text; AssemblyName = assemblyName; ClassName = className;
        }
        public string Name { get; }
        public string Text { get; }
        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class PushButton
    {
        public PushButton(PushButtonData data) { Name = data.Name; ItemText = data.Text; AssemblyName = data.AssemblyName; ClassName = data.ClassName; }
        public string Name { get; }
        public string ItemText { get; }
        public string AssemblyName { get; }
        public string ClassName { get; }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element element);
    }

    public class Selection
    {
        ICollection<ElementId> _ids = new List<ElementId>();
        public ICollection<ElementId> GetElementIds() => _ids.ToList();
        public void SetElementIds(ICollection<ElementId> ids) => _ids = ids.ToList();
    }
}
