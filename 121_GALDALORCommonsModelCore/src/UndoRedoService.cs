/*
 * Keeps the undo and redo history and mirrors recorded or replayed changes into a journal of
 * script commands. Outside a transaction, AddUndoRedoAction journals an action's commands at once
 * and pushes the action. Inside one, actions collect in the innermost CompositeUndoRedoAction of a
 * nested stack, which is journaled and pushed as a single action when the outermost transaction
 * ends. Undo and Redo run Do inside a suspension scope, so its edits are not recorded again, and
 * push the returned reverse action onto the opposite stack. Most entry points do nothing while the
 * suspension counter is above zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GALDALOR.Commons.ModelCore
{
	public class UndoRedoService : IUndoRedoService
	{
		private readonly IJournalService journalService;
		private readonly IScriptingService scriptingService;
		private readonly Stack<UndoRedoActionBase> redoStack;
		/// <summary>
		/// Newest action at the end, oldest at index 0, which is dropped when the history is full.
		/// </summary>
		private readonly List<UndoRedoActionBase> undoStack;
		/// <summary>
		/// Commands of the open transaction that AppendJournalInUndoTransactionScope already
		/// journaled. EndUndoTransaction skips that many so they are not written twice.
		/// </summary>
		private readonly List<string> transactionJournaledCommands = new List<string>();
		/// <summary>
		/// Null outside a transaction. Otherwise it holds the open composites, innermost on top.
		/// </summary>
		private Stack<CompositeUndoRedoAction> transactionTree;

		private int suspensionCounter;
		private CompositeUndoRedoAction transactionTopAction;

		public UndoRedoService(IJournalService journalService, IScriptingService scriptingService)
		{
			this.journalService = journalService;
			this.scriptingService = scriptingService;
			undoStack = new List<UndoRedoActionBase>();
			redoStack = new Stack<UndoRedoActionBase>();
			UndoCommandType = UndoCommandType.AppendCommand;
			MaxStackLength = 100;
		}

		public bool IsInUndoTransactionScope => transactionTree != null;

		public bool IsSuspended => suspensionCounter > 0;

		public IModifiableObject Modifiable { get; set; }

		public bool IsInUndoScope
		{
			get;
			private set;
		}

		public bool IsInRedoScope
		{
			get;
			private set;
		}

		public int MaxStackLength { get; set; }

		public UndoCommandType UndoCommandType { get; set; }

		public void AddUndoRedoAction(UndoRedoActionBase action)
		{
			if (IsSuspended)
			{
				return;
			}

			if (Modifiable != null && !Modifiable.IsModified)
			{
				action = new NotModifiedUndoRedoAction(Modifiable, action);
			}

			if (!IsInUndoTransactionScope)
			{
				foreach (var command in action.GetCommands())
					journalService.Append(command);
				AddUndoRedoActionInternal(action);
			}
			else
			{				
				// Nothing is journaled here. Commands reach the journal at EndUndoTransaction or
				// AppendJournalInUndoTransactionScope.
				transactionTree.Peek().AddAction(action);
			}
		}

		public void BeginSuspend()
		{
			// Suspension lasts until every BeginSuspend is matched by an EndSuspend.
			Interlocked.Add(ref suspensionCounter, 1);
		}

		public void BeginUndoTransaction(string command, Dictionary<string, object> oldVariableBindings)
		{
			if (IsSuspended)
			{
				return;
			}

			var action = new CompositeUndoRedoAction(command, oldVariableBindings);
			// The first Begin starts a fresh tree and resets the journaled list. A nested Begin
			// attaches its composite to the enclosing one before becoming the new top.
			if (transactionTree == null)
			{
				transactionTree = new Stack<CompositeUndoRedoAction>();
				transactionTopAction = action;				
				transactionJournaledCommands.Clear();
			}
			else
			{
				transactionTree.Peek().AddAction(action);
			}

			transactionTree.Push(action);
		}

		public bool CanRedo()
		{
			return redoStack.Count > 0;
		}

		public bool CanUndo()
		{
			return undoStack.Count > 0;
		}

		public void CancelUndoTransaction()
		{
			if (IsSuspended)
			{
				return;
			}

			// Suspended so the edits that revert the cancelled composite are not recorded. The
			// reverse action Do returns is discarded.
			using (new UndoSuspensionScope(this))
			{
				
				var action = transactionTree.Pop();
				action.Do(scriptingService);
				if (transactionTree.Count == 0)
				{
					transactionTree = null;
					transactionTopAction = null;
					transactionJournaledCommands.Clear();
				}
				else
				{
					// The cancelled nested composite is detached from its parent, so the outer End
					// neither journals nor keeps it.
					transactionTree.Peek().RemoveAction(action);
				}
			}
		}

		public void Clear()
		{
			undoStack.Clear();
			redoStack.Clear();
			this.Modifiable = null;
		}

		public void EndSuspend()
		{
			Interlocked.Add(ref suspensionCounter, -1);
		}

		public void EndUndoTransaction()
		{
			

			if (IsSuspended)
			{
				return;
			}

			if (transactionTree == null)
			{
				// Reached, for example, when CancelUndoTransaction has already closed the
				// outermost transaction.
				throw new InvalidOperationException("The transaction has already been cancelled.");
			}

			var action = transactionTree.Pop();

			// Only the outermost End journals and pushes; nested Ends just pop. Example: with 2 of
			// 5 commands already journaled, the remaining 3 are trimmed of newline characters and
			// joined into one entry.
			if (transactionTree.Count == 0)
			{
				var trimChars = Environment.NewLine.ToCharArray();
				var command = string.Join(Environment.NewLine, action.GetCommands().Skip(transactionJournaledCommands.Count).Select(e => e.Trim(trimChars)).ToArray());
				journalService?.Append(command);

				transactionTree = null;
				transactionTopAction = null;
				transactionJournaledCommands.Clear();
				AddUndoRedoActionInternal(action);
			}
		}

		public void Redo()
		{
			if (!CanRedo() || IsSuspended || IsInUndoTransactionScope)
			{
				return;
			}
			
			// Lets model code tell replays apart from new edits. It is reset in finally even if Do
			// throws.
			IsInRedoScope = true;

			try
			{
				using (var suspension = new UndoSuspensionScope(this))
				{
					var redoAction = redoStack.Pop();
					var undoAction = redoAction.Do(scriptingService);
					foreach (var command in undoAction.GetCommands())
						journalService.Append(command);
					undoStack.Add(undoAction);
				}
			}
			finally
			{
				IsInRedoScope = false;
			}
		}

		public void Undo()
		{
			if (!CanUndo() || IsSuspended || IsInUndoTransactionScope)
			{
				return;
			}

			IsInUndoScope = true;

			try
			{
				using (var suspension = new UndoSuspensionScope(this))
				{
					var undoAction = undoStack.Last();
					undoStack.RemoveAt(undoStack.Count - 1);
					var redoAction = undoAction.Do(scriptingService);
					// RemoveCommand deletes the undone action's commands from the journal, newest
					// first. Otherwise the reverse action's commands are appended as new entries.
					if (UndoCommandType == UndoCommandType.RemoveCommand)
					{
						foreach (var command in undoAction.GetCommands().Reverse())
						{
							journalService.Remove(command);
						}
					}
					else
					{
						foreach (var command in redoAction.GetCommands())
						{
							journalService.Append(command);
						}
					}
					redoStack.Push(redoAction);
				}
			}
			finally
			{
				IsInUndoScope = false;
			}
		}
		/// <summary>
		/// Append the command what has been done temporarily in the current undo transaction scope to main journal
		/// </summary>
		public void AppendJournalInUndoTransactionScope()
		{
			if (!IsInUndoTransactionScope)
				return;

			if (transactionTopAction == null)
				return;

			// Example: 5 commands in scope with 2 already journaled, so commands 3 to 5 are
			// appended and remembered, then the journal is synced.
			var commandInScope = transactionTopAction.GetCommands().ToList<string>();

			if (transactionJournaledCommands.Count >= commandInScope.Count)
				return;

			foreach (var command in commandInScope.GetRange(transactionJournaledCommands.Count, commandInScope.Count - transactionJournaledCommands.Count))
			{
				this.transactionJournaledCommands.Add(command);
				journalService.Append(command);
			}

			journalService.SyncContentToMainJournal();

		}

		private void AddUndoRedoActionInternal(UndoRedoActionBase action)
		{
			if (IsSuspended)
			{
				return;
			}

			// At the limit (e.g. 100 of 100), the oldest entry is dropped before the add. The
			// Count > 0 check stops a limit of 0 from calling RemoveAt on an empty list.
			if (undoStack.Count == MaxStackLength && undoStack.Count > 0)
			{
				undoStack.RemoveAt(0);
			}
			undoStack.Add(action);

			// Any newly recorded action discards the redo history.
			redoStack.Clear();
		}
	}
}
