using System.Windows.Controls;

namespace VelraVio.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its look is its template, so a view sets the template that shows it.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
