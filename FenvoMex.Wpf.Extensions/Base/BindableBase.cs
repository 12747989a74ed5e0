using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvoMex.Wpf.Extensions.Base
{
    /// <summary>
    /// Base class that tells bindings when a property changes.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
