/*
 * Defines the interior sheathing nailing tab, whose tab caption and group box caption are chosen
 * by the caller. Each caption is looked up from a localization code passed together with a default
 * text. Its images are the same CNC_Nailing_Tab1 set used by CncNailingTab and
 * ExteriorSheatingNailingTab.
 */
#region

using System.Xml.Serialization;
using Ac.Mui;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using VelraVio.Wpf.Utilities;

#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault) : base()
        {
            // ExteriorSheatingNailingTab has the same constructor shape and the same images, so
            // this TAG is the only fixed text that sets this tab apart.
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
