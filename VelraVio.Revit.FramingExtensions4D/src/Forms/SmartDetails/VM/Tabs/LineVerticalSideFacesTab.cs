/*
 * Sets up the tab for line-based vertical side faces by passing the weak callbacks to the base
 * class and setting the tab's TAG and image.
 */
using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineVerticalSideFacesTab";
            // The image name ends in "Faces_Tab1" rather than the "FacesTree_Tab1" pattern of the
            // other line-based tabs, so copying the pattern would break the lookup.
            TabInnerImage =  "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }
}
