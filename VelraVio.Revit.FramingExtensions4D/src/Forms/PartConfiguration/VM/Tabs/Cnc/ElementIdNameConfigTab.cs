/*
 * Defines the element identification tab. It sets a fixed TAG, a localized caption whose lookup
 * also carries English text, and the CNC_Mark_Tab images that MouseMoveChangeImageTabBase shows by
 * default and swaps on hover.
 */
#region

using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;
#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab() : base()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Must follow the two image fields. With BaseImageName "CNC_Mark_Tab", the default
            // pictures resolve to CNC_Mark_Tab_2D.png and CNC_Mark_Tab_3D.png in the CNC folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
