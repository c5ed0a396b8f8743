/*
 * Starts the WPF application and runs its startup sequence. OnStartup loads resources, forces
 * en-US culture, hooks two global exception handlers, configures logging and reads the -c and -t
 * switches. It then applies a theme and runs the bootstrapper inside one theme update. The raw
 * arguments stay in a static field that the two ArgumentStartUp properties read later. After
 * startup, a license check is queued on the dispatcher, and a failed check makes the application
 * shut down.
 */
#pragma warning disable CS1591

using System.Windows;
using System.Windows.Controls;

namespace MELVENIX.GeneralCrossSectionApp {
    
    
    /// <summary>
    /// App
    /// </summary>
    public class App : global::System.Windows.Application {
        
        /// <summary>
        /// Class-wide logger resolved by reflection from the declaring type; it follows the XML log
        /// configuration only after OnStartup calls XmlConfigurator.Configure.
        /// </summary>
        private static readonly global::log4net.ILog Log = global::log4net.LogManager.GetLogger(global::System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        /// <summary>
        /// Set by OnStartup only when at least one argument was given; it stays null otherwise,
        /// which both ArgumentStartUp properties treat as empty.
        /// </summary>
        private static string[] inputArgs;

        public static string ArgumentStartUpInputFile {
            get {
                if ((inputArgs == null)) {
                    return string.Empty;
                }
                if ((inputArgs.Length == 0)) {
                    return string.Empty;
                }
                // Returns the first argument whatever it is, so a start with "-c Rules" yields
                // "-c" here; the switch parsing in OnStartup leaves this array unchanged.
                return inputArgs[0];
            }
        }

        public static string ArgumentStartUpVesselId {
            get {
                if ((inputArgs == null)) {
                    return string.Empty;
                }
                string vesselIdPart = (inputArgs.Length > 1 ? inputArgs[1] : string.Empty);
                if (vesselIdPart.Contains("/VESSELID=")) {
                    // Drops the first 10 characters, the length of "/VESSELID=", so
                    // "/VESSELID=ABC" becomes "ABC"; a second argument without that text is
                    // returned as is.
                    vesselIdPart = vesselIdPart.Remove(0, 10);
                }
                return vesselIdPart;
            }
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.11.0")]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.11.0")]
        [global::System.STAThreadAttribute()]
        public static void Main() {
            MELVENIX.GeneralCrossSectionApp.App app = new MELVENIX.GeneralCrossSectionApp.App();
            app.InitializeComponent();
            app.Run();
        }

