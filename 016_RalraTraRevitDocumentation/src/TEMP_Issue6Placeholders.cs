// TEMP: placeholders of part 004's types, deleted when issues 4 and 5 land
using System.IO;
using System.Windows;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalraTra.Utilities.AppDomainUtils;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ConfigurationRepositoryPathUtils
    {
        public static string GetPathToCommonToolFolder()
        {
            return Path.Combine(Path.GetTempPath(), "RalraTra", ConfigAppDomain.GetValue("ApplicationData_SubProductDOC3CLT"));
        }
    }
}

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class AsyncMainViewModel
    {
    }
}

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            DataContext = viewModel;
            Title = title;
        }
    }
}
