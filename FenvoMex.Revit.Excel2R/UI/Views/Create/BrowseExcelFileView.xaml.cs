using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for BrowseExcelFileView.xaml
/// </summary>
public partial class BrowseExcelFileView : UserControl
{
    public BrowseExcelFileView()
    {
        InitializeComponent();
    }
}
