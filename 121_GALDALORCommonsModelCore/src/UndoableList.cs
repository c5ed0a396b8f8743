using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
	/// <summary>
	/// A standard ObservableCollection thath supports undo and redo logic
	/// </summary>
	public class UndoableList<T> : ObservableCollection<T>, IUndoableList
	{
		private readonly IRelationalObject parent;
		/// <summary>
		/// This holds the items removed by the last clear, because a Reset event carries no
		/// OldItems; it is valid only until the next change notification.
		/// </summary>
		private List<T> clearedItems;

		/// <summary>
		/// Initializes a new instance of the list class
		/// </summary>
		/// <remarks>This type is used to create a observable list without undoable support.
		/// </remarks>
		public UndoableList()
		{}

		/// <summary>
		/// Initializes a new instance of the list class
		/// </summary>
		/// <param name="parent">Parent item</param>
		public UndoableList(IRelationalObject parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Gets the parent object
		/// </summary>
		protected IRelationalObject Parent
		{
			get
			{
				return parent;
			}
		}

		protected List<T> ClearedItems
		{
			get
			{
				return clearedItems;
			}
		}

		/// <summary>
		/// This is explicit so that callers reach the overridden protected methods, which keep the
		/// undo recording and cleared-item capture.
		/// </summary>
		void IUndoableList.ClearItems()
		{
			// Call the protected method, because the ClearItems has to be called in an aggregrated function
			this.ClearItems();
		}

		void IUndoableList.InsertItem(int index, object item)
		{
			// A cast failure surfaces here if the item is not a T.
			this.InsertItem(index, (T)item);
		}

		void IUndoableList.MoveItem(int oldIndex, int newIndex)
		{
			this.MoveItem(oldIndex, newIndex);
		}

		void IUndoableList.RemoveItem(int index)
		{
			this.RemoveItem(index);
		}

		void IUndoableList.SetItem(int index, object item)
		{
			this.SetItem(index, (T)item);
		}

		/// <summary>
		/// Clears the items
		/// </summary>
		protected override void ClearItems()
		{
			// The snapshot must be taken before the base clear empties the list.
			clearedItems = this.ToList<T>();
			base.ClearItems();
		}

		/// <summary>
		/// Performs the assignment to support undo/redo boards properly
		/// </summary>
		/// <param name="oldIndex">Old Position in the list</param>
		/// <param name="newIndex">New Position in the List</param>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			// A move is recorded only when the parent is both undoable and scriptable and the
			// service is active; otherwise it falls through to a plain move.
			var item = Parent as IUndoableObject;
			var parent = Parent as IScriptableObject;

			if (item != null && parent != null)
			{
				var service = item.GetUndoRedoService();
				var builder = parent.GetScriptBuilder();
				var scriptingService = parent.GetScriptingService();
				if (service != null && !service.IsSuspended)
				{
					var command = (string)null;

					var oldVars = (Dictionary<string, object>)null;
					var scriptableList = this as IScriptableList;
					if (builder != null && scriptingService != null)
					{
						if (parent.IsPropertyScriptable(scriptableList?.GetPropertyName()))
						{
							var referenceTypes = new[] { parent }.GetReferenceNames();
							var refsInContext = scriptingService.RemoveReferencesInContext(referenceTypes);
							var referenceStatements = builder.BuildReferenceStatements(refsInContext);

							oldVars = scriptingService.BindVariables(referenceTypes);

							command = referenceStatements + builder.InvokeMethod(
								null,
								parent,
								$"{scriptableList?.GetPropertyName()}.Move",
								referenceTypes,
								oldIndex,
								newIndex);
						}
					}

					// The remove and insert inside the move each raise a change; the transaction
					// groups them into one undo step under the Move command.
					using (var transaction = new UndoTransactionScope(service, command, oldVars))
					{
						this.MoveItemInternal(oldIndex, newIndex);
						transaction.Complete();
					}
					return;
				}
			}
			// Without a usable service, the move still raises its two change events.
			this.MoveItemInternal(oldIndex, newIndex);
		}

		/// <summary>
		/// Raises the CollectionChanged Event
		/// </summary>
		/// <param name="e">Information about the event</param>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// Subscribers see the change before it is recorded for undo.
			base.OnCollectionChanged(e);
			var undoableObject = Parent as IUndoableObject;
			if (undoableObject != null)
			{
				var undoRedoService = undoableObject.GetUndoRedoService();
				if (undoRedoService != null && !undoRedoService.IsSuspended)
				{
					undoRedoService.AddUndoRedoAction(this.GetCollectionChangeUndoRedoAction(e));
				}
			}
			// The snapshot is dropped after each change so that it is used only by the Reset it
			// belongs to.
			this.clearedItems = null;

			// A list built with the parameterless constructor has no parent, and then this call
			// is skipped.
			Parent?.SetRootModified();
		}

		protected virtual UndoRedoActionBase GetCollectionChangeUndoRedoAction(NotifyCollectionChangedEventArgs e)
		{
			var parent = Parent as IScriptableObject;
			var scriptingService = parent?.GetScriptingService();
			var scriptBuilder = parent?.GetScriptBuilder();
			var journalService = parent?.GetJournalService();

			string command = string.Empty;
			System.Collections.Generic.Dictionary<string, object> undoVarBindings = null;

			var scriptableList = this as IScriptableList;

			// The command stays empty when journaling is off or suspended, but the undo action is
			// still built.
			if (scriptingService != null && scriptBuilder != null && journalService != null && !journalService.IsSuspended)
			{
				if (parent.IsPropertyScriptable(scriptableList?.GetPropertyName()))
				{
					var referenceTypes = new[] { parent }.GetReferenceNames();
					var refsInContext = scriptingService.RemoveReferencesInContext(referenceTypes);
					var referenceStatements = scriptBuilder?.BuildReferenceStatements(refsInContext);
					var changeScript = scriptableList?.BuildCollectionChangeScript(
						scriptBuilder,
						e.Action,
						e.NewItems,
						e.OldItems,
						e.NewStartingIndex,
						e.OldStartingIndex,
						referenceTypes);

					command = referenceStatements + changeScript;
					undoVarBindings = scriptingService.BindVariables(refsInContext);
				}
			}			
			return new CollectionChangeUndoRedoAction(
					this,
					e.Action,
					e.NewItems,
					ClearedItems?? e.OldItems,
					e.NewStartingIndex,
					e.OldStartingIndex,
					command,
					undoVarBindings);
		}

		private void MoveItemInternal(int oldIndex, int newIndex)
		{
			// Removing first shifts the later items, so newIndex refers to the list without the
			// moved item.
			var item = this[oldIndex];
			this.RemoveAt(oldIndex);
			this.Insert(newIndex, item);
		}
	}
}
