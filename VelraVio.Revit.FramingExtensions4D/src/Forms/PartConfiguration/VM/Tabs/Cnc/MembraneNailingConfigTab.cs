/*
 * Defines the membrane nailing tab. It has a fixed TAG, a localized caption, and the
 * MembraneNailing_Tab images from the CNC folder, which MouseMoveChangeImageTabBase shows by
 * default and swaps while a caption group is hovered.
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
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab() : base()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/VelraVio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            // With this BaseImageName, a hovered group whose DisplayImage is "X" changes the 2D
            // picture to MembraneNailing_Tab_2D_X.png until the mouse leaves.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
