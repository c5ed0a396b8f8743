using System;
using System.Collections;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore.Collections
{
    /// <summary>
    /// A stack of limited size
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BoundedStack<T> : IEnumerable<T>
    {
        /// <summary>
        /// Circular buffer whose length is the fixed capacity. Once it is full, each push
        /// overwrites the oldest item, so only the newest size items are kept.
        /// </summary>
        private readonly T[] internalBuffer;
        private int count;
        /// <summary>
        /// Index of the top item. It is -1 only after construction or Clear, so the next push
        /// starts at slot 0.
        /// </summary>
        private int last;

        /// <summary>
        /// Initializes a new instance of the <see cref="BoundedStack&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="size">The size.</param>
        public BoundedStack(int size)
        {
            // size must be at least 1: with 0 the first push indexes an empty array and throws,
            // and a negative size throws when the array is created.
            this.internalBuffer = new T[size];
            this.last = -1;
            this.count = 0;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is empty; otherwise, <c>false</c>.
        /// </value>
        public bool IsEmpty
        {
            get { return this.count == 0; }
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // Only the indices are reset. Old references stay in the buffer until later pushes
            // overwrite them.
            this.last = -1;
            this.count = 0;
        }

        /// <summary>
        /// Gets the empty enumerator.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<T> GetEmptyEnumerator()
        {
            yield break;
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<T> GetEnumerator()
        {
            return last != -1 ? GetEnumeratorInternal() : GetEmptyEnumerator();
        }

        /// <summary>
        /// Gets the enumerator internal.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<T> GetEnumeratorInternal()
        {
            // Walks from the top item downwards and wraps from slot 0 to the end of the buffer.
            // count bounds the walk, so only live items are yielded. Example: size 3, pushes
            // a,b,c,d leave [d,b,c] with last 0, and enumeration yields d, c, b.
            for (int i = last, j = 0; j < count; i--, j++)
            {
                if (i < 0)
                    i = this.internalBuffer.Length - 1;

                yield return this.internalBuffer[i];
            }
        }

        /// <summary>
        /// Peeks this instance.
        /// </summary>
        /// <returns></returns>
        public T Peek()
        {
            this.ThrowIfEmpty();
            return this.internalBuffer[this.last];
        }

        /// <summary>
        /// Pops this instance.
        /// </summary>
        /// <returns></returns>
        public T Pop()
        {
            if (this.IsEmpty)
                throw new InvalidOperationException("Stack is empty");
            T retVal = this.internalBuffer[this.last];
            // Moves the top back, wrapping below 0 to the last slot to mirror the forward wrap in
            // PushItem.
            this.last--;
            if (this.last < 0)
                this.last = this.internalBuffer.Length - 1;
            this.count = this.count == 0 ? 0 : this.count - 1;
            return retVal;
        }

        /// <summary>
        /// Pushes the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Push(T value)
        {
            this.PushCore(value);
        }

        #region Private implementation methods

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Extension point: RecentStack overrides it to store unique items only.
        /// </summary>
        protected virtual void PushCore(T value)
        {
            this.PushItem(value);
        }

        protected void PushItem(T value)
        {
            // Advances the top with wraparound. Example with size 3: last 2 becomes 0, so the next
            // write replaces the oldest item.
            this.last = this.last == -1 ? 0 : (this.last + 1) % this.internalBuffer.Length;
            this.internalBuffer[this.last] = value;
            // count saturates at capacity, because a push into a full buffer replaced an item.
            this.count = this.count == this.internalBuffer.Length ? this.internalBuffer.Length : this.count + 1;
        }

        /// <summary>
        /// An item already held is moved to the top instead of being stored twice. Stored items are
        /// compared with Equals.
        /// </summary>
        protected void PushUniqueItem(T item)
        {
            //check if item already exists
            int itemLocation = -1;
            int size = this.internalBuffer.Length;
            for (int j = 0; j < this.count; j++)
            {
                int i = (this.last - j + size) % size;
                if (this.internalBuffer[i].Equals(item))
                {
                    itemLocation = j;
                    break;
                }
            }

            //move the item if already exists and otherwise push it
            if (itemLocation >= 0)
            {
                // Shifts the entries above the match down one slot to keep their order. The item
                // then goes into the top slot, and count is unchanged.
                for (int j = itemLocation; j > 0; j--)
                {
                    int i = (this.last - j + size) % size;
                    this.internalBuffer[i] = this.internalBuffer[(i + 1) % size];
                }
                //item already in last cell
                this.internalBuffer[this.last] = item;
            }
            else
            {
                this.PushItem(item);
            }
        }

        private void ThrowIfEmpty()
        {
            if (this.IsEmpty)
                throw new InvalidOperationException("Stack is empty");
        }
        #endregion
    }
}
