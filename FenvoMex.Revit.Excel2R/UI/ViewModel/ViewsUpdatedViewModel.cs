using FenvoMex.Wpf.Extensions.Base;

namespace FenvoMex.Revit.Excel2R.UI.ViewModel
{
    /// <summary>
    /// View model of the report of updated views.
    /// </summary>
    public class ViewsUpdatedViewModel : ViewModelBase
    {
    }
}
