/*
 * Holds five RuleParameterExtended values as plain settable auto-properties, with no logic or
 * validation; each stays null until a caller assigns it.
 */
using VelraVio.Revit.FramingExtensions4D.Forms.RP;

namespace VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
