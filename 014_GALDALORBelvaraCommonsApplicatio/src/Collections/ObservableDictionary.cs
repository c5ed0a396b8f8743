using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace GALDALOR.Belvara.Commons.ApplicationCore.Collections
{
    /// <summary>
    /// IDictionary wrapper that exposes CollectionChanged. The members shown pass straight to the
    /// inner dictionary. The event is raised only through OnCollectionChanged, which subclasses can
    /// call.
    /// </summary>
    public class ObservableDictionary<TK, TV> : IDictionary<TK, TV>, INotifyCollectionChanged
    {
        /// <summary>
        /// Always a Dictionary created by the constructors, so IsReadOnly is false. Dictionary's
        /// rules apply: a null key throws, and Add with an existing key throws.
        /// </summary>
        private readonly IDictionary<TK, TV> innerDictionary;
        private readonly SimpleMonitor monitor = new SimpleMonitor();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public ObservableDictionary()
        {
            this.innerDictionary = new Dictionary<TK, TV>();
        }

        /// <summary>
        /// capacity only presizes the dictionary. A negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ObservableDictionary(int capacity)
        {
            this.innerDictionary = new Dictionary<TK, TV>(capacity);
        }

        // Summary:
        //     Gets the number of elements contained in the System.Collections.Generic.ICollection`1.
        //
        // Returns:
        //     The number of elements contained in the System.Collections.Generic.ICollection`1.
        public int Count
        {
            get { return this.innerDictionary.Count; }
        }

        //
        // Summary:
        //     Gets a value indicating whether the System.Collections.Generic.ICollection`1
        //     is read-only.
        //
        // Returns:
        //     true if the System.Collections.Generic.ICollection`1 is read-only; otherwise,
        //     false.
        public bool IsReadOnly
        {
            get { return this.innerDictionary.IsReadOnly; }
        }
        //
        // Summary:
        //     Gets an System.Collections.Generic.ICollection`1 containing the keys of
        //     the System.Collections.Generic.IDictionary`2.
        //
        // Returns:
        //     An System.Collections.Generic.ICollection`1 containing the keys of the object
        //     that implements System.Collections.Generic.IDictionary`2.
        public ICollection<TK> Keys
        {
            // Keys and Values are live views of the inner dictionary, not copies, and they change
            // as it changes.
            get { return this.innerDictionary.Keys; }
        }

        //
        // Summary:
        //     Gets an System.Collections.Generic.ICollection`1 containing the values in
        //     the System.Collections.Generic.IDictionary`2.
        //
        // Returns:
        //     An System.Collections.Generic.ICollection`1 containing the values in the
        //     object that implements System.Collections.Generic.IDictionary`2.
        public ICollection<TV> Values
        {
            get { return this.innerDictionary.Values; }
        }

        //
        // Summary:
        //     Gets or sets the element with the specified key.
        //
        // Parameters:
        //   key:
        //     The key of the element to get or set.
        //
        // Returns:
        //     The element with the specified key.
        //
        // Exceptions:
        //   System.NotSupportedException:
        //     The property is set and the System.Collections.Generic.IDictionary`2 is
        //     read-only.
        //
        //   System.Collections.Generic.KeyNotFoundException:
        //     The property is retrieved and key does not exist in the collection.
        public TV this[TK k]
        {
            get { return this.innerDictionary[k]; }
            // Setting through the indexer adds or replaces without throwing on an existing key,
            // unlike Add.
            set { this.innerDictionary[k] = value; }
        }

        public void Add(TK k, TV v)
        {
            this.innerDictionary.Add(k, v);
        }

        //
        // Summary:
        //     Removes all items from the System.Collections.Generic.ICollection`1.
        //
        // Exceptions:
        //   System.NotSupportedException:
        //     The System.Collections.Generic.ICollection`1 is read-only.
        public void Clear()
        {
            this.innerDictionary.Clear();
        }

        //
        // Summary:
        //     Determines whether this System.Collections.Generic.ICollection`1 contains
        //     a specific value.
        //
        // Parameters:
        //   item:
        //     The object to locate in the System.Collections.Generic.ICollection`1.
        //
        // Returns:
        //     true if item is found in the System.Collections.Generic.ICollection`1;
        //     otherwise, false.
        public bool Contains(KeyValuePair<TK, TV> item)
        {
            // Matches both key and value, not just the key.
            return this.innerDictionary.Contains(item);
        }

        // Summary:
        //     Determines whether the System.Collections.Generic.IDictionary`2 contains
        //     an element with the specified key.
        //
        // Parameters:
        //   key:
        //     The key to locate in the System.Collections.Generic.IDictionary`2.
        //
        // Returns:
        //     true if the System.Collections.Generic.IDictionary`2 contains an element
        //     with the key; otherwise, false.
        public bool ContainsKey(TK k)
        {
            return this.innerDictionary.ContainsKey(k);
        }

        //
        // Summary:
        //     Copies to.
        //
        // Parameters:
        //   array:
        //     The array.
        //   arrayIndex:
        //     Index of the array.
        public void CopyTo(KeyValuePair<TK, TV>[] array, int arrayIndex)
        {
            this.innerDictionary.CopyTo(array, arrayIndex);
        }


        public IEnumerator<KeyValuePair<TK, TV>> GetEnumerator()
        {
            return this.innerDictionary.GetEnumerator();
        }


        /// <summary>
        /// Removes the entry only when both key and value match.
        /// </summary>
        public bool Remove(KeyValuePair<TK, TV> item)
        {
            return this.innerDictionary.Remove(item);
        }

        public bool Remove(TK k)
        {
            return this.innerDictionary.Remove(k);
        }


        public bool TryGetValue(TK k, out TV v)
        {
            return this.innerDictionary.TryGetValue(k, out v);
        }


        /// <summary>
        /// Explicit implementation, so the pair-based Add is reachable only through the ICollection
        /// interface.
        /// </summary>
        void ICollection<KeyValuePair<TK, TV>>.Add(KeyValuePair<TK, TV> item)
        {
            this.innerDictionary.Add(item);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns the single shared monitor, so dispose it once per call, for example in a using
        /// block, to undo this Enter.
        /// </summary>
        protected IDisposable BlockReentrancy()
        {
            this.monitor.Enter();
            return monitor;
        }

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this.CollectionChanged != null)
            {
                this.CollectionChanged(this, e);
            }
        }

        /// <summary>
        /// Simple monitor class to prevent reentracy
        /// </summary>
        [Serializable]
        private class SimpleMonitor : IDisposable
        {
            /// <summary>
            /// A counter rather than a flag, so nested blocks must each be disposed before Busy
            /// turns false.
            /// </summary>
            private int busyCount; // Only used in block context, don't worry about volatile.

            public bool Busy
            {
                get { return busyCount > 0; }
            }

            public void Dispose()
            {
                busyCount--;
            }

            public void Enter()
            {
                busyCount++;
            }
        }
    }
}
