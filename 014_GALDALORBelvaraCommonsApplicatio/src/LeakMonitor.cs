namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System;

    /// <summary>
    /// Used to monitor if an object has been subject to memory leaks.
    /// </summary>
    /// <typeparam name="T">The item to watch.</typeparam>
    public class LeakMonitor<T>
    {
        /// <summary>
        /// Weak, so the monitor itself does not keep the item alive.
        /// </summary>
        private readonly WeakReference reference;

        /// <summary>
        /// Initializes a new instance of the <see cref="LeakMonitor{T}"/> class.
        /// </summary>
        /// <param name="itemToWatch">The item to watch.</param>
        public LeakMonitor(T itemToWatch)
        {
            this.reference = new WeakReference(itemToWatch);
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        public T Item
        {
            // Target is null once the item is collected, so this returns null for reference types
            // and throws when T is a value type.
            get { return (T)this.reference.Target; }
        }

        /// <summary>
        /// Trigger garbage collection and returns whether the item is still alive (assumed a memory leak occurs).
        /// </summary>
        /// <returns>True if item is alive, meaning that memory has leaked; otherwise false.</returns>
        public bool ItemIsAlive()
        {
            // Returns false only when no strong reference to the item remains anywhere, including
            // in the caller's local variables.
            GC.Collect();
            GC.WaitForFullGCComplete();
            return this.reference.IsAlive;
        }
    }
}
