/*
 * Keeps one dimension of an ObservableTable in step with an observable list. Items added to the
 * list insert columns or rows at the same indexes, and removed items remove them. These table
 * changes are kept out of the journal and the undo history. The exception is that, before a
 * removal, each cell of the removed row or column is stored as a restore action. The parent must
 * implement IUndoableObject and IScriptableObject, and Dispose detaches from the list.
 */
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Collections.ObjectModel;

namespace GALDALOR.Commons.ModelCore
{
	public class ObservableTableDimension<T, T2> : IDisposable where T2:new()
	{
		private readonly ObservableCollection<T> list;
		private readonly ObservableTable<T2> table;
		private readonly DimensionType dimension;
		private readonly IRelationalObject parent;

		public ObservableTableDimension(ObservableCollection<T> list, ObservableTable<T2> table, DimensionType dimension, IRelationalObject parent)
		{
			this.list = list;
			list.CollectionChanged += ListOnCollectionChanged;
			this.table = table;
			this.dimension = dimension;
			this.parent = parent;
			
			Initialize();
		}
		
		public void Dispose()
		{
			list.CollectionChanged -= ListOnCollectionChanged;
		}

		private void Initialize()
		{
			// When the list is longer, the whole list is replayed as an Add from index 0.
			// AddRowOrColumn only inserts while the table is still shorter, so a list of 3 against
			// 1 column inserts at 0 and 1 and then stops at 2.
			int tableDimension = dimension == DimensionType.Column ? table.ColumnCount : table.RowCount;
			if (list.Count > tableDimension)
			{
				//Initialize all cells
				ListOnCollectionChanged(table, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, list, 0));
			}
		}

		private void ListOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Only Add and Remove are handled; Replace, Move and Reset change nothing.
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					for (int i = e.NewStartingIndex; i < (e.NewStartingIndex + e.NewItems.Count); i++)
					{
						AddRowOrColumn(i);
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					for (int i = e.OldStartingIndex; i < (e.OldStartingIndex + e.OldItems.Count); i++)
					{
						RemoveRowOrColumn(i);
					}
					break;
			}
		}

		private void AddRowOrColumn(int i)
		{
			var undoRedoService = ((IUndoableObject)parent).GetUndoRedoService();
			using (new JournalSuspensionScope(((IScriptableObject)parent).GetJournalService()))
			using(new UndoSuspensionScope(undoRedoService))
			{
				if (dimension == DimensionType.Column)
				{
					if (table.ColumnCount < list.Count)
						table.InsertColumnAt(i);
				}
				else
				{
					if (table.RowCount < list.Count)
						table.InsertRowAt(i);
				}
			}
		}

		private void RemoveRowOrColumn(int i)
		{
			var undoRedoService = ((IUndoableObject)parent).GetUndoRedoService();
			using (new JournalSuspensionScope(((IScriptableObject)parent).GetJournalService()))
			{
				
				if (dimension == DimensionType.Column)
				{
					for (var r = 0; r < table.RowCount; r++)
					{
						// Each cell's value is recorded as a RestoreTableValueAction before undo
						// is suspended. Only the removal itself is kept out of the undo history.
						BackupTableValue(r, i, undoRedoService);
					}

					using (new UndoSuspensionScope(undoRedoService))
					{
						table.RemoveColumnAt(i);
					}
				}
				else
				{
					for (var c = 0; c < table.ColumnCount; c++)
					{
						BackupTableValue(i, c, undoRedoService);
					}
					using(new UndoSuspensionScope(undoRedoService))
					{
						table.RemoveRowAt(i);
					}
				}

			}
		}
		private void BackupTableValue(int row, int column, IUndoRedoService undoRedoService)
		{
			var value = table[row][column];
			RestoreTableValueAction<T2> backupAction = new RestoreTableValueAction<T2>(row, column, value, table);
			undoRedoService.AddUndoRedoAction(backupAction);
		}
	}
}
