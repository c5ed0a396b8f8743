using System;
using System.IO;
using System.Windows;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.Plugin.Container;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Nauticus.Hull;

/// <summary>
/// Start of Nauticus Hull: runs the bootstrapper, puts the command line into the application
/// properties the main window reads (a project file, "-c category", anything else as a warning)
/// and shows the main window.
/// </summary>
public class App : Application
{
    [STAThread]
    public static void Main(string[] args)
    {
        var app = new App();
        app.ReadArguments(args);
        new BootstrapperApp().Run();

        var window = new MainWindow
        {
            DataContext = new MainWindowViewModel(
                ServiceContainer.Current.Resolve<IApplicationService>(),
                ServiceContainer.Current.Resolve<IEventAggregator>(),
                ServiceContainer.Current.Resolve<IPreferencesService>())
        };
        app.Run(window);
    }

    private void ReadArguments(string[] args)
    {
        var unknown = new System.Collections.Generic.List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i].StartsWith("-c", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
                Properties["ArgStartCategory"] = args[++i];
            else if (string.Equals(Path.GetExtension(args[i]), ".nhx", StringComparison.OrdinalIgnoreCase))
                Properties["ArgProjectFile"] = args[i];
            else
                unknown.Add(args[i]);
        }
        if (unknown.Count > 0)
            Properties["ArgWarning"] = "Unknown command line argument(s): " + string.Join(" ", unknown);
    }
}
