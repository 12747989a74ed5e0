/*
 * Shows a WPF window either as a blocking dialog or as a non-blocking window, depending on a fixed
 * run mode, and reports the outcome as a nullable bool. Show first passes the window and a guid to
 * ModlessCommandState.Show, while ShowOpening displays the given window directly.
 */
using System.Windows;

namespace FenvoMex.CommonControls.UI.TreeConfiguration.Classes
{
    public class RunModeManager
    {
        /// <summary>
        /// The mode is readonly and never reassigned, so only the Modeless branches run.
        /// </summary>
        private readonly CommandRunMode _mode = CommandRunMode.Modeless;

        public bool? Show(Window window, string guid, out bool windowWasAlreadyOpened)
        {
            windowWasAlreadyOpened = false;
            switch (_mode)
            {
                case CommandRunMode.Modal:
                case CommandRunMode.SemiModal:
                    var openedWindow = ModlessCommandState.Show(window, guid, out windowWasAlreadyOpened);
                    // Gives null when ModlessCommandState.Show returns no window, otherwise the
                    // dialog result.
                    return openedWindow?.ShowDialog();
                case CommandRunMode.Modeless:
                    ModlessCommandState.Show(window, guid, out windowWasAlreadyOpened)?.Show();
                    // Returns true whether or not a window came back to show.
                    return true;
                default:
                    return null;
            }
        }

        public bool? ShowOpening(Window window)
        {
            switch (_mode)
            {
                case CommandRunMode.Modal:
                case CommandRunMode.SemiModal:
                    return window?.ShowDialog();
                case CommandRunMode.Modeless:
                    window.Show();
                    return true;
                default:
                    return null;
            }
        }
    }
}
