using FenvoMex.Wpf.Extensions.Base;

namespace FenvoMex.Revit.Excel2R.UI.ViewModel.Create
{
    /// <summary>
    /// View model of the create window.
    /// </summary>
    public class Excel2RevitViewModel : ViewModelBaseWithUIValidation
    {
    }
}
