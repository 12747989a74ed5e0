/*
 * Window code-behind that notifies its ViewModelBase data context on first load and asks it for
 * permission before closing.
 */
using System.ComponentModel;
using System.Windows;
using FenvoMex.Wpf.Extensions.Base;
using FenvoMex.Wpf.Preload;

namespace FenvoMex.BimTreeCore.UI.ParametersSelection
{
	public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
		{
            Preloader.Load();
            Closing += ViewClosing;
			Loaded += MainView_Loaded;
			InitializeComponent();
		}

        private void MainView_Loaded(object sender, RoutedEventArgs e)
		{
			((ViewModelBase)DataContext).ViewLoaded();
			// Unsubscribing keeps ViewLoaded from running again if WPF raises Loaded a second
			// time.
			Loaded -= MainView_Loaded;
		}


        private void ViewClosing(object sender, CancelEventArgs e)
		{
			var vm = (ViewModelBase)DataContext;
			// A false answer sets Cancel, so the window stays open.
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
