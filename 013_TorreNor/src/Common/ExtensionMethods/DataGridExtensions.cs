using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace TorreNor.Common.ExtensionMethods;

public static class DataGridExtensions
{
    /// <summary>
    /// For a letter or digit key, selects the next row after the selected one, wrapping round,
    /// whose first column's text starts with that character (case ignored), and scrolls it into
    /// view. Any other key, or no such row, leaves the selection as it is.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid grid, Key key)
    {
        char? character = key >= Key.A && key <= Key.Z ? (char)('A' + (key - Key.A))
            : key >= Key.D0 && key <= Key.D9 ? (char)('0' + (key - Key.D0))
            : key >= Key.NumPad0 && key <= Key.NumPad9 ? (char)('0' + (key - Key.NumPad0))
            : null;
        if (character == null || grid.Columns.Count == 0) return;

        var items = grid.Items.Cast<object>().ToList();
        for (var step = 1; step <= items.Count; step++)
        {
            var item = items[(grid.SelectedIndex + step + items.Count) % items.Count];
            // The clipboard content is the cell's bound text, also for rows not yet realized.
            var text = grid.Columns[0].OnCopyingCellClipboardContent(item)?.ToString();
            if (text == null || !text.StartsWith(character.ToString(), StringComparison.OrdinalIgnoreCase)) continue;
            grid.SelectedItem = item;
            grid.ScrollIntoView(item);
            return;
        }
    }
}
