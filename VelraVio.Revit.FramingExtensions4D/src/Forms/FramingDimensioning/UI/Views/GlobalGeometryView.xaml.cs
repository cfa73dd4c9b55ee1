/*
 * Code-behind for a user control whose constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        #region Public Constructors

        public GlobalGeometryView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors
    }
}
