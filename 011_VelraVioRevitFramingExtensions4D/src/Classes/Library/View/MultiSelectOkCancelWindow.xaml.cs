using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.UI;

namespace VelraVio.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {
        /// <summary>
        /// The window has no code-behind logic; OK and Cancel behaviour and the selectable items
        /// come from the XAML and its bindings.
        /// </summary>
        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();
        }
    }
}
