// Stand-in for the CAD host's UI results and task dialog (Autodesk.Revit.UI): the dialog's
// title and text are written to the console.
using System;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Succeeded,
        Failed,
        Cancelled
    }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
