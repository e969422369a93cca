using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using WelleZa.Common.Excecutors.Implementations;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>What the floating window shows: the menu's title and one command per task action, grouped by group key.</summary>
    public class AsyncMainViewModel
    {
        public AsyncMainViewModel(IMovableMenuViewMainVM menu, ActionExecutor executor)
        {
            Title = menu.Title;
            Groups = menu.CreateTaskActions()
                .GroupBy(a => a.Group)
                .Select(g => g.Select(a => new TaskCommand(a, executor)).ToList())
                .ToList();
        }

        public string Title { get; }
        public List<List<TaskCommand>> Groups { get; }
    }

    /// <summary>Runs its task action through the executor, in Revit's API context.</summary>
    public class TaskCommand : ICommand
    {
        readonly ActionExecutor _executor;

        public TaskCommand(TaskAction taskAction, ActionExecutor executor)
        {
            TaskAction = taskAction;
            _executor = executor;
        }

        public TaskAction TaskAction { get; }
        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => _executor.Execute(TaskAction.Action);
    }
}
