/*
 * Code-behind for a user control that loads its XAML and then turns on GongSolutions drag and drop
 * for the OrderedMeasureDetails element.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        #region Public Constructors

        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // Marking it as both drag source and drop target lets items be dragged and dropped
            // within the same list.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }

        #endregion Public Constructors
    }
}
