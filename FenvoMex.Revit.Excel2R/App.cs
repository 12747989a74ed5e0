using Autodesk.Revit.UI;
using FenvoMex.Revit.Excel2R.WinTooltip;
using FenvoMex.Revit.MenuBuilder;

namespace FenvoMex.Revit.Excel2R
{
    /// <summary>
    /// The add-in's start in the host: after the package check, puts the main button on a ribbon
    /// panel. Also shows and hides the tooltip for the tooltip commands.
    /// </summary>
    public class App : IExternalApplication
    {
        // One tooltip for all App instances: each command creates its own App.
        private static JtTooltipForm2 _tooltipForm;

        public Result OnStartup(UIControlledApplication application)
        {
            if (!CheckCurrentPackageAndSoftware.Check())
                return Result.Failed;

            var component = CurrentComponent.Component;
            var mainButton = new DropDownButton(CurrentComponentId.Id, component.DisplayName);
            // The badge shows when the package offers a newer version than the one installed.
            CurrentComponent.SetBitmapForMainButton(mainButton, component.Version > CurrentComponent.InstalledComponent.Version);
            mainButton.AddTo(application.CreateRibbonPanel(component.DisplayName));
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            _tooltipForm?.Hide();
            return Result.Succeeded;
        }

        /// <summary>
        /// Shows the title of the active document beside the cursor.
        /// </summary>
        public void ShowForm(UIApplication uiApp)
        {
            if (_tooltipForm == null || _tooltipForm.IsDisposed)
                _tooltipForm = new JtTooltipForm2();
            _tooltipForm.SetText(uiApp.ActiveUIDocument.Document.Title);
            _tooltipForm.Show();
        }

        public void HideForm(UIApplication uiApp)
        {
            _tooltipForm?.Hide();
        }
    }
}
