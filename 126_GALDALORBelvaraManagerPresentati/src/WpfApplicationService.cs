/*
 * Lets the shared application service shut down the running WPF application with a given exit
 * code.
 */
using System.Windows;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Service able of operating the WPF application instance.
    /// </summary>
    public class WpfApplicationService : ApplicationServiceBase
    {
        private readonly Application _applicationInstance;

        public WpfApplicationService(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            // Captured once at construction, so the service must be created after the WPF
            // Application exists.
            _applicationInstance = Application.Current;
        }

        protected override void ExitCore(int exitCode)
        {
            _applicationInstance.Shutdown(exitCode);
        }
    }
}
