/*
 * Defines the V-connection tab for outer corner, inner sheathing. It has the shared corner TAG, an
 * IsModification flag that starts false, and LConnectionTree_Tab1 pictures read from the V folder.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public VOuterCornerInnerTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            // The L-prefixed stem matches LOutterCornerInnerTabProvider's, so only the V folder in
            // BaseImagePath keeps the two tabs' pictures apart.
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }
    }
}
