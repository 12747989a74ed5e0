using FenvoMex.Wpf.Extensions.Base;

namespace FenvoMex.Revit.Excel2R.UI.ViewModel
{
    /// <summary>
    /// View model of the question whether to update the selected views.
    /// </summary>
    public class SelectedViewsUpdateViewModel : ViewModelBase
    {
    }
}
