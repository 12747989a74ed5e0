namespace FenvoMex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Created by the preloader so that this library is loaded.
    /// </summary>
    public class HelpItem
    {
    }
}
