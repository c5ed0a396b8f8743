using System;
using System.Windows;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool
{
    /// <summary>
    /// Start of the FE Fatigue Tool: "SinglePanelFatigueTool [file.nhfef]". The file name goes
    /// to the application properties, where the commands view model opens it; the main window runs
    /// the licence check when it loads.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var app = new App();
            if (args.Length > 0)
            {
                app.Properties["FileName"] = args[0];
            }
            app.Run(new MainWindow());
        }
    }
}
