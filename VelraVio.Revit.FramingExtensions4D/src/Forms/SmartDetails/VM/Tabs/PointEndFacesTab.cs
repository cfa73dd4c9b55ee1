/*
 * Sets up a tab that passes its weak add and remove actions and can-add and can-remove checks to
 * MouseMoveChangeImageTabBase, then gives the tab its tag and inner image.
 */
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

#region Usings

using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.CommonControls.UI.TreeConfiguration.Tabs;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Builds a WPF pack URI into this assembly's resources, adding the file name returned
            // by LocalizedFileNameProvider to the fixed Tabs image folder.
            TabInnerImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
        /// <summary>
        /// DeleteObject from gdi32 frees a GDI object handle and returns false when the handle is
        /// invalid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
    }
}
