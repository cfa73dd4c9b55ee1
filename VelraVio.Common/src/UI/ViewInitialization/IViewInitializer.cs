using System.Windows;

namespace VelraVio.Common.UI.ViewInitialization
{
    /// <summary>
    /// Adjusts a view once its XAML is loaded, before its data context is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
