/*
 * Keeps a list of child objects, each holding an ItemRelation to the list's owner with its index.
 * Inserts, removes, replacements and clears rewrite the affected relations, which adds children to
 * or removes them from the owner's children. Item property changes can optionally be forwarded to
 * the owner as a change of the list property.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GALDALOR.Commons.ModelCore
{
	public class RelationalList<T> : ScriptableList<T>
		where T : IRelationalObject
	{
		private readonly bool propagatePropertyChangesToParent;

		public RelationalList(IRelationalObject parent, [CallerMemberName] string propertyName = null, bool propagatePropertyChangesToParent = true)
			: base(parent, propertyName)
		{
			this.propagatePropertyChangesToParent = propagatePropertyChangesToParent;
		}

		protected override void ClearItems()
		{
			// Takes a snapshot first because the base clear empties the list before each former
			// item is detached.
			var items = this.ToArray();
			base.ClearItems();
			foreach (var item in items)
			{
				SetParentRelation(item, default);
			}
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			SetParentRelation(item, new ItemRelation(this, index));
			// Later items shift up by one, so their relations are rebuilt: inserting at 1 into [a,
			// b, c] gives the new item index 1, b index 2 and c index 3.
			UpdateItemRelations(index + 1);
		}

		protected override void RemoveItem(int index)
		{
			T item = this[index];
			base.RemoveItem(index);

			SetParentRelation(item, default);
			UpdateItemRelations(index);
		}

		public void ChangeIndex(int oldIndex, int newIndex)
		{
			var item = this[oldIndex];
			base.RemoveItem(oldIndex);
			base.InsertItem(newIndex, item);
		}

		protected override void SetItem(int index, T item)
		{
			var oldItem = this[index];
			base.SetItem(index, item);
			//Remove old relation
			SetParentRelation(oldItem, default);
			//Then set new relation
			SetParentRelation(item, new ItemRelation(this, index));
		}

		private void UpdateItemRelations(int fromIndex)
		{
			for (var i = fromIndex; i < Items.Count; i++)
			{
				var item = Items[i];
				SetParentRelation(item, new ItemRelation(this, i));
			}
		}

		private void SetParentRelation(T item, Relation relation)
		{
			item.SetParentRelation(relation);
			// If the item does not notify, or propagation is off, only the relation changes.
			if (!(item is INotifyPropertyChanged notifyingItem) || !propagatePropertyChangesToParent)
			{
				return;
			}

			//self cleaning code for duplicated handlers
			notifyingItem.PropertyChanged -= HandleItemPropertyChanged;
			if (relation != null)
			{
				notifyingItem.PropertyChanged += HandleItemPropertyChanged;
			}
		}

		private void HandleItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// An owner that is not a ValidatableObject gets nothing forwarded; otherwise the whole
			// list property is revalidated and raised.
			if (!(Parent is ValidatableObject propertyValidator))
			{
				return;
			}

			propertyValidator.ValidateProperty(PropertyName, this);
			propertyValidator.RaisePropertyChanged(PropertyName);
		}
	}
}
