/*
 * Window that hosts an Excel2RevitViewModel: the view model closes it by raising Close with a
 * result, and any other close first asks the view model's CanClose.
 */
using FenvoMex.Revit.Excel2R.UI.ViewModel.Create;
using FenvoMex.Wpf.Extensions.Base;
using FenvoMex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for CreateMainView.xaml
/// </summary>
public partial class CreateMainView : Window
{
    public CreateMainView(Excel2RevitViewModel viewModel)
    {
        Preloader.Load();
        viewModel.ParentUIControl = this;
        DataContext = viewModel;
        Closing += ViewClosing;
        Loaded += CreateMainView_Loaded;

        viewModel.Close += CloseView;

        InitializeComponent();
    }

    /// <summary>
    /// Runs only once, because the handler removes itself after calling ViewLoaded.
    /// </summary>
    private void CreateMainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((Excel2RevitViewModel)DataContext).ViewLoaded();
        Loaded -= CreateMainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var viewModel = (ViewModelBaseWithUIValidation)DataContext;
        // A refused close cancels the event and leaves the Close subscription in place.
        if (!viewModel.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        viewModel.Close -= CloseView;

        viewModel.CloseView(true);
    }

    private void CloseView(bool result)
    {
        // The result becomes the return value of ShowDialog for whoever opened this window.
        DialogResult = result;
        ((Excel2RevitViewModel)DataContext).Close -= CloseView;
        Close();
    }
}
