using FenvoMex.Wpf.Extensions.Base;

namespace FenvoMex.Revit.Excel2R.UI.ViewModel.SizeConverter
{
    /// <summary>
    /// View model of the size converter window.
    /// </summary>
    public class SizeConverterMainViewModel : ViewModelBaseWithUIValidation
    {
    }
}
