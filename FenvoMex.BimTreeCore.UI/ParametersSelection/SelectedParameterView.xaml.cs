/*
 * Code-behind for a control holding two data grids, each of which selects a row in response to key
 * presses.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using FenvoMex.Common.ExtensionMethods;

namespace FenvoMex.BimTreeCore.UI.ParametersSelection
{
	public partial class SelectedParameterView : UserControl
	{
		public SelectedParameterView()
		{
			InitializeComponent();
		}

		private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Any exception from SelectRowByKeyPress is swallowed, so a key press in the grid
			// never crashes the view.
			try
			{
				(sender as DataGrid)?.SelectRowByKeyPress(e.Key);
			}
			catch (Exception)
			{
				// ignored
			}
		}

		private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				(sender as DataGrid)?.SelectRowByKeyPress(e.Key);
			}
			catch (Exception)
			{
				// ignored
			}
		}
	}
}
