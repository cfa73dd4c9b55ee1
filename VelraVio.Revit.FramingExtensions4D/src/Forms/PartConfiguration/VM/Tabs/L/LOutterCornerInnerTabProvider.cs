/*
 * Defines the L-connection tab for outer corner, inner sheathing. It has a localized caption, an
 * IsModification flag that starts false, the TAG PartConnectionSettingsWithSecondaryTab shared
 * with the other corner tabs, and LConnectionTree_Tab1 pictures.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public LOutterCornerInnerTabProvider() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            // VOuterCornerInnerTab uses this same file name but reads it from the V folder, so
            // only BaseImagePath decides which picture set is shown.
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
