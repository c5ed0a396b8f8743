namespace GALDALOR.Commons.ModelCore
{
	/// <summary>
	/// This object implements the IUndoRedo transaction scope. Within this scope the undo and redo service tracks
	/// the changes to the object being manipulated and registers them.
	/// </summary>
	public sealed class UndoTransactionScope : System.IDisposable
	{
		private readonly IUndoRedoService undoRedoService;

		/// <summary>
		/// Initializes a new instance of transaction scope object. Transactions are registerd
		/// in the undo redo service so that an undo or redo operation can replay the transaction.
		/// </summary>
		/// <param name="undoRedoService">Undo and Redo service.</param>
		public UndoTransactionScope(IUndoRedoService undoRedoService, string command,
			System.Collections.Generic.Dictionary<string, object> oldVariableBindings)
		{
			this.undoRedoService = undoRedoService;
			InitializeScope(command, oldVariableBindings);
		}

		public bool IsCompleted { get; private set; }

		public void Complete()
		{
			if (undoRedoService != null)
			{
				undoRedoService.EndUndoTransaction();
				IsCompleted = true;
			}
		}

		public void Dispose()
		{
			// A scope disposed without Complete, for example on an exception, rolls its changes
			// back.
			if (!IsCompleted && undoRedoService != null && undoRedoService.IsInUndoTransactionScope)
			{
				undoRedoService.CancelUndoTransaction();
			}

			if (undoRedoService != null)
			{
				// The lock taken at construction is released here, so the scope must be disposed
				// on the thread that created it.
				System.Threading.Monitor.Exit(undoRedoService);
			}
		}

		private void InitializeScope(string command, System.Collections.Generic.Dictionary<string, object> oldVariableBindings)
		{
			if (undoRedoService != null)
			{
				// The service stays locked for the whole scope, so transactions from other threads
				// wait instead of nesting into this one.
				System.Threading.Monitor.Enter(undoRedoService);
				undoRedoService.BeginUndoTransaction(command, oldVariableBindings);
			}
		}
	}
}
