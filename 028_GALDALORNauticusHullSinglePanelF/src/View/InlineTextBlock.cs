using System.Text;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// Text block whose string form joins the text of its runs, with line breaks as spaces
    /// </summary>
    internal class InlineTextBlock : TextBlock {

        /// <summary>
        /// Only top-level Run and LineBreak inlines contribute. Spans such as Bold add nothing. No
        /// inlines gives an empty string.
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            foreach (Inline inline in Inlines) {
                if (inline is Run) {
                    sb.Append((inline as Run).Text);
                } else if (inline is LineBreak) {
                    sb.Append(" ");
                }
            }
            return sb.ToString();
        }
    }
}
