using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.ElementUtils;
using WelleZa.Revit.CLT.Core;

namespace WelleZa.Revit.CLT.BL
{
    /// <summary>
    /// Splits the selection by host category and starts each host's tool on its own part, with that host's settings.
    /// </summary>
    public class FramingToolCommandExecutor
    {
        static readonly long[] HostCategories =
        {
            (long)BuiltInCategory.OST_Walls, (long)BuiltInCategory.OST_Roofs, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings
        };

        readonly UIApplication _uiApp;
        readonly UIDocument _uiDoc;
        readonly FramingSettingsPathsInjector _injector;
        /// <summary>The selected elements by the category of the host they count under.</summary>
        readonly Dictionary<long, List<ElementId>> _elements = new Dictionary<long, List<ElementId>>();

        public FramingToolCommandExecutor(UIApplication uiApp, UIDocument uiDoc, FramingSettingsPathsInjector injector)
        {
            _uiApp = uiApp;
            _uiDoc = uiDoc;
            _injector = injector;
        }

        /// <summary>Keeps the selected walls, roofs, floors and ceilings.</summary>
        public void SetSelectedHosts() => SetElements(false);

        /// <summary>Keeps the selected hosts and the selected framing members, each member under its host's category.</summary>
        public void SetWallAndFramesElements() => SetElements(true);

        public void CallHostsCommand(Func<UIApplication, Action, bool, Result> command, params long[] categories) => Call(command, categories);

        public void CallHostsAndFramesCommand(Func<UIApplication, Action, bool, Result> command, params long[] categories) => Call(command, categories);

        void SetElements(bool withFrames)
        {
            _elements.Clear();
            foreach (var element in _uiDoc.GetSelectedElements().Where(e => e.Category != null))
            {
                var host = withFrames && element is FamilyInstance instance && instance.Host?.Category != null ? instance.Host : element;
                long category = host.Category.Id.Value;
                if (!HostCategories.Contains(category))
                    continue;
                if (!_elements.TryGetValue(category, out var ids))
                    _elements[category] = ids = new List<ElementId>();
                ids.Add(element.Id);
            }
        }

        /// <summary>Starts the tool, without its own licence check, when elements of its categories were selected.</summary>
        void Call(Func<UIApplication, Action, bool, Result> command, long[] categories)
        {
            var ids = categories.Where(_elements.ContainsKey).SelectMany(c => _elements[c]).ToList();
            if (ids.Count == 0)
                return;
            _uiDoc.Selection.SetElementIds(ids);
            command(_uiApp, GetSettings(categories[0]), false);
        }

        Action GetSettings(long category)
        {
            switch ((BuiltInCategory)category)
            {
                case BuiltInCategory.OST_Walls:
                    return _injector.SetWallToolSettingsPath;
                case BuiltInCategory.OST_Roofs:
                    return _injector.SetRoofToolSettingsPath;
                default:
                    return _injector.SetFloorToolSettingsPath;
            }
        }
    }
}
