namespace VelraVio.Wpf.Extensions
{
    /// <summary>
    /// Created by VelraVio.Wpf.Preload.Preloader only so that the runtime loads this library.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
