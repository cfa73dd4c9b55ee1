/*
 * Defines the L-connection tab for outer corner, outer sheathing. It has a localized caption, an
 * IsModification flag that starts false, the TAG PartConnectionSettingsWithSecondaryTab shared
 * with the other corner tabs, and LConnectionTree_Tab3 pictures.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public LOuterCornerOuterTabProvider() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            // VOuterCornerOuterTab uses this same file name but reads it from the V folder, so
            // only BaseImagePath decides which picture set is shown.
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
