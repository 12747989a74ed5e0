/*
 * Code-behind for a user control that runs Preloader.Load before building its content from XAML.
 */
using System.Windows.Controls;
using FenvoMex.Wpf.Preload;

namespace FenvoMex.BimTreeCore.UI.Grouping
{
	public partial class SimpleSelectItemsView : UserControl
    {
		public SimpleSelectItemsView()
		{
            Preloader.Load();
            InitializeComponent();
		}
	}
}
