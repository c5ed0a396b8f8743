using System;

namespace GALDALOR.Commons.ModelCore
{
	/// <summary>
	/// Provides a way to temporarely suspend operations
	/// </summary>
	public class UndoSuspensionScope : IDisposable
	{
		private readonly IUndoRedoService undoRedoService;

		/// <summary>
		/// Intializes a new suspension scope. Suspension is the disabling of tracking operations
		/// </summary>
		/// <param name="undoRedoService">The service to suspend</param>
		public UndoSuspensionScope(IUndoRedoService undoRedoService)
		{
			// A null service makes the scope do nothing. Suspension counts, so nested scopes are
			// suspended until the outermost one is disposed.
			this.undoRedoService = undoRedoService;
			if (undoRedoService != null)
				undoRedoService.BeginSuspend();
		}

		public void Dispose()
		{
			if (undoRedoService != null)
				undoRedoService.EndSuspend();
		}
	}
}
