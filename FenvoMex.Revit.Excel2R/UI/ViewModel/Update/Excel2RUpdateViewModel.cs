using FenvoMex.Wpf.Extensions.Base;

namespace FenvoMex.Revit.Excel2R.UI.ViewModel.Update
{
    /// <summary>
    /// View model of the update window.
    /// </summary>
    public class Excel2RUpdateViewModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// Whether the window changed anything in the host's model; the window's dialog result.
        /// </summary>
        public bool AnyChangeToRevit { get; set; }
    }
}
