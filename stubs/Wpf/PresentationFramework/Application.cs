// Stand-in for WPF's Application, Window and Dispatcher (PresentationFramework/WindowsBase), for net10.0 builds:
// no window system; a dispatcher runs the delegate on the calling thread.
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public Window MainWindow { get; set; }

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class Window
    {
        public bool IsEnabled { get; set; } = true;

        public void UpdateLayout()
        {
        }
    }
}

namespace System.Windows.Threading
{
    public enum DispatcherPriority
    {
        Background = 4,
        Normal = 9,
        Send = 10
    }

    public class Dispatcher
    {
        public object Invoke(DispatcherPriority priority, Delegate method)
        {
            return method.DynamicInvoke();
        }
    }
}
