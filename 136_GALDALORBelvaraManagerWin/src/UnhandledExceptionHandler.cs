/*
 * Reports an exception to the user. It builds a text report of application, system and
 * exception-chain details, saves it to a timestamped file, copies it to the clipboard and shows
 * UnhandledExceptionWindow. The dialog result goes to an optional callback, which the dispatcher
 * overload uses to decide whether the exception counts as handled. If the user opts in, it opens a
 * mail with the report, falling back to a mailto link when the MAPI message throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Win
{
    public class UnhandledExceptionHandler
    {
        public static void Handle(Exception ex, Action<bool?> callback)
        {
            // Reports go to a fixed subfolder of the user's Personal (Documents) folder, which
            // EnsureFolderExists creates first.
            var appDataFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Belvara Manager");
            var errorFile = System.IO.Path.Combine(appDataFolder, "Exception_" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".txt");

            IOHelper.EnsureFolderExists(appDataFolder);
            var exceptionInfo = GetExceptionInfo(ex);
            // Failures writing the file or setting the clipboard are ignored, so the dialog still
            // appears.
            try
            {
                System.IO.File.WriteAllText(errorFile, exceptionInfo);
            }
            catch
            {
            }

            Trace.WriteLine(string.Format("The dispatcher received an unhandled exception: {0}", ex.Message));
            Trace.WriteLine(string.Format("The error report has been written to: {0}", errorFile));
            try
            {
                Clipboard.SetText(exceptionInfo);
            }
            catch
            {
            }

            try
            {
                // Reflects into CommandManager's private singleton and its handler list; if either
                // field is missing, the resulting exception is swallowed like the others.
                var requerySuggestedHandlers = typeof(CommandManager)
                                                .GetField("_requerySuggestedHandlers", BindingFlags.NonPublic | BindingFlags.Instance)
                                                .GetValue(typeof(CommandManager).GetField("_commandManager", BindingFlags.NonPublic | BindingFlags.Static)
                                                .GetValue(null)) as List<WeakReference>;
                // required to prevent the "Requery" and/or "RequerySuggested" events from being raised by the ICommandSource controls
                requerySuggestedHandlers.Clear();
            }
            catch
            {
            }

            var window = new UnhandledExceptionWindow()
                {
                    ErrorInfo = exceptionInfo,
                    ErrorReportPath = errorFile
                };

            // Blocks until the user answers; Continue yields false and Exit yields true.
            var result = window.ShowDialog();
            if (callback != null)
            {
                // The callback runs before any mail is opened, so the dispatcher overload's
                // Handled flag is already set by then.
                callback.Invoke(result);
            }

            if (window.SendInfo)
            {
                const string recipent = "software.support@vendor.example";

                try
                {
                    var message = new MapiMailMessage("Belvara Manager exception", exceptionInfo)
                    {
                        Recipients = { recipent }
                    };

                    message.ShowDialog();
                }
                catch
                {
                    // Line breaks become %0A so the mailto body keeps its lines.
                    var shellBody = exceptionInfo.Replace("\r\n", "%0A");
                    Process.Start(String.Format("mailto:{0}?subject={1}&body={2}", recipent, "Belvara Manager exception", shellBody));
                }
            }
        }

        public static void Handle(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Handle(e.Exception, result =>
            {
                // Continue (false) marks the exception handled so the application keeps running.
                // Exit (true) or null leaves it unhandled, so WPF applies its default
                // unhandled-exception behaviour.
                if (result == false)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            });
        }

        private static string GetExceptionInfo(Exception exception)
        {
            var sb = new StringBuilder();
            // GetEntryAssembly can return null when the process was started from unmanaged code,
            // hence the fallback.
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();

            sb.AppendLine("Application information");
            sb.AppendLine("  Product: Belvara Manager");
            sb.AppendLine(string.Format("  Version: {0}", VersionHelper.GetVersionNumber()));
            sb.AppendLine(string.Format("  Location: {0}", assembly.Location));
            sb.AppendLine();

            sb.AppendLine("System information");
            sb.AppendLine(string.Format("  OS version: {0}", Environment.OSVersion));
            sb.AppendLine(string.Format("  Processor count: {0}", Environment.ProcessorCount));
            sb.AppendLine(string.Format("  Working set: {0}", Environment.WorkingSet));
            sb.AppendLine(string.Format("  Is 64-bit process: {0}", Environment.Is64BitProcess));
            sb.AppendLine(string.Format("  Is 64-bit operating system: {0}", Environment.Is64BitOperatingSystem));
            sb.AppendLine(string.Format("  Has shutdown started: {0}", Environment.HasShutdownStarted));
            sb.AppendLine(string.Format("  CurrentDirectory: {0}", Environment.CurrentDirectory));
            sb.AppendLine();

            sb.AppendLine(string.Format("Exception information"));
            // Walks from the outermost exception through each InnerException, so the first block
            // is the exception that reached the handler.
            while (exception != null)
            {
                sb.AppendLine(string.Format("Source: {0}", exception.Source));
                sb.AppendLine(string.Format("Message: {0}", exception.Message));
                sb.AppendLine("StackTrace:");
                sb.AppendLine(exception.StackTrace);
                sb.AppendLine();
                exception = exception.InnerException;
            }
            return sb.ToString();
        }
    }
}
