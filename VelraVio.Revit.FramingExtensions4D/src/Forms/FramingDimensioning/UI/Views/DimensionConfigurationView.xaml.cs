/*
 * Code-behind for the dimension configuration user control; it only loads its XAML, and the
 * content and bindings are defined in the markup.
 */
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows.Controls;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        #region Public Constructors

        public DimensionConfigurationView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors
    }
}
