/*
 * Keeps an ordered list of Reference<T> owned by a parent object and keeps the reverse links
 * current. The adds, inserts and enumerations here call ResolveAll, which resolves each entry
 * against the parent's tree and registers the parent as a referrer of each resolved target; Remove
 * unregisters it. Collection changes yield undo actions that also carry a generated script when
 * the parent supports scripting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
	public class ReferentialList<T> : ScriptableList<Reference<T>>, IList where T : ScriptableObject
	{
		public ReferentialList(IRelationalObject owner, string propertyName)
			: base(owner, propertyName)
		{
		}

		int IList.Add(object value)
		{
			if (value is IReference reference)
			{
				Add((T)reference.Value);
			}

			return Count - 1;
		}

		/// <summary>
		/// Wraps the item, then goes through Insert(int, T) at the end position, which converts it
		/// back to a reference.
		/// </summary>
		public void Add(T item)
		{
			Reference<T> reference = new Reference<T>(item);
			Insert(Count, (T)reference);
			ResolveAll();
		}

		public void Add(StringWrapper stringWrapper)
		{
			Reference<T> reference = new Reference<T>(stringWrapper);
			// Resolving before the insert means a matching path is stored as its found Id and
			// Value instead of the raw path.
			reference.Resolve(Parent);
			InsertItem(Count, reference);
			ResolveAll();
		}

		public new IEnumerator<Reference<T>> GetEnumerator()
		{
			ResolveAll();
			return base.GetEnumerator();
		}

		public void Insert(int index, T item)
		{
			Reference<T> reference = new Reference<T>(item);
			InsertItem(index, reference);
			ResolveAll();
		}

		public void Remove(T item)
		{
			// Resolves first so that stored entries, with their paths swapped for Ids, compare by
			// Id like the new reference; afterwards the parent is dropped from the removed
			// target's referrers.
			ResolveAll();

			Reference<T> reference = new Reference<T>(item);
			int index = IndexOf(reference);
			RemoveItem(index);

			if (reference.HasValue)
			{
				((IRelationalObject)reference.Value).RemoveReferrer(Parent);
			}
		}

		public void ResolveAll()
		{
			for (var index = 0; index < Count; index++)
			{
				Resolve(index);
				// Read after Resolve because Resolve writes the updated struct back into the list.
				var reference = this[index];
				if (!reference.HasValue)
				{
					continue;
				}

				var referenced = (IRelationalObject)reference.Value;
				// The parent is added only when it is not already a referrer, so repeated
				// resolution does not register it twice.
				if (referenced.GetReferrers().All(r => r != Parent))
				{
					referenced.AddReferrer(Parent);
				}
			}
		}

		public override string BuildCollectionChangeScript(IScriptBuilder scriptBuilder, NotifyCollectionChangedAction action, IList newItems, IList oldItems, int newStartingIndex, int oldStartingIndex, Dictionary<string, object> variables)
			=> scriptBuilder.ChangeReferentialList(this, action, newItems, oldItems, newStartingIndex, oldStartingIndex, variables);

        protected override void MoveItem(int oldIndex, int newIndex)
		{
			throw new NotSupportedException();
		}

		protected override UndoRedoActionBase GetCollectionChangeUndoRedoAction(NotifyCollectionChangedEventArgs e)
		{
			var parent = Parent as IScriptableObject;
			var scriptingService = parent?.GetScriptingService();
			var scriptBuilder = parent?.GetScriptBuilder();
			string script = string.Empty;

			Dictionary<string, object> capturedVariables = null;

			// A script is built only when the parent is scriptable, has both a scripting service
			// and a script builder, and marks this property as scriptable. Otherwise the undo
			// action gets an empty script and no captured variables.
			if (scriptingService != null && scriptBuilder != null && parent.IsPropertyScriptable(PropertyName))
			{
				var changedObjects = new List<object> { parent };
				if (e.NewItems != null)
				{
					changedObjects.AddRange(e.NewItems.Cast<object>());
				}

				if (e.OldItems != null)
				{
					changedObjects.AddRange(e.OldItems.Cast<object>());
				}

				var variables = ScriptingUtilities.GetReferenceNames(changedObjects);
				var capturedReferenceVariables = scriptingService.RemoveReferencesInContext(variables);

				var referenceScript = scriptBuilder?.BuildReferenceStatements(capturedReferenceVariables);

				var collectionScript = (this as IScriptableList)?.BuildCollectionChangeScript(scriptBuilder, e.Action, e.NewItems, e.OldItems, e.NewStartingIndex, e.OldStartingIndex, variables);
				script = referenceScript + collectionScript;

				capturedVariables = scriptingService.BindVariables(capturedReferenceVariables);
			}

			// ClearedItems, when set, is recorded as the removed items in place of e.OldItems.
			return new ReferentialListChangeUndoRedoAction<T>(this, e.Action, e.NewItems, ClearedItems ?? e.OldItems, e.NewStartingIndex, e.OldStartingIndex, script, capturedVariables);
		}

		private void Resolve(int index)
		{
			var reference = this[index];
			if (reference.Resolve(Parent))
			{
				this[index] = reference;
			}
		}
	}
}
