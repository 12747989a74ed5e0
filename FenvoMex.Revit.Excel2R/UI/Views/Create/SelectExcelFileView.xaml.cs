using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for SelectExcelFileView.xaml
/// </summary>
public partial class SelectExcelFileView : UserControl
{
    public SelectExcelFileView()
    {
        InitializeComponent();
    }
}
