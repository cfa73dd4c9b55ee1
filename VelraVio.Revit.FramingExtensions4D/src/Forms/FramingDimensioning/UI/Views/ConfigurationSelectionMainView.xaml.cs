/*
 * Shows a selection dialog bound to a details view model and closes it when the view model raises
 * Close, passing that event's bool on as the DialogResult. The optional initializer adjusts the
 * window after the XAML loads; the one-argument constructor supplies an empty initializer. Both
 * ways of closing detach from the view model's Close event, so it no longer points at this window.
 */
using VelraVio.Common.UI.ViewInitialization;
using VelraVio.Common.UI.ViewInitialization.ViewInitiliazers;
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using VelraVio.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        #region Public Constructors

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();

            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Runs on every close, including the title-bar button, and only detaches; DialogResult is
        /// left as it was.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            (DataContext as ViewModelBaseForDetails).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            (DataContext as ViewModelBaseForDetails).Close -= CloseView;

            // Setting DialogResult requires the window to have been opened with ShowDialog.
            DialogResult = result;

            this.Close();
        }

        #endregion Private Methods
    }
}
