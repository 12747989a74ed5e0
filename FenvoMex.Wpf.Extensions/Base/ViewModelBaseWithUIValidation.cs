using System.Windows;

namespace FenvoMex.Wpf.Extensions.Base
{
    /// <summary>
    /// View model that knows the window showing it.
    /// </summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
        public FrameworkElement ParentUIControl { get; set; }
    }
}
