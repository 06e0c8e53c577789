using RalraTra.Revit.FramingDimensioning.Common.Executors;
using System.Collections.Generic;

namespace RalraTra.Revit.Documentation.Core
{
    /// <summary>
    /// A panel of the documentation menu: its title and the tools it lists.
    /// </summary>
    public interface IMovableMenuViewMainVM
    {
        string Title { get; }

        IEnumerable<TaskAction> CreateTaskActions();
    }
}
