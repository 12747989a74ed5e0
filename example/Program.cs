// Plays the CAD host's part for the add-in (FenvoMex.Revit.Excel2R): starts it with a ribbon, opens
// a document titled by the first argument and runs the tooltip commands, printing what the host
// would show.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using FenvoMex.Revit.Excel2R;
using FenvoMex.Revit.Excel2R.WinTooltip;

internal static class Program
{
    private static int Main(string[] args)
    {
        var title = args.Length > 0 ? args[0] : "Project1";
        var application = new UIControlledApplication();

        // The add-in's messages at start are modal: each is closed after a moment, as a user would.
        var closeMessages = new System.Windows.Forms.Timer { Interval = 2000 };
        closeMessages.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Close());
        closeMessages.Start();
        var result = new App().OnStartup(application);
        closeMessages.Stop();
        Console.WriteLine("OnStartup: " + result);
        if (result != Result.Succeeded)
            return 1;

        var button = application.GetRibbonPanels().SelectMany(panel => panel.GetItems()).Single();
        Console.WriteLine($"Main button: {button.ItemText}, picture {button.LargeImage.Width}x{button.LargeImage.Height}");

        var uiApp = new UIApplication { ActiveUIDocument = new UIDocument(new Document(title)) };
        Console.WriteLine("Opened document: " + title);
        string message = null;
        CmdTooltipOn.Execute(uiApp, ref message, new ElementSet());
        for (var end = DateTime.Now.AddSeconds(3); DateTime.Now < end; Thread.Sleep(50))
            Application.DoEvents();
        var tooltip = Application.OpenForms["JtTooltipForm"];
        Console.WriteLine($"Tooltip: \"{tooltip.Controls[0].Text}\" at {tooltip.Location}, cursor at {Control.MousePosition}");

        CmdTooltipOff.Execute(uiApp, ref message, new ElementSet());
        Console.WriteLine("Tooltip hidden: " + !tooltip.Visible);
        return 0;
    }
}
