using System.Windows.Controls;

namespace FenvoMex.Revit.Excel2R.UI.Views.Create;

/// <summary>
/// Interaction logic for TextAndLineStylesView.xaml
/// </summary>
public partial class TextAndLineStylesView : UserControl
{
    public TextAndLineStylesView()
    {
        InitializeComponent();
    }
}
