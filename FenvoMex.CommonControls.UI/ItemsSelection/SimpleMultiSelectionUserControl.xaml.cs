/*
 * WPF user control code-behind whose only work here is loading the content defined in its XAML.
 */
using System.Windows.Controls;

namespace FenvoMex.CommonControls.UI.ItemsSelection
{
	/// <summary>
	/// Interaction logic for SimpleMultiSelectionUserControl.xaml
	/// </summary>
	public partial class SimpleMultiSelectionUserControl : UserControl
	{
		public SimpleMultiSelectionUserControl()
		{
			// Builds the control's element tree from the compiled XAML; without this call the
			// control stays empty.
			InitializeComponent();
		}
	}
}
