using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>
    /// Carries the script command of a step whose state changes are recorded by the other actions
    /// of its transaction; undoing or redoing it changes nothing itself.
    /// </summary>
    public class ScriptOnlyUndoRedoAction : UndoRedoActionBase
    {
        public ScriptOnlyUndoRedoAction(string command)
            : base(command, null)
        {
        }

        public override UndoRedoActionBase Do(GALDALOR.Commons.ModelCore.IScriptingService scriptingService)
        {
            return this;
        }
    }
}
