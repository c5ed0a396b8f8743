/*
 * Shows a grid of messages and, on double-click, opens a message box with the full details of the
 * current message.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Common;
using System.Text;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// Contro for showing messages. Note the content of the datagrid in xaml!
    /// </summary>
    public partial class MessageView : System.Windows.Controls.UserControl {

    /// <summary>
    /// Init.
    /// </summary>
        public MessageView() {
            InitializeComponent();
        }
        /// <summary>
        /// Reads grid.CurrentItem rather than the event source, so items that are not a Message are
        /// ignored.
        /// </summary>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (grid.CurrentItem is GALDALOR.Common.Message) {
                GALDALOR.Common.Message msg = (GALDALOR.Common.Message)grid.CurrentItem;
                StringBuilder sb = new StringBuilder();
                // Each section ends with a blank line; text and description are always written,
                // even when empty.
                sb.AppendFormat("{0} given {1}\n\n", msg.Type.ToString(), msg.Time.ToString());
                sb.AppendFormat("Message:\n{0}\n\n", msg.Text);
                sb.AppendFormat("Description:\n{0}\n\n", msg.Description);
                // The optional sections follow, each added only when its value is non-null.
                if (msg.ReferenceObject != null) {
                    sb.AppendFormat("Ref. object:\n{0}\n\n", msg.ReferenceObject.ToString());
                }
                if (msg.RelatedException != null) {
                    sb.AppendFormat("Exception:\n{0}\n\n", Misc.GetAllMessages(msg.RelatedException, "- "));
                }
                MessageBox.Show(sb.ToString(), "Message");
            }
        }
    }
}
