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
        Render = 7,
        Send = 10
    }

    public class Dispatcher
    {
        public object Invoke(DispatcherPriority priority, Delegate method)
        {
            return method.DynamicInvoke();
        }

        /// <summary>Runs the delegate at once, on the calling thread; the returned operation is complete.</summary>
        public DispatcherOperation BeginInvoke(DispatcherPriority priority, Delegate method)
        {
            return new DispatcherOperation(method.DynamicInvoke());
        }
    }

    /// <summary>A dispatched call; with no message loop it has already run.</summary>
    public class DispatcherOperation
    {
        public DispatcherOperation(object result)
        {
            Result = result;
        }

        public object Result { get; }

        public DispatcherOperationStatus Wait() => DispatcherOperationStatus.Completed;
    }

    public enum DispatcherOperationStatus
    {
        Pending,
        Aborted,
        Completed,
        Executing
    }
}
