/*
 * Holds a two-dimensional table as a list of observable rows of T and reports structural and cell
 * changes as NotifyTableChangedEventArgs. The public row and column operations validate through
 * the parent and pass the event to NotifyUndo. NotifyUndo records an undo action and, for
 * scriptable parents, a journal script. The operations then raise TableChanged. Cell replacements
 * arrive through OnElementChanged, which is attached to each row. The private insert overloads
 * change the rows without validating or notifying. The IList Insert, Remove, RemoveAt and indexer
 * setters throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
	public enum DimensionType { Column, Row };

	public class ObservableTable<T> : IList<ObservableCollection<T>>, IList, IRelationalContainer, IUndoableTable where T:new()
	{
		private const PropertyChangedFlags PropertyChangedFlags =
            ModelCore.PropertyChangedFlags.AffectsResults;

		private readonly IRelationalObject parent;
		private readonly string propertyName;
		/// <summary>
		/// Clear swaps in a new collection instead of emptying this one.
		/// </summary>
		private ObservableCollection<ObservableCollection<T>> rowsList;
		/// <summary>
		/// Cached column count, read only while the table has no rows; see ColumnCount.
		/// </summary>
		private int columnCount;

		public ObservableTable(int rowNumber, int columnNumber, IRelationalObject parent, String propertyName)
		{
			if (columnNumber < 0)
			{
				throw new ArgumentException("columnNumber should not be negative.", "columnNumber");
			}
			if (rowNumber < 0)
			{
				throw new ArgumentException("rowNumber should not be negative.", "rowNumber");
			}

			// Must be set before CreateRow runs, because with no rows yet the getter falls back to
			// this field. For example, (2, 3) yields two rows of three new T each.
			ColumnCount = columnNumber;
			rowsList = new ObservableCollection<ObservableCollection<T>>();
			for (int row = 0; row < rowNumber; row++)
			{
				rowsList.Add(CreateRow());
			}
			this.parent = parent;
			this.propertyName = propertyName;

			IsReadOnly = false;
		}

		public int RowCount
		{
			get
			{
				return rowsList.Count;
			}
		}

		public int ColumnCount
		{
			get
			{
				// With rows present, the count comes from row 0 and is cached. After Clear, the
				// last cached width is used for new rows.
				if (rowsList.Count > 0)
				{
					columnCount = rowsList[0].Count;
				}
				return columnCount;
			}
			private set
			{
				columnCount = value;
			}
		}

		public bool IsReadOnly { get; private set; }

		public ObservableCollection<T> this[int index]
		{
			get
			{
				return rowsList[index];
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Detaching before attaching keeps OnElementChanged subscribed exactly once, even if the
		/// row was already hooked. Adding this way raises no TableChanged and records no undo.
		/// </summary>
		public void Add(ObservableCollection<T> row)
		{
			row.CollectionChanged -= OnElementChanged;
			row.CollectionChanged += OnElementChanged;
			rowsList.Add(row);
		}

		public void AddColumn()
		{
			InsertColumnAt(ColumnCount);
		}

		public void AddRow()
		{
			InsertRowAt(RowCount);
		}

		public void Clear()
		{
			// The old rows are kept so the Reset event and its undo action can carry them as the
			// removed items.
			var clearedTable = rowsList;
			rowsList = new ObservableCollection<ObservableCollection<T>>();
			OnRowsChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset), clearedTable);
		}

		public bool Contains(System.Collections.ObjectModel.ObservableCollection<T> row)
		{
			throw new NotSupportedException();
		}

		public bool Contains(object value)
		{
			return ((IList)rowsList).Contains(value);
		}

		public void CopyTo(ObservableCollection<T>[] array, int arrayIndex)
		{
			rowsList.CopyTo(array, arrayIndex);
		}

		public void CopyTo(Array array, int index)
		{
			for (int i = 0; i < rowsList.Count; i++)
			{
				array.SetValue(this[i], index + i);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return rowsList.GetEnumerator();
		}

		public IRelationalObject GetParent()
		{
			return parent;
		}

		public string GetPropertyName()
		{
			return propertyName;
		}

		public int IndexOf(object value)
		{
			return ((IList)rowsList).IndexOf(value);
		}

		public int IndexOf(System.Collections.ObjectModel.ObservableCollection<T> row)
		{
			return rowsList.IndexOf(row);
		}

		public void Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		public void Insert(int index, System.Collections.Generic.IList<T> item)
		{
			throw new NotSupportedException();
		}

		public void Insert(int index, System.Collections.ObjectModel.ObservableCollection<T> item)
		{
			throw new NotSupportedException();
		}

		public void InsertColumnAt(int index) 
		{
			// index may equal ColumnCount, which appends; AddColumn passes exactly that value.
			if (index > ColumnCount || index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			// Validation runs before the change here, whereas row operations validate afterwards
			// in OnRowsChanged.
			Validate();

			List<T> column = new List<T>();

			if (RowCount > 0)
			{
				foreach (ObservableCollection<T> row in rowsList)
				{
					T newElement = new T();
					column.Add(newElement);
					// Each row.Insert raises an Add on that row, which OnElementChanged ignores.
					// Only the single table event below reports the column.
					row.Insert(index, newElement);
				}
			}
			// This only has a lasting effect while there are no rows; otherwise the getter
			// re-reads row 0.
			ColumnCount++;

            
            // The column values go in as the new items, with row index -1 because the change spans
            // every row.
            NotifyTableChangedEventArgs notifyTableChangedEventArgs = new NotifyTableChangedEventArgs(
				GetPropertyName(),
				NotifyTableChangedAction.AddColumn,
				new List<List<T>>() { column }, null, -1, index,
				PropertyChangedFlags.AffectsResults
				);

			// These expressions are handed to the script builder and to the undo action as the
			// insert and remove operations for a column.
			Expression<Action<int>> insertColumnOperation = x => InsertColumnAt(x);
			Expression<Action<int>> removeColumnOperation = x => RemoveColumnAt(x);
			// Undo is recorded before TableChanged is raised.
			NotifyUndo(notifyTableChangedEventArgs, insertColumnOperation, removeColumnOperation);

			NotifyTableChange(notifyTableChangedEventArgs);
		}

		public void InsertRowAt(int index)
		{
			if (index > RowCount || index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			// CreateRow fills the row with ColumnCount new elements and hooks OnElementChanged.
			var newRow = CreateRow();

			rowsList.Insert(index, newRow);

			OnRowsChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add,
				new ObservableCollection<ObservableCollection<T>>() { newRow }, index));
		}

		public bool Remove(System.Collections.ObjectModel.ObservableCollection<T> item)
		{
			throw new NotSupportedException();
		}

		public void Remove(object value)
		{
			throw new NotSupportedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		public void RemoveColumnAt(int index)
		{
			// Unlike the insert methods, this ignores an out-of-range index and returns silently.
			if (index >= ColumnCount || index < 0)
			{
				return;
			}

			Validate();

			List<T> column = new List<T>();

			if (RowCount > 0)
			{
				foreach (ObservableCollection<T> row in rowsList)
				{
					// Removed values are kept so the event, and the undo action built from it,
					// carry the old column.
					column.Add(row[index]);
					row.RemoveAt(index);
				}
			}
			ColumnCount--;
			NotifyTableChangedEventArgs eventArgs = new NotifyTableChangedEventArgs(
				GetPropertyName(),
				NotifyTableChangedAction.RemoveColumn,
				null,
				new List<List<T>>() { column }, -1, index,
				PropertyChangedFlags.AffectsResults);

			Expression<Action<int>> insertColumnOperation = x => InsertColumnAt(x);
			Expression<Action<int>> removeColumnOperation = x => RemoveColumnAt(x);
			NotifyUndo(eventArgs, insertColumnOperation, removeColumnOperation);

			NotifyTableChange(eventArgs);
		}

		public void RemoveRowAt(int index)
		{
			// An out-of-range index returns without any event.
			if (index >= RowCount || index < 0)
			{
				return;
			}

			var removedRow = rowsList[index];

			rowsList.RemoveAt(index);

			OnRowsChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove,
				new List<ObservableCollection<T>>() { removedRow }, index));
		}

		#region IList implementation

		int IList.Add(object value)
		{
			throw new NotSupportedException();
		}

		IEnumerator<ObservableCollection<T>> IEnumerable<ObservableCollection<T>>.GetEnumerator()
		{
			return rowsList.GetEnumerator();
		}

		#endregion

		#region IUndoableTable implementation
		
		void IUndoableTable.ClearTable()
		{
			Clear();
		}

		/// <summary>
		/// Goes through the private overload, which changes the rows without validation, undo
		/// recording or TableChanged.
		/// </summary>
		void IUndoableTable.InsertColumn(int index, IEnumerable column)
		{
			// Each element must be a T, and the count must equal RowCount.
			var selectedColumn = column.Cast<object>().ToList();
			InsertColumnAt(index, selectedColumn);
		}

		void IUndoableTable.InsertRow(int index, IEnumerable row)
		{
			var selectedRow = new ObservableCollection<T>();
			foreach (object element in row)
			{
				// Each element must be a T, and the row must hold exactly ColumnCount items or the
				// private overload throws.
				selectedRow.Add((T)element);
			}
			InsertRowAt(index, selectedRow);
		}

		void IUndoableTable.RemoveColumn(int index)
		{
			RemoveColumnAt(index);
		}

		void IUndoableTable.RemoveRow(int index)
		{
			RemoveRowAt(index);
		}

		void IUndoableTable.SetItem(int rowIndex, int columnIndex, object item)
		{
			// Assigning through the row indexer raises a Replace on that row, so this passes
			// through OnElementChanged like any other cell edit.
			this[rowIndex][columnIndex] = (T)item;
		}
		#endregion

		#region Handlers

		protected virtual void OnElementChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Adds and removes on a row come from column operations, which report themselves. Only
			// cell replacements are handled here.
			if(e.Action != NotifyCollectionChangedAction.Replace)
			{
				return;
			}

			Validate();

			// The sender row's position gives the row index and the Replace event's starting index
			// gives the column. For example, table[1][2] = x reports row 1, column 2.
			int rowIndex = rowsList.IndexOf((ObservableCollection<T>)sender);
			int columnIndex = e.NewStartingIndex;
			IList oldValues = e.Action == NotifyCollectionChangedAction.Add ? null : e.OldItems;
			IList newValues = e.NewItems;
			var args = new NotifyTableChangedEventArgs(GetPropertyName(), NotifyTableChangedAction.ReplaceElement, newValues, oldValues, rowIndex, columnIndex, PropertyChangedFlags.AffectsResults);

			// No column operations are passed, since those apply only to column changes.
			NotifyUndo(args);

			NotifyTableChange(args);
		}

		#endregion

		private NotifyTableChangedEventArgs CreateNotifyTableChangedEventArgs(NotifyCollectionChangedEventArgs e, IEnumerable<ObservableCollection<T>> clearedTable)
		{
			// Only row-level actions map to a table action; Move and Replace on the row list throw
			// below.
			Dictionary<NotifyCollectionChangedAction, NotifyTableChangedAction> actions =
				new Dictionary<NotifyCollectionChangedAction, NotifyTableChangedAction>() {
					{NotifyCollectionChangedAction.Add, NotifyTableChangedAction.AddRow},
					{NotifyCollectionChangedAction.Remove, NotifyTableChangedAction.RemoveRow},
					{NotifyCollectionChangedAction.Reset, NotifyTableChangedAction.Reset}
				};

			if (!actions.ContainsKey(e.Action))
			{
				throw new InvalidOperationException(
					"Invalid NotifyCollectionChangedEventArgs for table row change.");
			}

			NotifyTableChangedAction tableAction = actions[e.Action];
			// A Reset carries no old items of its own, so the caller must pass the rows it swapped
			// out.
			if (tableAction == NotifyTableChangedAction.Reset && clearedTable == null)
			{
				throw new ArgumentException(
					"clearedTable should not be null when action is NotifyTableChangedAction.Reset.");
			}

			// Remove and Reset use the old starting index, and a Reset event reports -1.
			int rowIndex = (tableAction == NotifyTableChangedAction.AddRow)
				? e.NewStartingIndex
				: e.OldStartingIndex;
			return new NotifyTableChangedEventArgs(
				GetPropertyName(),
				tableAction,
				e.NewItems,
				(tableAction == NotifyTableChangedAction.Reset) ? (IEnumerable)clearedTable : (IEnumerable)e.OldItems, rowIndex, -1,
				PropertyChangedFlags.AffectsResults
				);
		}

		private ObservableCollection<T> CreateRow()
		{
			ObservableCollection<T> newRow = new ObservableCollection<T>();
			for (int i = 0; i < ColumnCount; i++)
			{
				newRow.Add(new T());
			}
			// The handler is attached after filling, so building the row raises no table event.
			newRow.CollectionChanged += OnElementChanged;
			return newRow;
		}

		/// <summary>
		/// Inserts a column to the table at a specified position. Column should be specified
		/// as a list of element values, column index number should be a valid index for
		/// the inserted column.
		/// </summary>
		/// <param name="index">The index where the column should be inserted.</param>
		/// <param name="column">The column values.</param>
		/// <exception cref="ArgumentOutOfRangeException">Thrown when the specified column index number 
		/// is out of range.</exception>
		/// <exception cref="ArgumentNullException">Thrown when <paramref name="column"/> 
		/// is a null reference.</exception>
		/// <exception cref="ArgumentException">Thrown when the specified column size
		/// does not match the table row count. </exception>
		private void InsertColumnAt(int index, IList column)
		{
			if (index > ColumnCount || index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			if (column == null)
			{
				throw new ArgumentNullException("column");
			}

			if (column.Count != RowCount)
			{
				throw new ArgumentException("Incorrect element number in the column", "column");
			}

			for (int i = 0; i < RowCount; i++)
			{
				rowsList[i].Insert(index, (T)column[i]);
			}
			ColumnCount++;
		}

		/// <summary>
		/// Inserts a row to the table at a specified index. Row should be specified
		/// as a collection of element values, row index number should be a valid index for
		/// the inserted row.
		/// </summary>
		/// <param name="index">The index where the row should be inserted.</param>
		/// <param name="row">The row values.</param>
		/// <exception cref="ArgumentOutOfRangeException">Thrown when the specified row index number 
		/// is out of range.</exception>
		/// <exception cref="ArgumentNullException">Thrown when <paramref name="row"/> 
		/// is a null reference.</exception>
		/// <exception cref="ArgumentException">Thrown when the specified row size
		/// does not match the table column count. </exception>
		private void InsertRowAt(int index, ObservableCollection<T> row)
		{
			if (index > RowCount || index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			if (row == null)
			{
				throw new ArgumentNullException("row");
			}

			if (row.Count != ColumnCount)
			{
				throw new ArgumentException("Incorrect element number in the row.", "row");
			}
			// Detaching then attaching leaves the handler attached exactly once, whatever the
			// row's prior state.
			row.CollectionChanged -= OnElementChanged;
			row.CollectionChanged += OnElementChanged;
			rowsList.Insert(index, row);
		}

		/// <summary>
		/// Forces validation on the row list of the table
		/// </summary>
		private void Validate()
		{
			// Only a parent deriving from ValidatableObject validates. It receives the property
			// name and this table as the value.
			var validatableParent = GetParent() as ValidatableObject;
			if (validatableParent != null)
			{
				validatableParent.ValidateProperty(GetPropertyName(), this);
			}
		}

		private void OnRowsChanged(NotifyCollectionChangedEventArgs e, IEnumerable<ObservableCollection<T>> clearedTable = null)
		{
			Validate();

			var args = CreateNotifyTableChangedEventArgs(e, clearedTable);

			// Undo is recorded before observers hear about the change.
			NotifyUndo(args);

			NotifyTableChange(args);
		}

		private void NotifyTableChange(NotifyTableChangedEventArgs eventArgs)
		{
			if (TableChanged != null)
			{
				TableChanged(this, eventArgs);
			}
		}

		private void NotifyUndo(NotifyTableChangedEventArgs eventArgs,
			Expression<Action<int>> insertColumnOperation = null, Expression<Action<int>> removeColumnOperation = null)
		{
			var undoableParent = GetParent() as IUndoableObject;
			// No undo action is recorded without an undoable parent, without a service, or while
			// an undo or redo is being replayed. This keeps replays from recording themselves
			// again.
			if (undoableParent == null)
			{
				return;
			}

			IUndoRedoService undoRedoService = undoableParent.GetUndoRedoService();
			if (undoRedoService == null || undoRedoService.IsInUndoScope || undoRedoService.IsInRedoScope)
			{
				return;
			}

			var scriptableParent = GetParent() as IScriptableObject;
			var journalingService = scriptableParent == null ? null : scriptableParent.GetJournalService();
			// The script stays empty and the references stay null unless the parent, the property
			// and an unsuspended journal all allow scripting.
			var script = string.Empty;
			Dictionary<string, object> referencesInContext = null;

			if (scriptableParent != null
				&& scriptableParent.IsPropertyScriptable(propertyName)
				&& journalingService != null && !journalingService.IsSuspended)
			{
				var scriptingService = scriptableParent.GetScriptingService();
				var scriptBuilder = scriptableParent.GetScriptBuilder();
				var referenceNames = ScriptingUtilities.GetReferenceNames(new object[] { scriptableParent });
				// The result of removing these references from the context is what BindVariables
				// receives once the script is built.
				var referencesInScope = scriptingService.RemoveReferencesInContext(referenceNames);
				var referenceStatements = scriptBuilder != null ? scriptBuilder.BuildReferenceStatements(referencesInScope) : null;

				// Reverses the mapping in CreateNotifyTableChangedEventArgs, turning row actions
				// back into collection actions for the script builder.
				var collectionActions =
					new Dictionary<NotifyTableChangedAction, NotifyCollectionChangedAction>() {
						{NotifyTableChangedAction.AddRow, NotifyCollectionChangedAction.Add},
						{NotifyTableChangedAction.RemoveRow, NotifyCollectionChangedAction.Remove},
						{NotifyTableChangedAction.Reset, NotifyCollectionChangedAction.Reset}
					};

				if (scriptBuilder != null)
				{
					string operationScript = string.Empty;
					switch (eventArgs.Action)
					{
						case NotifyTableChangedAction.AddRow:
						case NotifyTableChangedAction.RemoveRow:
						case NotifyTableChangedAction.Reset:
							operationScript = scriptBuilder.ChangeObservableTableRow<T>(this, collectionActions[eventArgs.Action],
								eventArgs.RowIndex, referenceNames);
							break;
						case NotifyTableChangedAction.AddColumn:
							// Column scripts get the matching operation expression, while a
							// replaced element is described by the event arguments themselves.
							operationScript = scriptBuilder.ChangeObservableTableColumn<T>(this, insertColumnOperation, eventArgs.ColumnIndex,
								referenceNames);
							break;
						case NotifyTableChangedAction.RemoveColumn:
							operationScript = scriptBuilder.ChangeObservableTableColumn<T>(this, removeColumnOperation, eventArgs.ColumnIndex,
								referenceNames);
							break;
						case NotifyTableChangedAction.ReplaceElement:
							operationScript = scriptBuilder.ChangeObservableTableElement<T>(this, eventArgs, referenceNames);
							break;
					}

					// The reference statements come first, and a null prefix concatenates as
					// empty.
					script = referenceStatements + operationScript;
					referencesInContext = scriptingService.BindVariables(referencesInScope);
				}
			}
			
			// Recorded even when no script was built, with an empty script and null references.
			undoRedoService.AddUndoRedoAction(new TableChangedUndoRedoAction<T>(this, eventArgs, 
				insertColumnOperation, removeColumnOperation,
				script, referencesInContext));
		}

		public event EventHandler<NotifyTableChangedEventArgs> TableChanged;
		public bool IsFixedSize
		{
			get { return ((IList)rowsList).IsFixedSize; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return ((ICollection)rowsList).SyncRoot; }
		}

		/// <summary>
		/// Both Count views report rows, not cells.
		/// </summary>
		int ICollection.Count { get { return RowCount; } }
		int ICollection<ObservableCollection<T>>.Count { get { return RowCount; } }

		object IList.this[int index] { get { return rowsList[index]; } set { throw new NotSupportedException(); } }

	}

}
