/*
 * Defines the V-connection tab for inner corner, inner sheathing. It has the TAG
 * PartConnectionSettingsWithSecondaryTab, an IsModification flag that starts false, and
 * LConnectionTree_Tab2 pictures read from the V folder.
 */
#region

using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; } = false;

        public VInnerCornerInnerTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            // The L-prefixed stem matches LInnerCornerInnerTabProvider's, so only the V folder in
            // BaseImagePath keeps the two tabs' pictures apart.
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }
    }
}
