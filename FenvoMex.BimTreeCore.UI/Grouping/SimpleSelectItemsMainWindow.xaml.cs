/*
 * Hosts a ViewModelBase data context in a window: the view model is told once that the view has
 * loaded, and it can veto any attempt to close the window.
 */
using System.ComponentModel;
using System.Windows;
using FenvoMex.Wpf.Extensions.Base;
using FenvoMex.Wpf.Preload;

namespace FenvoMex.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Loaded can fire more than once in WPF, so removing the handler makes ViewLoaded run
            // a single time.
            Loaded -= MainView_Loaded;
        }


        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;
            // If the view model refuses, cancelling the event keeps the window open.
            if (!vm.CanClose(null)) { e.Cancel = true; return; }
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
