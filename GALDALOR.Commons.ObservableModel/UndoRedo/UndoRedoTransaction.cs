using System;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>
    /// Makes the changes done until disposal one undo step in the history of the service
    /// lifetime <c>serviceLifetimeId</c> (a job's id). With no undo service there it does nothing.
    /// </summary>
    public sealed class UndoRedoTransaction : IDisposable
    {
        private IUndoRedoService _service;

        public UndoRedoTransaction(Guid serviceLifetimeId, string command, string description)
        {
            var container = ServiceContainer.Current;
            _service = container == null ? null : container.TryResolve<IUndoRedoService>(serviceLifetimeId);
            if (_service != null && !_service.IsSuspended)
            {
                _service.BeginUndoTransaction(new UndoDescription(command, description));
            }
            else
            {
                _service = null;
            }
        }

        public void Dispose()
        {
            _service?.EndUndoTransaction();
            _service = null;
        }
    }
}
