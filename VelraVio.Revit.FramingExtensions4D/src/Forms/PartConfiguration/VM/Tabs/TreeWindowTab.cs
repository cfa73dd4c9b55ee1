/*
 * Defines a plain tree tab whose caption and TAG come from the caller; it derives from
 * TreeViewTabProviderBase, so it has none of the hover-picture handling.
 */
#region

using VelraVio.Wpf.Extensions.Base;
using VelraVio.CommonControls.UI.TreeConfiguration.Classes;
using VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.Helpers;
using Autodesk.Revit.DB;
#endregion

namespace VelraVio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag) : base()
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
