/*
 * Defines the T-connection tab for inner sheathing. It has the shared TAG
 * PartConnectionSettingsWithSecondaryTab, a localized caption, an IsModification flag that starts
 * false, and TConnectionTree_Tab1 pictures from the T image folder.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public ConnectionTabProvider() : base()
        {
            // The L and V corner tabs use this same TAG, so it does not single out the
            // T-connection tab.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
