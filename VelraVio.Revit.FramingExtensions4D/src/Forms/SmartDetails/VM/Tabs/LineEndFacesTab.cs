/*
 * Sets up the line-based end faces tab by passing the weak add/remove callbacks straight to
 * MouseMoveChangeImageTabBase and then setting the tab's TAG and image.
 */
using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineEndFacesTab";
            // The pack URI points into this assembly's Tabs images folder, with the file name
            // first passed through LocalizedFileNameProvider.
            TabInnerImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }
    }
}
