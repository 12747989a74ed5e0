using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for Excel2RevitView.xaml
/// </summary>
public partial class Excel2RevitView : UserControl
{
    public Excel2RevitView()
    {
        InitializeComponent();
    }
}
