using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace FenvoMex.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly reporting this assembly rather than a caller's, which
    /// could happen if the body were inlined into another assembly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }

    /// <summary>
    /// Forwards the container directly to Localization.SetControlsText, with nothing added here.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
}
