using System.Collections.Generic;
using WelleZa.Revit.FramingDimensioning.Common.Executors;

namespace WelleZa.Revit.FramingDimensioning.Plugin.Providers
{
    /// <summary>A floating menu: its title and its entries.</summary>
    public interface IMovableMenuViewMainVM
    {
        string Title { get; }
        IEnumerable<TaskAction> CreateTaskActions();
    }
}
