/*
 * Lets a modeless window queue one action for Revit's API context: Execute stores the action and
 * raises the external event, and Revit later calls the handler, which runs the stored action.
 */
using System;
using Autodesk.Revit.UI;

namespace WelleZa.Common.Excecutors.Implementations
{
    /// <summary>Runs an action in Revit's API context, through an external event, from a modeless window.</summary>
    public class ActionExecutor : IExternalEventHandler
    {
        readonly ExternalEvent _externalEvent;
        Action<UIApplication> _action;

        public ActionExecutor(UIApplication uiApp)
        {
            _externalEvent = ExternalEvent.Create(this);
        }

        public void Execute(Action<UIApplication> action)
        {
            _action = action;
            _externalEvent.Raise();
        }

        void IExternalEventHandler.Execute(UIApplication app)
        {
            // If Execute is called twice before Revit handles the event, only the later action
            // runs. The action is cleared before it is invoked, so an extra raise runs nothing.
            var action = _action;
            _action = null;
            action?.Invoke(app);
        }

        public string GetName() => nameof(ActionExecutor);
    }
}
