using System;
using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>
    /// One undo transaction: the changes made until <see cref="Complete"/> become one undo step;
    /// disposing without <see cref="Complete"/> rolls them back. With no service it does nothing.
    /// </summary>
    public sealed class UndoTransactionScope : IDisposable
    {
        private readonly IUndoRedoService _service;
        private bool _open;

        public UndoTransactionScope(IUndoRedoService service, string command, string description)
        {
            _service = service;
            if (_service != null && !_service.IsSuspended)
            {
                _service.BeginUndoTransaction(new UndoDescription(command, description));
                _open = true;
            }
        }

        public void AddUndoRedoAction(UndoRedoActionBase action)
        {
            _service?.AddUndoRedoAction(action);
        }

        public void Complete()
        {
            if (_open)
            {
                _open = false;
                _service.EndUndoTransaction();
            }
        }

        public void Dispose()
        {
            if (_open)
            {
                _open = false;
                _service.CancelUndoTransaction();
            }
        }
    }
}
