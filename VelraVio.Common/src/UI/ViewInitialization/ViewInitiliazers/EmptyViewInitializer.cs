using System.Windows;

namespace VelraVio.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the view as its XAML made it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
