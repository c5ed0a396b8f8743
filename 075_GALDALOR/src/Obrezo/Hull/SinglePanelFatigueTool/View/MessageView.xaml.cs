/*
 * Code-behind for a message list view: double-clicking the grid shows the current Message's type,
 * time, text, description and, when present, its reference object and exception in a modal box.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;

using GALDALOR.Common;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
    /// Delivers view for messages
    /// </summary>
    public partial class MessageView : UserControl
    {
        public MessageView()
        {
            InitializeComponent();
        }

        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Reads the grid's current item, so a null or non-Message item makes the double-click
            // do nothing.
            if (grid.CurrentItem is GALDALOR.Common.Message)
            {
                GALDALOR.Common.Message msg = (GALDALOR.Common.Message)grid.CurrentItem;
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0} given {1}\n\n", msg.Type.ToString(), msg.Time.ToString());
                sb.AppendFormat("Message:\n{0}\n\n", msg.Text);
                sb.AppendFormat("Description:\n{0}\n\n", msg.Description);
                // Sections for a null reference object or exception are left out entirely.
                if (msg.ReferenceObject != null)
                    sb.AppendFormat("Ref. object:\n{0}\n\n", msg.ReferenceObject.ToString());
                if (msg.RelatedException != null)
                    sb.AppendFormat("Exception:\n{0}\n\n", msg.RelatedException.GetAllMessages("- "));
                MessageBox.Show(sb.ToString(), "Message");
            }
        }
    }
}
