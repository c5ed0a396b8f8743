using System.Windows;
using System.Windows.Controls;


namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
    /// DataGrid that copies with headers, but drops the header row when only part of the columns is
    /// selected.
    /// </summary>
    public class DataGridAutoHeaderCopy : DataGrid
    {
        public DataGridAutoHeaderCopy()
        {
            // Set before the copy mode so that a partial selection yields data rows only.
            this.IncludeHeadersOnlyIfAllColumns = true;
            this.ClipboardCopyMode = DataGridClipboardCopyMode.IncludeHeader;
        }

        /// <summary>
        /// Returning without calling the base method leaves that row out of the clipboard content.
        /// </summary>
        protected override void OnCopyingRowClipboardContent(DataGridRowClipboardEventArgs args)
        {
            // If the copy operation wants to copy the column headers and the grid is not displaying all of the columns do not include the column headers
            // This matches the intended functionality of EndColumnDisplayIndex
            if (args.IsColumnHeadersRow && this.IncludeHeadersOnlyIfAllColumns)
                if (args.EndColumnDisplayIndex - args.StartColumnDisplayIndex < (this.Columns.Count - 1))
                    return;
            //We don't want to copy placeholder row
            if (args.Item != null && args.Item.ToString() == "{NewItemPlaceholder}")
                return;
            base.OnCopyingRowClipboardContent(args);
        }

        public bool IncludeHeadersOnlyIfAllColumns { get; set; }
    }
}
