/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined content.
 */
namespace FenvoMex.CommonControls.UI.ItemsSelection {
    
    
    /// <summary>
    /// ListViewItemSelectionView
    /// </summary>
    public partial class ListViewItemSelectionView : System.Windows.Controls.UserControl {
        
        public ListViewItemSelectionView() {
            // Builds the markup's element tree; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
