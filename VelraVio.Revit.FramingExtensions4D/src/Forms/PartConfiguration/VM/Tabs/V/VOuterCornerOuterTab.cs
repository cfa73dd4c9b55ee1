/*
 * Defines the V-connection tab for outer corner, outer sheathing. It has the shared corner TAG, an
 * IsModification flag that starts false, and LConnectionTree_Tab3 pictures read from the V folder.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public VOuterCornerOuterTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            // The L-prefixed stem matches LOuterCornerOuterTabProvider's, so only the V folder in
            // BaseImagePath keeps the two tabs' pictures apart.
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }
    }
}
