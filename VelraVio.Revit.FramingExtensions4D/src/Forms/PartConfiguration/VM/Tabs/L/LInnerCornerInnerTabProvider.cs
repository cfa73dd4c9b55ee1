/*
 * Defines the L-connection tab for inner corner, inner sheathing. It has a localized caption, an
 * IsModification flag that starts false, the TAG PartConnectionSettingsWithSecondaryTab shared
 * with the other corner tabs, and LConnectionTree_Tab2 pictures.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public LInnerCornerInnerTabProvider() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            // VInnerCornerInnerTab uses this same file name but reads it from the V folder, so
            // only BaseImagePath decides which picture set is shown.
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
