namespace FenvoMex.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader so that this library is loaded.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
