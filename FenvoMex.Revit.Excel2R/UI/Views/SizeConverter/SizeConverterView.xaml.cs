using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.SizeConverter;

/// <summary>
/// Interaction logic for SizeConverterView.xaml
/// </summary>
public partial class SizeConverterView : UserControl
{
    public SizeConverterView()
    {
        InitializeComponent();
    }
}
