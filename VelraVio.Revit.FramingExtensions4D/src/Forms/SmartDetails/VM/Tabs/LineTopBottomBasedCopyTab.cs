/*
 * Sets up a top/bottom line-based tab that shows the same image file as LineTopBottomBasedTab but
 * has its own TAG.
 */
using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // Only this tag tells the copy tab apart from LineTopBottomBasedTab, since both load
            // the same image.
            TAG = "LineTopBottomBasedCopyTab";
            // The file name matches the one in LineTopBottomBasedTab, so changing the image here
            // alone makes the two tabs look different.
            TabInnerImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