        protected override void OnStartup(global::System.Windows.StartupEventArgs e) 
        {
            new Act.InitResource().InitResources();

            var org = global::System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            // Saves the user's original culture name in the application properties before it is
            // overwritten below.
            Properties["OrgCurrentCulture"] = org;

            // Forces en-US on this thread and as the default for threads created later, so
            // formatting does not depend on the machine's regional settings.
            global::System.Threading.Thread.CurrentThread.CurrentCulture = new global::System.Globalization.CultureInfo("en-US");
            global::System.Threading.Thread.CurrentThread.CurrentUICulture = new global::System.Globalization.CultureInfo("en-US");
            global::System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new global::System.Globalization.CultureInfo("en-US");
            global::System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new global::System.Globalization.CultureInfo("en-US");

            // Makes WPF elements format bound values with the now-current en-US culture; it reads
            // CurrentCulture, so it must follow the lines above, and WPF allows this override only
            // once per type.
            global::System.Windows.FrameworkElement.LanguageProperty.OverrideMetadata(typeof(global::System.Windows.FrameworkElement),
                new global::System.Windows.FrameworkPropertyMetadata(global::System.Windows.Markup.XmlLanguage.GetLanguage(global::System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag)))
                ;            
            // Both handlers are attached before the bootstrapper runs, so failures in the rest of
            // startup reach them.
            DispatcherUnhandledException += OnDispatcherUnhandledException;
#pragma warning disable RS0030
            global::System.AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
#pragma warning restore RS0030

            log4net.Config.XmlConfigurator.Configure();
            Log.Info("Application started");
            string theme = null;


            // A switch is matched by prefix, ignoring case, and its value is the next argument,
            // which index skips; a switch given as the last argument is ignored. For example "-t
            // MetroDark" sets theme to "MetroDark".
            for (int index = 0; (index < e.Args.Length); index++) {
                if ((e.Args[index].StartsWith("-c", global::System.StringComparison.CurrentCultureIgnoreCase) && (index + 1 < e.Args.Length))) {
                    index++;
                    
                    // -c GeometryElements or -c Rules
                    Properties["ArgStartCategory"] = e.Args[index];
                    Log.Info ($"Command line arument: -c {Properties["ArgStartCategory"]} ");
                }
                else if ((e.Args[index].StartsWith("-t", global::System.StringComparison.CurrentCultureIgnoreCase) && (index + 1 < e.Args.Length)))
                {
                    index++;
                    theme = e.Args[index];
                    Log.Info("Command line arument: -t " + theme + " ");
                }
            }

            // All arguments are logged and kept, switches included, for the ArgumentStartUp
            // properties.
            if (e.Args.Length > 0)
            {
                foreach (var arg in e.Args)
                    Log.InfoFormat("Arguments: {0}", arg);

                inputArgs = e.Args;
            }

            // Theme changes and the whole bootstrapper run happen inside one theme update; the
            // finally block ends it even when the bootstrapper throws.
            ActiproSoftware.Windows.Themes.ThemeManager.BeginUpdate();

            try
            {
                ActiproSoftware.Windows.Themes.ThemeManager.AreNativeThemesEnabled = true;
                
                // Metro
                ActiproSoftware.Windows.Themes.ThemeManager.CurrentTheme = "MetroLight";

                if (!string.IsNullOrWhiteSpace(theme))
                {
                    ActiproSoftware.Windows.Themes.ThemeManager.CurrentTheme = theme;
                    // Only MetroDark also changes the viewer background: both gradient ends get
                    // the same dark gray and the gradient is switched off.
                    if (theme == "MetroDark")
                    {
                        // Metro Dark
                        var c = OBBEBEX.One.Graphics.Color.FromRgb(0x3F, 0x3F, 0x3F);
                        GALDALOR.Commons.Plugin.Model.DisplayOptions.ViewerBottomColor = c;
                        GALDALOR.Commons.Plugin.Model.DisplayOptions.ViewerTopColor = c;
                        GALDALOR.Commons.Plugin.Model.DisplayOptions.GradientBackground = false;
                    }

                }

                var bootstrapper = new Bootstrapper_GeneralCrossSection();
                bootstrapper.Run();
            }
            finally
            {
                ActiproSoftware.Windows.Themes.ThemeManager.EndUpdate();
            }

            // Registered once for the TextBox class, so every TextBox in the application,
            // including ones created later, gets this focus behaviour.
            EventManager.RegisterClassHandler(typeof(System.Windows.Controls.TextBox),
                      UIElement.GotFocusEvent,
                     new RoutedEventHandler(TextBox_GotFocus));

            // Queued at Background priority, so the dispatcher handles pending higher-priority
            // work first; OnStartup returns without waiting for the check.
            this.Dispatcher.InvokeAsync(async () =>
            {
                await CheckAsync();

                return;
            }, global::System.Windows.Threading.DispatcherPriority.Background);
        }

          /// <summary>
          /// Each license call gets its own token source with this limit, so check-out and check-in
          /// can each take up to 60 seconds.
          /// </summary>
          private static readonly global::System.TimeSpan LicenseTimeout = global::System.TimeSpan.FromSeconds(60);

