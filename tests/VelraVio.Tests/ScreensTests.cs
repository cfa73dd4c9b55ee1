/*
 * These tests check that Preloader.Load brings a fixed set of libraries into the current
 * AppDomain. They also check that DimensionConfigurationMainViewModel loads its three sides,
 * applies the Front visibility rule and reports its close result through the Close event.
 */
using System;
using System.Linq;
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using VelraVio.Wpf.Preload;
using Xunit;

namespace VelraVio.Tests
{
    public class ScreensTests
    {
        [Fact]
        public void PreloaderLoad_LoadsTheLibraries()
        {
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetName().Name).ToList();
            // Assert.Subset passes when every listed name is among the loaded assemblies; other
            // assemblies may be loaded too.
            Assert.Subset(loaded.ToHashSet(), new[] { "VelraVio.Wpf.Extensions", "VelraVio.Wpf.Styles", "VelraVio.Wpf.Controls", "VelraVio.Common", "Ac.WpfControls",
                "VelraVio.TreeListViewControl", "VelraVio.HelpWindow", "VelraVio.Microsoft.Xaml.Behaviors", "VelraVio.DataAnalytics" }.ToHashSet());
        }

        [Fact]
        public void DimensionConfigurationModel_LoadsSidesAndVisibilityRuleAndCloses()
        {
            var viewModel = new DimensionConfigurationMainViewModel();
            viewModel.Load();

            // Load fills the sides in the order Front, Back, Side.
            Assert.Equal("Front,Back,Side", string.Join(",", viewModel.DimensionSides.Select(side => side.Position)));
            var visibility = viewModel.Visibility;
            // Here the rule applies as soon as the properties are set, with no handler call.
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Front = false;
            visibility.Side = true;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            bool? closedWith = null;
            viewModel.Close += result => closedWith = result;
            viewModel.CloseView(true);
            Assert.True(closedWith);
            // The command takes the text "False" and passes false to Close, replacing the true
            // from the call before.
            viewModel.CloseCommand.Execute("False");
            Assert.False(closedWith);
        }
    }
}
