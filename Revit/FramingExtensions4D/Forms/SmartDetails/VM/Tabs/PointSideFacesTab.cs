/*
 * Sets up the side-faces tab the same way as the end-faces tab, passing the same four weak
 * delegates to the image tab base.
 */
using System.Runtime.InteropServices;
using RalraTra.CommonControls.UI.TreeConfiguration.Classes;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RalraTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the GDI call that releases a GDI object handle, such as a bitmap. It returns
        /// false when the handle is not valid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // Differs from the end-faces tab only in the image name handed to
            // GetLocalizedFileName.
            TabInnerImage = $"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }
}
