/*
 * Window that hosts a SizeConverterMainViewModel and links their lifetimes: the view model closes
 * the window by raising Close with a result, and closes started elsewhere are cancelled when
 * CanClose refuses.
 */
using FenvoMex.Revit.Excel2R.UI.ViewModel.SizeConverter;
using FenvoMex.Wpf.Extensions.Base;
using FenvoMex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace FenvoMex.Revit.Excel2R.UI.Views.SizeConverter;

/// <summary>
/// Interaction logic for SizeConverterMainView.xaml
/// </summary>
public partial class SizeConverterMainView : Window
{
    public SizeConverterMainView(SizeConverterMainViewModel viewModel)
    {
        // Called before InitializeComponent, so it runs ahead of building this window's XAML
        // content.
        Preloader.Load();
        DataContext = viewModel;
        Closing += ViewClosing;
        Loaded += SizeConverterMainView_Loaded;

        viewModel.Close += CloseView;

        InitializeComponent();
    }

    /// <summary>
    /// ViewLoaded is called on the first Loaded event only, because the handler then removes
    /// itself.
    /// </summary>
    private void SizeConverterMainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((SizeConverterMainViewModel)DataContext).ViewLoaded();
        Loaded -= SizeConverterMainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var viewModel = (ViewModelBaseWithUIValidation) DataContext;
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
        DialogResult = result;
        ((SizeConverterMainViewModel)DataContext).Close -= CloseView;
        Close();
    }
}
