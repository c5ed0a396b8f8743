/*
 * A TextBlock whose inline content can be bound. It adds an Inlines dependency property that hides
 * the base Inlines, and each change to it replaces the block's inlines.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class TextBlockEx : TextBlock
    {
        public static readonly DependencyProperty InlinesProperty =
           DependencyProperty.Register("Inlines", typeof(IEnumerable<Inline>), typeof(TextBlockEx),
           new FrameworkPropertyMetadata(null, OnInlinesChanged));

        public new IEnumerable<Inline> Inlines
        {
            get { return (IEnumerable<Inline>)GetValue(InlinesProperty); }
            set { SetValue(InlinesProperty, value); }
        }

        /// <summary>
        /// Goes through the base TextBlock.Inlines and clears it before adding the new sequence, so
        /// the inlines are replaced, not appended.
        /// </summary>
        public static void OnInlinesChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var textBlock = obj as TextBlock;
            if (textBlock != null)
            {
                textBlock.Inlines.Clear();
                // A null new value leaves the inlines cleared.
                if (args.NewValue != null)
                    textBlock.Inlines.AddRange((IEnumerable<Inline>)args.NewValue);
            }

        }
    }
}
