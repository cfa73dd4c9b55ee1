/*
 * WPF user control whose whole appearance comes from XAML; the constructor loads it and adds no
 * further behavior.
 */
using System.Windows.Controls;

namespace VelraVio.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            InitializeComponent();
        }
    }
}
