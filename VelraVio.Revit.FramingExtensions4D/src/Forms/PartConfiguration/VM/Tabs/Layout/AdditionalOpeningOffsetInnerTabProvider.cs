/*
 * Defines the inner sheathing tab for additional opening offsets. It has the TAG
 * AdditionalOpeningOffsetTab, shared with its outer counterpart, a caption looked up with an empty
 * second argument, and Sheathing_LayoutTree_Tab1 pictures from the SheathingLayout folder.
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
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider() : base()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Tab1 marks the inner side here. The outer tab with the same TAG uses Tab2.
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
