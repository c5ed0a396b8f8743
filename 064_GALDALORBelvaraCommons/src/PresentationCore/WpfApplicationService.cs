/*
 * Supplies the WPF exit step for the shared application service base. The constructor captures the
 * running WPF Application, and ExitCore later shuts that captured instance down with the given
 * exit code.
 */
using System.Windows;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Belvara.Commons.PresentationCore
{
    /// <summary>
    /// Implements the specifics of WPF shutdown.
    /// </summary>
    public class WpfApplicationService : ApplicationServiceBase
    {
        #region private fields

        private readonly Application applicationInstance;

        #endregion

        #region ctor

        public WpfApplicationService(IEventAggregator eventAggregator, IProcessService processService, IUndoRedoService undoRedoService)
            : base(eventAggregator, processService, undoRedoService)
        {
            // Application.Current is read once, here, so this service must be built after the WPF
            // Application exists; otherwise the field stays null.
            this.applicationInstance = Application.Current;
        }
        #endregion

        protected override void ExitCore(int exitCode)
        {
            this.applicationInstance.Shutdown(exitCode);
        }
    }
}
