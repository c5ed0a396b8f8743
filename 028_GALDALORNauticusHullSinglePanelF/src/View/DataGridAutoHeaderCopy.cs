using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
        /// <summary>
        /// Windows WPF grid class that copies headers only once to clipboard.
        /// Designed for easy copy to, from and between Excel documents.
        /// Copied from http://stackoverflow.com/questions/2831697/how-to-programatically-copy-all-data-from-a-wpf-datagrid 
        /// and http://stackoverflow.com/questions/4773015/can-i-add-a-property-to-c-sharp-inherited-classes
        /// </summary>
        public class DataGridAutoHeaderCopy : DataGrid {

                public DataGridAutoHeaderCopy() {
                    // Defaults to true. Header rows are always offered because of IncludeHeader,
                    // and the override below filters them.
                    this.IncludeHeadersOnlyIfAllColumns = true;
                    this.ClipboardCopyMode = DataGridClipboardCopyMode.IncludeHeader;
                }

                /// <summary>
                /// When user choose the header, all the columns are included in clipboard that is copied
                /// </summary>
                protected override void OnCopyingRowClipboardContent(DataGridRowClipboardEventArgs args) {
                    // The header row is dropped unless the copied range spans all columns. For
                    // example, with 5 columns, copying display indexes 1..3 gives 2 < 4, so no
                    // header is copied. Copying 0..4 gives 4 < 4, which is false, so the header is
                    // kept.
                    if (args.IsColumnHeadersRow && this.IncludeHeadersOnlyIfAllColumns && (args.EndColumnDisplayIndex - args.StartColumnDisplayIndex) < (this.Columns.Count - 1)) {
                        return;
                    }
                    // Skips the empty new-row placeholder, so that no blank line lands in the
                    // spreadsheet.
                    if (args.Item != null && args.Item.ToString() == "{NewItemPlaceholder}") {
                        return;
                    }
                    base.OnCopyingRowClipboardContent(args);
                }

                /// <summary>Copy headers only if we copy all columns (set false to autocopy all headers even if you choose one row et)
                /// Workaround from http://stackoverflow.com/questions/2831697/how-to-programatically-copy-all-data-from-a-wpf-datagrid
                /// </summary>
                public bool IncludeHeadersOnlyIfAllColumns { get; set; }
        }
}