        /// <summary>
        /// ok becomes true only when the license call returns without throwing; otherwise days
        /// stays -1, result holds the failure text, and the user is told before shutdown.
        /// </summary>
        private async global::System.Threading.Tasks.Task CheckAsync()
        {
            int days = -1;
            bool ok = false;
            string result = string.Empty;

            try
            {
                GALDALOR.Commons.Plugin.Service.LogService.ClearMessageCategory("License");

                // ConfigureAwait(true) resumes on the UI thread, which the later writes to
                // Properties, the message boxes and Shutdown need.
                using (var cts = new global::System.Threading.CancellationTokenSource(LicenseTimeout))
                {
                    (days, result) = await MELVENIX.Nauticus.Hull.Entitlement.EntitlementCheck.CheckLicenseAsync(
                                         "RuleCheck",
                                         false,
                                         cts.Token).ConfigureAwait(true);
                }

                Log.Info("License OK. " + result);
                ok = true;
                Properties["days"] = days;

                // For example days = 3 gives "License will expire in 3 days."; 7 or more shows
                // nothing.
                if (days < 7) {
                    var msg = "License will expire in " + days + " days.";
                    GALDALOR.Commons.Plugin.Service.LogService.InfoMessage("License", msg, true, false);
                    // The pop-up depends on the log configuration enabling warnings; the in-app
                    // message is written either way.
                    if (Log.IsWarnEnabled) {
                        global::System.Windows.MessageBox.Show(msg, "Nauticus Hull", MessageBoxButton.OK, MessageBoxImage.Information);    
                    }
                }
            }
            catch (global::System.OperationCanceledException)
            {
                // Reached when the token cancels after the timeout; the text is built from
                // LicenseTimeout, so changing that field changes the message too.
                result = "The licensing service did not respond within " +
                         LicenseTimeout.TotalSeconds + " seconds.";
                GALDALOR.Commons.Plugin.Service.LogService.ErrorMessage("License", result, false);
            }
            catch (global::System.Exception ex)
            {
                GALDALOR.Commons.Plugin.Service.LogService.ErrorMessage("License", ex.Message, ex, true, null);
                result = ex.Message;
            }

            // A failed check-in is only logged and leaves ok true, so the application keeps
            // running.
            if (ok)
            {
                try
                {
                    using (var cts = new global::System.Threading.CancellationTokenSource(LicenseTimeout))
                    {
                        await MELVENIX.Nauticus.Hull.Entitlement.EntitlementCheck.CheckInLicenseAsync(
                            cts.Token).ConfigureAwait(true);
                    }
                }
                catch (global::System.Exception ex)
                {
                    GALDALOR.Commons.Plugin.Service.LogService.ErrorMessage("License",
                        "Exception when checking in the license.", ex, true, null);
                }
            }

            if (!ok)
            {
                // When the activation tool is available the user may open it, with No as the
                // default answer; shutdown follows either way.
                if (MELVENIX.Nauticus.Hull.Entitlement.ActivationTool.IsAvailable())
                {
                    var answer = global::System.Windows.MessageBox.Show(
                                     "No valid license found. Closing down.\nDo you want to open the activation tool?\n\n" + result,
                                     "Nauticus Hull",
                                     global::System.Windows.MessageBoxButton.YesNo,
                                     global::System.Windows.MessageBoxImage.Question,
                                     global::System.Windows.MessageBoxResult.No);

                    if (answer == global::System.Windows.MessageBoxResult.Yes)
                    {
                        MELVENIX.Nauticus.Hull.Entitlement.ActivationTool.Open();
                    }
                }
                else
                {
                    global::System.Windows.MessageBox.Show(
                        "No valid license found. Closing down.\n\n" + result,
                        "Nauticus Hull",
                        global::System.Windows.MessageBoxButton.OK,
                        global::System.Windows.MessageBoxImage.Error);
                }

                Log.Error("No valid license found. Closing down GeneralCrossSectionApp. " + result);
                global::System.Windows.Application.Current?.Shutdown();
            }
        }
        private void CurrentDomain_UnhandledException(object sender, global::System.UnhandledExceptionEventArgs e)
        {
            // ex1 keeps the original exception for the viewer, because exception walks the
            // InnerException chain and ends as null.
            var ex1 = e.ExceptionObject as global::System.Exception;
            var exception = e.ExceptionObject as global::System.Exception;
            var sb = new global::System.Text.StringBuilder();
            while (exception != null) {
                sb.AppendLine(exception.ToString());
                exception = exception.InnerException;
            }

            Log.ErrorFormat("----> Application exception: {0} ", sb); 
            // Failures while building or showing the viewer are swallowed so the handler itself
            // does not throw.
            try {
                var tem = new GALDALOR.Nauticus.ApplicationMenuBase.UserControls.ExceptionViewer("Application exception:\n\nSee log file for more details.", ex1, MainWindow);
                tem.ShowDialog ();
            }
            catch{
            }
        }

        /// <summary>
        /// Logs every exception from the flattened set as a delimited block, shows a viewer and
        /// marks the exception handled, so the application keeps running.
        /// </summary>
        private static void OnDispatcherUnhandledException(object sender, global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            var sbMsg = new global::System.Text.StringBuilder();
            var sbTrace = new global::System.Text.StringBuilder();
            try
            {
                foreach (var ex in GALDALOR.Commons.Plugin.Container.ExceptionExtension.Flatten(e.Exception, true))
                {
                    sbMsg.AppendLine(ex.Message);
                    sbMsg.AppendLine(ex.StackTrace);

                    sbTrace.AppendLine(
                        "==============================================================");
                    sbTrace.AppendLine("Message: " + ex.Message);
                    sbTrace.AppendLine(
                        "--------------------------------------------------------------");
                    sbTrace.AppendLine("StackTrace: " + ex.StackTrace);
                    sbTrace.AppendLine(
                        "--------------------------------------------------------------");
                    sbTrace.AppendLine("Source: " + ex.Source);
                    sbTrace.AppendLine(
                        "--------------------------------------------------------------");
                    sbTrace.AppendLine("TargetSite:" + (ex.TargetSite == null ? "null" : ex.TargetSite.ToString()));
                    sbTrace.AppendLine(
                        "--------------------------------------------------------------");
                    sbTrace.AppendLine("HResult: " + ex.HResult);
                    sbTrace.AppendLine(
                        "==============================================================");
                }
            }
            catch
            {
            }

            Log.Error(sbTrace.ToString());


            try
            {
                var tem = new GALDALOR.Nauticus.ApplicationMenuBase.UserControls.ExceptionViewer(
                    "Unhandled exception on dispatcher:\n\nSee log file for more details.", e.Exception, Current.MainWindow);
                tem.ShowDialog();
            } catch
            {
            }
            e.Handled = true;
        }

        private static void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Select the text in a TextBox when it receives focus.

            var  tb = (sender as TextBox);
            tb?.SelectAll();
        }
    }
    
    
}
