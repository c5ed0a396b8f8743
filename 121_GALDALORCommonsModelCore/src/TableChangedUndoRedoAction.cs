/*
 * Records one change to an undoable table and reverts it when Do runs. Do applies the inverse edit
 * to Target, then returns a new action of this type whose event args describe the opposite change,
 * so running the result reapplies the original edit. The old variable bindings are bound through
 * the scripting service first, and the bindings that come back become the old bindings of the
 * returned action. The column operation expressions are stored and handed forward only by the
 * column cases.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
	/// <summary>
	/// This Action represents an Undo Action for table changed event
	/// </summary>
	/// <typeparam name="T">The type of the item in the Sequence list.</typeparam>
	public class TableChangedUndoRedoAction<T> : UndoRedoActionBase where T : new()
	{
		/// <summary>
		/// This constructor is used to create a Undo Action object
		/// </summary>
		/// <param name="target">The target undoable table.</param>
		/// <param name="tableChangedEventArgs">Instance of the NotifyTableChangedEventArgs class.</param>
		/// <param name="insertColumnOperation"> Lambda expression of insert column operation</param>
		/// <param name="removeColumnOperation">Lambda expression of remove column operation</param>
		public TableChangedUndoRedoAction(IUndoableTable target,
			NotifyTableChangedEventArgs tableChangedEventArgs,
			Expression<Action<int>> insertColumnOperation, Expression<Action<int>> removeColumnOperation,
			string command, System.Collections.Generic.Dictionary<string, object> oldVariableBindings)
			: base(command, oldVariableBindings)
		{
			InsertColumnOperation = insertColumnOperation;
			RemoveColumnOperation = removeColumnOperation;
			TableChangedEventArgs = tableChangedEventArgs;
			Target = target;
		}

		/// <summary>
		/// Gets the table changed event args.
		/// </summary>
		/// <value>
		/// The table changed event args.
		/// </value>
		public NotifyTableChangedEventArgs TableChangedEventArgs { get; private set; }

		/// <summary>
		/// Neither expression is invoked in Do. The row, reset and element cases pass null for both
		/// to the action they return.
		/// </summary>
		public Expression<Action<int>> InsertColumnOperation { get; private set; }

		public Expression<Action<int>> RemoveColumnOperation { get; private set; }

		public IUndoableTable Target { get; set; }

		/// <summary>
		/// Rolls back the latest Action and generates Undo Action for the reverted back Action
		/// </summary>
		public override UndoRedoActionBase Do(IScriptingService scriptingService)
		{
			// Bound before any table edit. The dictionary that comes back travels with the
			// returned action, so each later Do binds it again in turn.
			var undoVarBindings = scriptingService.BindVariables(OldVariableBindings);
			switch (TableChangedEventArgs.Action)
			{
				// OldItem is read as a list of row lists and reinserted from row 0 upward, so
				// three old rows land at rows 0, 1 and 2. If OldItem is not a list, nothing is
				// inserted.
				case NotifyTableChangedAction.Reset:
					var rowindex = 0;
					var oldItems = TableChangedEventArgs.OldItem as IList;
					if (oldItems != null)
						foreach (var oItem in oldItems)
							Target.InsertRow(rowindex++, (IList)oItem);
					var redoArgsReset = new NotifyTableChangedEventArgs(
						TableChangedEventArgs.PropertyName,
						NotifyTableChangedAction.AddRow,
						TableChangedEventArgs.OldItem,
						null,
						0,
						-1,
						TableChangedEventArgs.Flags);
					return new TableChangedUndoRedoAction<T>(Target, redoArgsReset, null, null, Command, undoVarBindings);

				case NotifyTableChangedAction.AddRow:
					// Only the single row at RowIndex is removed. The added content travels into
					// the reverse RemoveRow args, so running the result reinserts it at the same
					// index.
					Target.RemoveRow(TableChangedEventArgs.RowIndex);
					var redoArgsRemove = new NotifyTableChangedEventArgs(
						TableChangedEventArgs.PropertyName,
						NotifyTableChangedAction.RemoveRow,
						null,
						TableChangedEventArgs.NewItem,
						TableChangedEventArgs.RowIndex,
						-1,
						TableChangedEventArgs.Flags);
					return new TableChangedUndoRedoAction<T>(Target, redoArgsRemove, null, null, Command, undoVarBindings);

				// Each recorded row is copied into a new ObservableCollection before insertion, so
				// the table receives fresh row objects. The rows go in consecutively from
				// RowIndex, e.g. two rows starting at 3 land at 3 and 4.
				case NotifyTableChangedAction.RemoveRow:
					var beginRow = TableChangedEventArgs.RowIndex;
					foreach (var row in (IList)TableChangedEventArgs.OldItem)
					{
						var newRow = new ObservableCollection<object>();
						foreach (var obj in (IList)row)
						{
							newRow.Add(obj);
						}
						Target.InsertRow(beginRow++, newRow);
					}
					var redoArgsInsert = new NotifyTableChangedEventArgs(
						TableChangedEventArgs.PropertyName,
						NotifyTableChangedAction.AddRow,
						TableChangedEventArgs.OldItem,
						null,
						TableChangedEventArgs.RowIndex,
						-1,
						TableChangedEventArgs.Flags);
					return new TableChangedUndoRedoAction<T>(Target, redoArgsInsert, null, null, Command, undoVarBindings);

				case NotifyTableChangedAction.AddColumn:
					// Column cases pass -1 in the row-index slot, mirroring the row cases' -1 in
					// the column slot.
					Target.RemoveColumn(TableChangedEventArgs.ColumnIndex);
					var redoArgsRemoveCol = new NotifyTableChangedEventArgs(
						TableChangedEventArgs.PropertyName,
						NotifyTableChangedAction.RemoveColumn,
						null,
						TableChangedEventArgs.NewItem,
						-1,						
						TableChangedEventArgs.ColumnIndex,						
						TableChangedEventArgs.Flags);
					return new TableChangedUndoRedoAction<T>(Target, redoArgsRemoveCol, InsertColumnOperation, RemoveColumnOperation, Command, undoVarBindings);
					
				// Mirrors the RemoveRow case for columns. Each recorded column is copied into a
				// new collection and inserted consecutively from ColumnIndex.
				case NotifyTableChangedAction.RemoveColumn:
					var beginCol = TableChangedEventArgs.ColumnIndex;
					foreach (var col in (IList)TableChangedEventArgs.OldItem)
					{
						var newCol = new ObservableCollection<object>();
						foreach (var obj in (IList)col)
						{
							newCol.Add(obj);
						}
						Target.InsertColumn(beginCol++, newCol);
					}
					var redoArgsInsertCol = new NotifyTableChangedEventArgs(
						TableChangedEventArgs.PropertyName,
						NotifyTableChangedAction.AddColumn,
						TableChangedEventArgs.OldItem,
						null,
						-1,
						TableChangedEventArgs.ColumnIndex,
						TableChangedEventArgs.Flags);					
					return new TableChangedUndoRedoAction<T>(Target, redoArgsInsertCol, InsertColumnOperation, RemoveColumnOperation, Command, undoVarBindings);

				case NotifyTableChangedAction.ReplaceElement:
					// OldItem is a list whose first element is the cell's previous value, e.g.
					// OldItem [5] writes 5 at (RowIndex, ColumnIndex).
					Target.SetItem(TableChangedEventArgs.RowIndex, TableChangedEventArgs.ColumnIndex, ((IList)TableChangedEventArgs.OldItem)[0]);
					var redoElement = new NotifyTableChangedEventArgs(
						TableChangedEventArgs.PropertyName,
						NotifyTableChangedAction.ReplaceElement,
						TableChangedEventArgs.OldItem,
						TableChangedEventArgs.NewItem,
						TableChangedEventArgs.RowIndex,
						TableChangedEventArgs.ColumnIndex,
						TableChangedEventArgs.Flags);
					return new TableChangedUndoRedoAction<T>(Target, redoElement, null, null, Command, undoVarBindings);

				default:
					// Only the six handled action kinds can be reverted. Any other kind throws.
					throw new InvalidOperationException();
			}
		}
	}
}
