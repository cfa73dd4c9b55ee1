/*
 * Code-behind for a WPF window whose content lives in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using VelraVio.Wpf.Preload;

namespace VelraVio.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Called first so its setup precedes loading the XAML markup.
            Preloader.Load();

            InitializeComponent();
        }
    }
}
