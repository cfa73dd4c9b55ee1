/*
 * Shows the dimension configuration dialog and calls the view model's Load once the window has
 * loaded. Closing is linked to the view model in the same two ways as in the settings dialog.
 * CloseView, raised by the view model, applies the result it is given. ViewClosing handles any
 * other close by reporting false to the view model, setting DialogResult to false and clearing the
 * DataContext.
 */
using VelraVio.Common.UI.ViewInitialization;
using VelraVio.Common.UI.ViewInitialization.ViewInitiliazers;
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using VelraVio.Wpf.Preload;
using System;
using System.ComponentModel;
using System.Windows;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        #region Public Constructors

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();

            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;
            this.Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        #endregion Public Constructors

        #region Private Methods

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;

            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            (DataContext as DimensionConfigurationMainViewModel).CloseView(false);

            DialogResult = false;

            // Drops the bindings' link to the view model once the window is closing.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Unhooked before Close so ViewClosing cannot replace the result with false.
            Closing -= ViewClosing;

            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;

            DialogResult = result;

            this.Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Unsubscribing first means the view model's Load runs only once, even if Loaded is
            // raised again.
            this.Loaded -= Load;

            (DataContext as DimensionConfigurationMainViewModel).Load();
        }

        #endregion Private Methods
    }
}
