/*
 * Sets up the line-based side faces tab by passing the four weak callbacks unchanged to the base
 * class and then assigning a TAG and a tab image.
 */
using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) 
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag string differs from the class name, so anything matching on TAG must use
            // "LineSideFacesTab".
            TAG = "LineSideFacesTab";
            // A WPF pack URI into this assembly's resources, built from the Tabs folder plus the
            // name returned by LocalizedFileNameProvider.
            TabInnerImage = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
        }
    }
}
