/*
 * WPF dialog bound to a ViewsUpdatedViewModel. It fixes its width at 300 once loaded, and closes
 * with the result passed through the view model's Close event, detaching its handler first.
 */
using FenvoMex.Revit.Excel2R.UI.ViewModel;
using System.Windows;

namespace FenvoMex.Revit.Excel2R.UI.Views
{
    /// <summary>
    /// Interaction logic for ViewsUpdatedView.xaml
    /// </summary>
    public partial class ViewsUpdatedView : Window
    {
        /// <summary>
        /// Создаем и инициализируем View и назначаем ему ViewModel 
        /// </summary>
        /// <param name="viewModel">ViewModel</param>
        public ViewsUpdatedView(ViewsUpdatedViewModel viewModel)
        {
            FenvoMex.Wpf.Preload.Preloader.Load();
            InitializeComponent();
            this.DataContext = viewModel;

            this.Loaded += ViewsUpdatedView_Loaded;
            viewModel.Close += CloseView;
        }
        private void ViewsUpdatedView_Loaded(object sender, RoutedEventArgs e)
        {
            this.Width = 300;
        }

        private void CloseView(bool result)
        {
            // Set before Close so that a ShowDialog caller receives the result.
            DialogResult = result;

            var model = this.DataContext as ViewsUpdatedViewModel;

            model.Close -= CloseView;
            this.Close();
        }
    }
}
