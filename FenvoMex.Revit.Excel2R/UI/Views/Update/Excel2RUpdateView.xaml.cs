/*
 * WPF update dialog for an Excel2RUpdateViewModel. The window gives itself to the view model as
 * its parent control and attaches its handlers before InitializeComponent. It runs ViewLoaded
 * once, after the first load. Every close passes through ViewClosing, where the view model's
 * CanClose can veto it and AnyChangeToRevit becomes the dialog result. Hyperlinks in the grid open
 * through the shell.
 */
using FenvoMex.Revit.Excel2R.UI.ViewModel.Update;
using FenvoMex.Wpf.Extensions.Base;
using System.Diagnostics;
using System.Windows;
using System.Windows.Documents;

namespace FenvoMex.Revit.Excel2R.UI.Views.Update
{
    /// <summary>
    /// Interaction logic for Excel2RUpdateView.xaml
    /// </summary>
    public partial class Excel2RUpdateView : Window
    {
        /// <summary>
        /// Создаем и инициализируем View и назначаем ему ViewModel 
        /// </summary>
        /// <param name="viewModel">ViewModel</param>
        public Excel2RUpdateView(Excel2RUpdateViewModel viewModel)
        {
            FenvoMex.Wpf.Preload.Preloader.Load();
            viewModel.ParentUIControl = this;
            this.DataContext = viewModel;
            this.Closing += ViewClosing;
            this.Loaded += Excel2RUpdateView_Loaded;
            viewModel.Close += CloseView;
            InitializeComponent();
        }

        /// <summary>
        /// The handler removes itself, so ViewLoaded runs only for the first Loaded event.
        /// </summary>
        private void Excel2RUpdateView_Loaded(object sender, RoutedEventArgs e)
        {
            (DataContext as Excel2RUpdateViewModel).ViewLoaded();
            this.Loaded -= Excel2RUpdateView_Loaded;
        }

        /// <summary>
        /// A false result from CanClose(null) cancels the close. Otherwise, detaching CloseView
        /// first means any Close event the model raises from CloseView(true) does not reach this
        /// window.
        /// </summary>
        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var model = this.DataContext as ViewModelBaseWithUIValidation;
            if (!model.CanClose(null))
            {
                e.Cancel = true;
            }
            else
            {
                this.DialogResult = (this.DataContext as Excel2RUpdateViewModel).AnyChangeToRevit;
                model.Close -= CloseView;
                model.CloseView(true);
            }
        }

        /// <summary>
        /// Закрыть окно
        /// </summary>
        /// <param name="result">Вернувшееся значение</param>
        private void CloseView(bool result)
        {
            DialogResult = result;
            var model = this.DataContext as Excel2RUpdateViewModel;
            model.Close -= CloseView;
            this.Close();
        }

        private void DG_Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The link's absolute URI is started with shell execution, so the system's default
                // handler opens it. Any failure, including a sender that is not a Hyperlink, shows
                // an informational message titled with the component's display name.
                Process.Start(new ProcessStartInfo((e.OriginalSource as Hyperlink).NavigateUri.AbsoluteUri) { UseShellExecute = true });
            }
            catch
            {
                MessageBox.Show(Ac.Mui.Localization.GetString("messageNoFile_UrlCheck"), CurrentComponent.Component.DisplayName, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
