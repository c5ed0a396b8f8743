using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
    /// A class to delivery copy/pastable versions of a TextBlock that has Inlines instead of the plain text that WPF requires
    /// copy/pastable right now is just ToString , but we could add HTML elements & someday Get/SetHtml for RTF/HTML conversions
    /// </summary>
    class InlineTextBlock : TextBlock
    {
        /// <summary>
        /// Flattens Runs into plain text for copying; line breaks become spaces and other inline
        /// kinds are dropped.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();
            foreach (Inline line in Inlines)
            {
                if (line is Run)
                {
                    output.Append((line as Run).Text);
                }
                else if (line is LineBreak)
                {
                    output.Append(" ");
                }
            }
            return output.ToString();
        }
    }
}
