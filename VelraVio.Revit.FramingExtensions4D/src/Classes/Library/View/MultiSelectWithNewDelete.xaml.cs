/*
 * Code-behind for a WPF user control whose layout is declared entirely in XAML, which the
 * constructor loads.
 */
using System.Windows.Controls;

namespace VelraVio.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
