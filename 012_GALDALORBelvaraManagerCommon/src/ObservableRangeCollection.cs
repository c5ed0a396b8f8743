/*
 * Extends the observable collection with bulk add, remove and replace operations that edit the
 * inner Items list directly, so no per-item change events fire, and then raise a single Reset
 * notification. Listeners therefore see one change per batch and must reread the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace GALDALOR.Belvara.Manager.Common
{
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection() { }
        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection) { }

        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection));

            // Writing to Items rather than calling Add skips the per-item Add notices the base
            // class would raise.
            foreach (var i in collection) Items.Add(i);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public  void RemoveRange(IEnumerable<T> collection)
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection));

            foreach (var i in collection)
            {
                // Removes only the first equal match for each entry; entries not present are
                // skipped without error.
                Items.Remove(i);
            }
            // Listeners receive one Reset notice and reread the whole list.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void Replace(T item)
        {
            // Because ReplaceRange clears first, the list afterwards holds only this one item,
            // e.g. [a, b] becomes [c].
            ReplaceRange(new[] { item });
        }

        public  void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection));

            // An empty input leaves the list empty and still raises Reset.
            Items.Clear();
            foreach (var i in collection) Items.Add(i);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
