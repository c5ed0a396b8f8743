/*
 * Info panel code-behind that fills two text blocks, one with the entry assembly's full build
 * number and one with the plugin's title-and-version line, and opens hyperlink targets through the
 * shell.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Navigation;
using GALDALOR.Commons.Plugin.Service;

namespace GeneralCrossSectionApplicationMenuPlugin
{
    public partial class InfoControl : UserControl
    {
        public InfoControl()
        {
            try
            {
                InitializeComponent();

                // The build number comes from the entry assembly and the version line from the
                // plugin assembly, so the two can differ; a null entry assembly leaves the build
                // text null.
                var currentVersion = Assembly.GetEntryAssembly()?.GetName().Version;
                var buildVersion = currentVersion?.ToString();
                TxtBuildNr.Text = buildVersion;

                var version = ApplicationMenuPlugin.GetVersionText(out _);
                TxtVersion.Text = version;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // UseShellExecute lets the shell pick the default handler for the URI; any failure
                // is only written to the console.
                Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) {UseShellExecute = true});
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
