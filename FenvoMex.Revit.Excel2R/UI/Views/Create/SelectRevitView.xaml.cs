/*
 * Pushes the view-name text box value back to its binding source when a radio button is checked or
 * the enabled state changes, so that binding's validation runs again.
 */
using System.Windows;
using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for SelectRevitView.xaml
/// </summary>
public partial class SelectRevitView : UserControl
{

    public SelectRevitView()
    {
        InitializeComponent();
    }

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
        // The null checks skip the update when the text box or its Text binding is absent.
        textBoxViewName?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
    }
}
