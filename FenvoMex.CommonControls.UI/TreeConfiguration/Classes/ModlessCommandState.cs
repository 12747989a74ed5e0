using System.Collections.Generic;
using System.Windows;

namespace FenvoMex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Keeps one window open per command guid.
    /// </summary>
    public static class ModlessCommandState
    {
        private static readonly Dictionary<string, Window> OpenWindows = new Dictionary<string, Window>();

        /// <summary>
        /// When a window of this guid is still open, it is brought to the front and null comes
        /// back; otherwise the given window is registered until it closes, and comes back to be
        /// shown.
        /// </summary>
        public static Window Show(Window window, string guid, out bool windowWasAlreadyOpened)
        {
            if (OpenWindows.TryGetValue(guid, out var openWindow))
            {
                windowWasAlreadyOpened = true;
                if (openWindow.WindowState == WindowState.Minimized)
                    openWindow.WindowState = WindowState.Normal;
                openWindow.Activate();
                return null;
            }

            windowWasAlreadyOpened = false;
            OpenWindows[guid] = window;
            window.Closed += (sender, args) => OpenWindows.Remove(guid);
            return window;
        }
    }
}
