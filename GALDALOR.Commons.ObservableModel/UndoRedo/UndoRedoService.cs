using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>121's <see cref="GALDALOR.Commons.ModelCore.UndoRedoService"/>, opening transactions from an <see cref="UndoDescription"/>.</summary>
    public class UndoRedoService : GALDALOR.Commons.ModelCore.UndoRedoService, IUndoRedoService
    {
        /// <summary>Takes the Manager's script engine, the service the container holds for a job.</summary>
        public UndoRedoService(IJournalService journalService, GALDALOR.Commons.ObservableModel.Scripting.IScriptingService scriptingService)
            : base(journalService, scriptingService)
        {
        }

        public void BeginUndoTransaction(UndoDescription description)
        {
            BeginUndoTransaction(description?.Command, null);
        }
    }
}
