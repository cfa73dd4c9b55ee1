/*
 * Defines the free-end end connection tab for sheathing. It shares the TAG
 * PartEndConnectionSettingsTab with the two start-end tabs and uses EndConnectionTree_Tab4
 * pictures from the Free-End-Outer folder.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider() : base()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // The pictures resolve to EndConnectionTree_Tab4_2D.png and
            // EndConnectionTree_Tab4_3D.png. The host type or the steel tool can move them under a
            // different image root.
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
