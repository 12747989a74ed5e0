namespace FenvoMex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// How a command's window is shown.
    /// </summary>
    public enum CommandRunMode
    {
        Modal,
        SemiModal,
        Modeless
    }
}
