using System.Collections.Generic;

namespace GALDALOR.Commons.ModelCore
{
	/// <summary>
	/// Defines the base abstract class of undo and redo action in the operation history
	/// </summary>
	public abstract class UndoRedoActionBase
	{
		protected UndoRedoActionBase(string command, Dictionary<string, object> oldVariableBindings)
		{
			Command = command;
			OldVariableBindings = oldVariableBindings;
		}

		/// <summary>
		/// String format command to reproduce the undo action.
		/// </summary>
		public string Command { get; }

		/// <summary>
		/// Variables to be used when doing undo action.
		/// </summary>
		public Dictionary<string, object> OldVariableBindings { get; }

		/// <summary>
		/// Do undo/redo opertation, return the reversed undo/redo operation.To be overrided by sub class.
		/// </summary>
		/// <returns>
		/// return null if the function is not overrided by sub class.
		/// </returns>
		public virtual UndoRedoActionBase Do(IScriptingService scriptingService)
		{			
			return null;
		}

		/// <summary>
		/// An empty or null command contributes nothing to the journal.
		/// </summary>
		public virtual IEnumerable<string> GetCommands()
		{
			if (string.IsNullOrEmpty(this.Command))
			{
				yield break;
			}
			yield return this.Command;
		}

		public override string ToString()
		{
			// For example, a type named PropertyChangeUndoRedoAction prints as "PropertyChange"
			// followed by its command.
			return GetType().Name.Replace("UndoRedoAction", "") + " " + Command;
		}
	}
}
