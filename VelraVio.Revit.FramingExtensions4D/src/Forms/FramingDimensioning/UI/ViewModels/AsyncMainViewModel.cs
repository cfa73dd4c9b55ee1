namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Data context of the collapsible main window.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
