/*
 * Collects user-facing messages as styled paragraphs in one shared flow document. Text messages
 * are skipped when the same string was already added since the last clear, and are built on the
 * application's dispatcher thread. Each new paragraph scrolls a hosting RichTextBox to the end.
 * Exceptions are written as one red paragraph holding the whole inner-exception chain, and
 * clearing empties both the paragraphs and the duplicate-tracking set.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Collections.Generic;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public class FlowMessages : FlowDocument
    {
        /// <summary>
        /// Created on first read of Instance; the private constructor means this is the only
        /// instance, shared by every caller.
        /// </summary>
        static FlowMessages _instance;
        public static FlowMessages Instance
        {
            get { return _instance ?? (_instance = new FlowMessages()); }
        }

        /// <summary>
        /// Every string passed to the text overload of Add since the last Clear; matching is exact
        /// and case-sensitive.
        /// </summary>
        private readonly HashSet<string> _addedMessages = new HashSet<string>();

        /// <summary>
        /// Size used when Add gets no fontSize, and always for exception paragraphs.
        /// </summary>
        public double FontSizeNormal { get; set; } = 12;

        private FlowMessages()
        {
        }

        public void Add(string msg, Brush foreground=null, Brush background = null, bool? isBold = null, bool? isItalic = null, double? fontSize = null)
        {
            // HashSet.Add returns false for a string already present, so repeated identical text
            // produces no second paragraph.
            if (_addedMessages.Add(msg) == false)
            {
                // Already added, skip
                return;
            }
            // Invoke runs the block synchronously on the UI thread, which owns this document, so
            // Add(string) can be called from other threads.
            Application.Current.Dispatcher.Invoke(
            new Action(() =>
            {
                Paragraph p = new Paragraph();
                // For example, with fontSize null and FontSizeNormal left at 12, the paragraph
                // gets size 12.
                p.FontSize = fontSize == null ? FontSizeNormal : (double)fontSize;
                if (foreground != null)
                {
                    p.Foreground = foreground;
                }
                if (background != null)
                {
                    p.Background = background;
                }
                // Null and false both mean "not set"; with both flags true the run is wrapped as
                // Bold(Italic(Run)).
                if (isBold == true)
                {
                    if (isItalic == true)
                    {
                        p.Inlines.Add(new Bold(new Italic(new Run(msg))));
                    }
                    else
                    {
                        p.Inlines.Add(new Bold(new Run(msg)));
                    }
                }
                else if(isItalic == true)
                {
                    p.Inlines.Add(new Italic(new Run(msg)));
                }
                else
                {
                    p.Inlines.Add(new Run(msg));
                }
                Blocks.Add(p);
                // Parent is set only while the document is hosted; scrolling keeps the newest
                // message in view.
                if (Parent is System.Windows.Controls.RichTextBox rtbParent)
                {
                    rtbParent.ScrollToEnd();
                }                
            }));
        }

        public void Add(Exception exc)
        {
            Paragraph p = new Paragraph();
            p.Foreground = Brushes.Red;
            p.FontSize = FontSizeNormal;
            Exception ex = exc;
            // Walks from the outermost exception inward, appending each message to the same
            // paragraph with no separator.
            while (ex != null)
            {
                p.Inlines.Add(ex.Message);
                ex = ex.InnerException;
            }
            Blocks.Add(p);
            if (Parent is System.Windows.Controls.RichTextBox rtbParent)
            {
                rtbParent.ScrollToEnd();
            }
        }

        public void Clear()
        {
            // Ensure duplicate message are added again after being cleared.
            _addedMessages.Clear();
            // Clear flow document
            Blocks.Clear();
        }
    }
}
