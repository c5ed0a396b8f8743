// Stand-in for the hull application's routed commands that the BDF plug-in (080) binds (GALDALOR.Commons.Plugin
// .Service.Commands.GlobalCommands: the browser's BDF analysis menu entries).
using System.Windows.Input;

namespace GALDALOR.Commons.Plugin.Service.Commands
{
    public static partial class GlobalCommands
    {
        public static RoutedCommand NewBDFAnalysis { get; } = new RoutedCommand(nameof(NewBDFAnalysis), typeof(GlobalCommands));

        public static RoutedCommand OpenBDFLoads { get; } = new RoutedCommand(nameof(OpenBDFLoads), typeof(GlobalCommands));

        public static RoutedCommand RunBDFActivityMonitor { get; } = new RoutedCommand(nameof(RunBDFActivityMonitor), typeof(GlobalCommands));
    }
}
