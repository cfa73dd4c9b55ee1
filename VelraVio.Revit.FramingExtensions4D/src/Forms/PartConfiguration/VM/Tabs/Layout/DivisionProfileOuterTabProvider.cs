/*
 * Defines the outer sheathing tab for division profiles. It has the TAG DivisionProfileTab, shared
 * with its inner counterpart, a caption looked up with an empty second argument, and
 * Sheathing_LayoutTree_Tab2 pictures from the SheathingLayout folder.
 */
#region

using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider() : base()
        {
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Tab2 marks the outer side here. DivisionProfileInnerTabProvider, which has the same
            // TAG, uses Tab1.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
