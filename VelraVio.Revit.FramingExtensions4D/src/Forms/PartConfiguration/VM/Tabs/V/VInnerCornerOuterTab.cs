/*
 * Defines the V-connection tab for inner corner, outer sheathing. It has the shared corner TAG, an
 * IsModification flag that starts false, and LConnectionTree_Tab4 pictures read from the V folder.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public VInnerCornerOuterTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            // The L-prefixed stem matches LInnerCornerOuterTabProvider's, so only the V folder in
            // BaseImagePath keeps the two tabs' pictures apart.
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }
    }
}
