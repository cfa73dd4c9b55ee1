/*
 * Defines the CNC nailing tab. It fixes the tab's TAG, uses one localized caption for both the tab
 * and its group box, and points the hover-image logic of MouseMoveChangeImageTabBase at the
 * CNC_Nailing_Tab1 pictures.
 */
#region

using Ac.Mui;
using VelraVio.Wpf.Extensions.EventsHandlers.WeakAction;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab() : base()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must run after BaseImagePath and BaseImageName are set, because it builds
            // CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png from them.
            SetDefaultImages();
        }
    }
}
