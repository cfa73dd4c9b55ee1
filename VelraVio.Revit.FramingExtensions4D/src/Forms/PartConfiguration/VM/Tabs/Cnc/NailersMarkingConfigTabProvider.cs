/*
 * Defines the position marking tab. It gets the TAG NailersMarkingConfigTab, which lacks the
 * Provider suffix of the class name, a localized caption, and the NailersMarking_Tab pictures from
 * the CNC image folder.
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
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider() : base()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            // When FRAME_HOST_TYPE is WallByCurveRegardlessOfProfile and the steel tool is off,
            // the path is left unchanged. The default pictures are then NailersMarking_Tab_2D.png
            // and NailersMarking_Tab_3D.png under Tabs\CNC.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
