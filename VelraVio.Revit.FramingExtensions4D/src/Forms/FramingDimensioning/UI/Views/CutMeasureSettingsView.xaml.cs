/*
 * Code-behind for a user control that only loads its XAML; whatever it shows comes from the markup
 * and its bindings.
 */
using System.Windows.Controls;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        #region Public Constructors

        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors
    }
}
