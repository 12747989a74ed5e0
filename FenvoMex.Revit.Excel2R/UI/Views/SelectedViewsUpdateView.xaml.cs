/*
 * WPF dialog bound to a SelectedViewsUpdateViewModel. The view model's Close event sets
 * DialogResult and closes the window. Both handlers are detached on that path.
 */
using FenvoMex.Revit.Excel2R.UI.ViewModel;
using System.Windows;

namespace FenvoMex.Revit.Excel2R.UI.Views
{
    /// <summary>
    /// Interaction logic for SelectedViewsUpdateView.xaml
    /// </summary>
    public partial class SelectedViewsUpdateView : Window
    {
        /// <summary>
        /// Создаем и инициализируем View и назначаем ему ViewModel 
        /// </summary>
        /// <param name="viewModel">ViewModel</param>
        public SelectedViewsUpdateView(SelectedViewsUpdateViewModel viewModel)
        {
            FenvoMex.Wpf.Preload.Preloader.Load();
            InitializeComponent();
            this.DataContext = viewModel;

            // Once loaded, the width is forced to 300.
            this.Loaded += SelectedViewsUpdateView_Loaded;
            viewModel.Close += CloseView;
        }
        private void SelectedViewsUpdateView_Loaded(object sender, RoutedEventArgs e)
        {
            this.Width = 300;
        }

        /// <summary>
        /// DialogResult is set before Close so that a ShowDialog caller receives the result.
        /// Detaching the handlers keeps the view model from calling back into a closed window.
        /// </summary>
        private void CloseView(bool result)
        {
            DialogResult = result;

            var model = this.DataContext as SelectedViewsUpdateViewModel;
            model.Close -= CloseView;
            this.Loaded -= SelectedViewsUpdateView_Loaded;
            this.Close();
        }
    }
}
