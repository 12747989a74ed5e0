/*
 * Code-behind whose radio-button Checked handler and IsEnabledChanged handler both route into the
 * shared CallValidationOnUIElements method.
 */
using System.Windows;
using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for ExcelAvailableSheetsView.xaml
/// </summary>
public partial class ExcelAvailableSheetsView : UserControl
{

    public ExcelAvailableSheetsView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Both triggers call the same method, so any validation added there runs for either event.
    /// </summary>
    private void radioButtonCreateView_Checked(object sender, RoutedEventArgs e)
    {
        CallValidationOnUIElements();
    }

    private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        CallValidationOnUIElements();
    }

    private void CallValidationOnUIElements()
    {
    }
}
