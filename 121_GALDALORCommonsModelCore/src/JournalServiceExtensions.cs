using System;
using System.Linq;

namespace GALDALOR.Commons.ModelCore
{
    public static class JournalServiceExtensions
    {
        /// <summary>
        /// Create a disposable <see cref="JournalSuspensionScope"/> which source itself from the specified journalService.
        /// The journal stays suspended until the returned scope is disposed.
        /// </summary>
        /// <returns>A <see cref="JournalSuspensionScope"/> that suspend the <see cref="IJournalService"/> instantly.</returns> 
        public static JournalSuspensionScope Suspend(this IJournalService journalService)
        {
            return new JournalSuspensionScope(journalService);
        }

        /// <summary>
        /// Appends a comment to the journal. Any newlines are sorted into individual comments. Also to accomodate multiline comments,
        /// it will also strip away erroneous comment symbols.
        /// </summary>
        public static void AppendJavaScriptComment(this IJournalService journalService, string comment)
        {
            // Splits on each character of the platform newline and drops empty pieces, so blank
            // lines disappear. Leading slashes are removed before "// " is added, so "//x" becomes
            // "// x".
            var split = comment.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(x => ("// " + x.TrimStart('/')));
            journalService.Append(string.Join(Environment.NewLine, split));
        }
    }

    /// <summary>
    /// Suspends the journal for as long as it lives. Each construction calls BeginSuspend and each
    /// Dispose calls EndSuspend, so disposing twice ends the suspension twice. A null service makes
    /// the scope do nothing.
    /// </summary>
    public class JournalSuspensionScope : IDisposable
    {
        private readonly IJournalService journalService;

        public JournalSuspensionScope(IJournalService journalService)
        {
            this.journalService = journalService;
            if (journalService != null)
            {
                journalService.BeginSuspend();
            }
        }

        public void Dispose()
        {
            if (journalService != null)
            {
                journalService.EndSuspend();
            }
        }
    }
}
