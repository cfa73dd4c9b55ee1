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
        /// The selectable items come from the XAML binding; after the window closes the caller
        /// reads the picked ones from ItemsList.SelectedItems.
        /// </summary>
        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
