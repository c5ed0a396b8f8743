/*
 * A modal error dialog bound to its own properties. It shows the report and its file path, and
 * offers Continue or Exit as a false or true dialog result. The user's choice to send the report
 * is exposed through SendInfo, which the handler reads after the dialog closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Reflection;

namespace GALDALOR.Belvara.Manager.Win
{
    /// <summary>
    /// Interaction logic for UnhandledExceptionWindow.xaml
    /// </summary>
    public partial class UnhandledExceptionWindow : Window
    {
        public UnhandledExceptionWindow()
        {
            InitializeComponent();

            // The title and the send text come from the entry assembly's file version info, using
            // its product and company names.
            var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            Title = versionInfo.ProductName;
            ErrorTitle = "An exception occured. We have collected the following information:";
            Question = "Do you want to continue?";
            SendInfoText = "Send the error information to " + versionInfo.CompanyName;
            DataContext = this;
        }

        public string ErrorInfo { get; set; }

        public string ErrorReportPath { get; set; }

        public string ErrorTitle { get; set; }

        public string Question { get; set; }

        public bool SendInfo { get; set; }

        public string SendInfoText { get; set; }

        private void ContinueClick(object sender, RoutedEventArgs e)
        {
            // A false result tells the dispatcher handler to mark the exception handled and keep
            // running.
            DialogResult = false;
            Close();
        }

        private void ExitClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void SendInfoChecked(object sender, RoutedEventArgs e)
        {
            ((CheckBox)sender).ToolTip = "You are exceptional! Thank you.";
        }

        private void ShowReportClick(object sender, RoutedEventArgs e)
        {
            // Opens the saved report with the shell's default program for its file type.
            Process.Start(ErrorReportPath);
        }
    }
}
