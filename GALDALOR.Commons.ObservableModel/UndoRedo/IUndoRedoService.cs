namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>
    /// The undo/redo history of one job: 121's service (stacks, transactions, suspension,
    /// journal) with transactions opened from an <see cref="UndoDescription"/>.
    /// </summary>
    public interface IUndoRedoService : GALDALOR.Commons.ModelCore.IUndoRedoService
    {
        void BeginUndoTransaction(UndoDescription description);
    }
}
