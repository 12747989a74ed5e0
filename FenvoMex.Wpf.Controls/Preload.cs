namespace FenvoMex.Wpf.Controls
{
    /// <summary>
    /// Created by the preloader so that this library is loaded.
    /// </summary>
    public class Preload
    {
    }
}
