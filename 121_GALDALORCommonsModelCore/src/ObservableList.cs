/*
 * Extends ObservableCollection with bulk add, insert, remove and replace. Bulk add and insert
 * write through the inner Items list and raise one Add notification for the whole batch. Bulk
 * remove goes item by item through the base Remove.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.Generic;

using System.Linq;

namespace GALDALOR.Commons.ModelCore
{
	public class ObservableList<T> : ObservableCollection<T>, IBulkEditableList
	{
		public virtual void AddRange(System.Collections.IEnumerable newElements)
		{
			(this as IBulkEditableList).AddRange(newElements);
		}

		public virtual void InsertRange(int index, System.Collections.IEnumerable newElements)
		{
			(this as IBulkEditableList).InsertRange(index, newElements);
		}

		public virtual void RemoveRange(System.Collections.IEnumerable elements)
		{
			(this as IBulkEditableList).RemoveRange(elements);
		}

		/// <summary>
		/// Throws on null before touching the list. Otherwise it swaps the contents and raises a
		/// single Reset.
		/// </summary>
		public void ReplaceRange(IEnumerable<T> collection)
		{
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			Items.Clear();
			foreach (var item in collection)
			{
				Items.Add(item);
			}

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}


		#region IBulkEditableList Members

		void IBulkEditableList.AddRange(System.Collections.IEnumerable newElements)
		{
			int start = Items.Count;
			// OfType drops elements that are not T, including nulls. The snapshot becomes the
			// event's item list with start as its index, so adding two items to a list of three
			// reports index 3.
			List<T> entityList = newElements.OfType<T>().ToList();
			foreach (T elem in entityList)
			{
				Items.Add(elem); // use the base class to avoid raising individual events
			}

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entityList, start));
		}
		void IBulkEditableList.InsertRange(int index, System.Collections.IEnumerable newElements)
		{
			int start = index;
			List<T> entityList = newElements.OfType<T>().ToList();
			foreach (T elem in entityList)
			{
				Items.Insert(index++, elem); // use the base class to avoid raising individual events
			}
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entityList, start));
		}

		void IBulkEditableList.RemoveRange(System.Collections.IEnumerable elements)
		{
			// The snapshot lets elements be a live view over this list. Each Remove raises its own
			// notification.
			foreach (T elem in elements.OfType<T>().ToList())
			{
				base.Remove(elem);
			}
		}

		#endregion

		/// <summary>
		/// A move becomes a RemoveAt followed by an Insert, so observers see a Remove and an Add
		/// rather than one Move.
		/// </summary>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			var item = this[oldIndex];
			this.RemoveAt(oldIndex);
			this.Insert(newIndex, item);
		}
	}
}
