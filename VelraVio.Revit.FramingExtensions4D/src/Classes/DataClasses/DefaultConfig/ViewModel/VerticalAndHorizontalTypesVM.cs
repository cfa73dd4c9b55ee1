/*
 * Pairs two TypeSettingsVM objects, for vertical and horizontal elements; neither is created here,
 * so both start null.
 */
namespace VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }

    }
}
