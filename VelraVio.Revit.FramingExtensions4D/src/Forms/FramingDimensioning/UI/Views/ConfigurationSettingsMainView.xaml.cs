/*
 * Shows the configuration settings dialog and ties its closing to the view model in both
 * directions. When the view model raises Close, CloseView applies the given result and closes the
 * window. When the user closes the window any other way, ViewClosing calls the view model's
 * CloseView(false), sets DialogResult to false and clears the DataContext.
 */
using VelraVio.Common.UI.ViewInitialization;
using VelraVio.Common.UI.ViewInitialization.ViewInitiliazers;
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        #region Public Constructors

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        #endregion Public Constructors

        #region Private Methods

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaches itself first so this handler cannot run a second time.
            Closing -= ViewClosing;

            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            (DataContext as ConfigurationSettingsMainViewModel).CloseView(false);

            DialogResult = false;

            // Clearing the DataContext cuts the bindings' link to the view model as the window
            // closes.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing the Closing handler before Close keeps ViewClosing from overwriting the
            // result with false and calling back into the view model.
            Closing -= ViewClosing;

            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;

            DialogResult = result;

            this.Close();
        }
    }

    #endregion Private Methods
}
