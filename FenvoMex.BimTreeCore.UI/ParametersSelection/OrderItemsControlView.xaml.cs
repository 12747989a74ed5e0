/*
 * Code-behind for a user control whose content is defined in XAML.
 */
using System.Windows.Controls;

namespace FenvoMex.BimTreeCore.UI.ParametersSelection
{
	public partial class OrderItemsControlView : UserControl
	{
		public OrderItemsControlView()
		{
			InitializeComponent();
		}
	}
}
