using System;
using System.Windows;

namespace MELVENIX.Nauticus.Hull.CTank
{
    /// <summary>
    /// Start of the Type C tank tool. "CTank model.nhctx" opens a model; "CTank input.nhctx
    /// output.txt" is the test system's call: the model is opened, its results written and the
    /// tool closed. The main window runs the licence check when it loads.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var app = new App();
            if (args.Length >= 2)
            {
                app.Properties["IsCalledByTestSystem"] = true;
                app.Properties["InputFileName"] = args[0];
                app.Properties["OutputFileName"] = args[1];
            }
            else if (args.Length == 1)
            {
                app.Properties["FileName"] = args[0];
            }
            app.Run(new MainWindow());
        }
    }
}
