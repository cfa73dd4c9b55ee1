using Ac.WpfControls;
using VelraVio.HelpWindow.ToolTipModlessWindow;
using VelraVio.TreeListViewControl.TreeListViewCustom;
using VelraVio.DataAnalytics;
using VelraVio.Microsoft.Xaml.Behaviors.Media;

namespace VelraVio.Wpf.Preload
{
    /// <summary>
    /// Purpose of this class is to preload some libraries into memory at the program startup.
    /// This ensures that the assemblies are available when they are needed to accomplish tasks asynchronously later.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Call once at startup, before background work needs these assemblies; each constructor
        /// runs only so the runtime loads the defining assembly, and the created objects are
        /// discarded.
        /// </summary>
        public static void Load()
        {
            // Libraries
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new IntegerUpDown();
            new TextChangedBehavior();
            new HelpItem();
            // Discarding each new object is intended: only the assembly load matters, so removing
            // a line that looks unused stops that library from being preloaded.
            new PlaySoundAction();

            // Force library to load into current domain.
            TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
