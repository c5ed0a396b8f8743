/*
 * Wraps a HashSet so Add and Remove take an exclusive write lock and Contains takes a shared read
 * lock, letting many readers check at once. Each call locks on its own, so a Contains followed by
 * an Add is not one atomic step.
 */
using System.Collections.Generic;
using System.Threading;

namespace GALDALOR.Commons.ModelCore
{
    public class ThreadSafeHashSet<T>
    {
        readonly HashSet<T> hashSet = new HashSet<T>();
        readonly ReaderWriterLockSlim slimLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Returns false if the item was already present.
        /// </summary>
        public bool Add(T item)
        {
            this.slimLock.EnterWriteLock();
            try
            {
                return this.hashSet.Add(item);
            }
            finally
            {
                this.slimLock.ExitWriteLock();
            }
        }

        public bool Remove(T item)
        {
            this.slimLock.EnterWriteLock();
            try
            {
                return this.hashSet.Remove(item);
            }
            finally
            {
                this.slimLock.ExitWriteLock();
            }
        }

        public bool Contains(T item)
        {
            this.slimLock.EnterReadLock();
            try
            {
                return this.hashSet.Contains(item);
            }
            finally
            {
                this.slimLock.ExitReadLock();
            }
        }
    }
}
