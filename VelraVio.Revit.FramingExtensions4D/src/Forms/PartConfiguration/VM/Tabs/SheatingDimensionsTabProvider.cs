/*
 * Defines the sheathing dimensions tab. Its TAG equals its BaseImageName,
 * SheathingDimensionsTree_Tab1, and its pictures come from the SheatingDimensions folder.
 */
using VelraVio.Revit.FramingExtensions4D;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// With no explicit base call, the parameterless base constructor runs, so the add and
        /// remove actions are null as in the other tabs.
        /// </summary>
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
