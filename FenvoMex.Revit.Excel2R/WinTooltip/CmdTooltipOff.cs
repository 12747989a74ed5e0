/*
 * Read-only Revit command that creates a new App, calls its HideForm with the UIApplication, and
 * always reports success.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace FenvoMex.Revit.Excel2R.WinTooltip
{
    [Transaction(TransactionMode.ReadOnly)]
    public static class CmdTooltipOff
    {
        public static Result Execute(UIApplication uiApp, ref string message, ElementSet elements)
        {
            App app = new App();
            app.HideForm(uiApp);
            return Result.Succeeded;
        }
    }
}
