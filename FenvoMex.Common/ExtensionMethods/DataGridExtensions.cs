using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace FenvoMex.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects the next row after the current one, wrapping round, whose
        /// first column's text starts with that character, and scrolls it into view. Other keys
        /// change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string character;
            if (key >= Key.A && key <= Key.Z)
                character = ((char)('A' + (key - Key.A))).ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                character = ((char)('0' + (key - Key.D0))).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                character = ((char)('0' + (key - Key.NumPad0))).ToString();
            else
                return;

            if (dataGrid.Columns.Count == 0)
                return;
            var count = dataGrid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
                var text = dataGrid.Columns[0].OnCopyingCellClipboardContent(item)?.ToString();
                if (text != null && text.StartsWith(character, StringComparison.CurrentCultureIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
