using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for FillCollorImportView.xaml
/// </summary>
public partial class FillCollorImportView : UserControl
{
    public FillCollorImportView()
    {
        InitializeComponent();
    }
}
