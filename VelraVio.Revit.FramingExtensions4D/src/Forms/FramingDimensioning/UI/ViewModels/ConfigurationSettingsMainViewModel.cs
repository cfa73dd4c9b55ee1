/*
 * Adds nothing to ViewModelBaseForDetails, whose Close event and CloseCommand end the dialog.
 */
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
