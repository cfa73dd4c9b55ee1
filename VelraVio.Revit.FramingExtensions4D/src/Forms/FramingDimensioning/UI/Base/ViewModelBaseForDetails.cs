using System;
using System.ComponentModel;
using System.Windows.Input;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dialog view models: the dialog closes when the view model raises Close, with
    /// its argument as the dialog result.
    /// </summary>
    public class ViewModelBaseForDetails : INotifyPropertyChanged
    {
        public ViewModelBaseForDetails() => CloseCommand = new CloseViewCommand(this);

        public event Action<bool> Close;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Closes the dialog with the command parameter (True or False) as the result.</summary>
        public ICommand CloseCommand { get; }

        public void CloseView(bool result) => Close?.Invoke(result);

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private sealed class CloseViewCommand : ICommand
        {
            private readonly ViewModelBaseForDetails _viewModel;
            public CloseViewCommand(ViewModelBaseForDetails viewModel) => _viewModel = viewModel;
            public event EventHandler CanExecuteChanged { add { } remove { } }
            public bool CanExecute(object parameter) => true;
            public void Execute(object parameter) => _viewModel.CloseView(bool.Parse(parameter.ToString()));
        }
    }
}
