using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Generic implementation of <see cref="ICollection{T}" /> that tracks changes if they occur in the correct context.
    /// All collection changes will be wrapped into a transaction if the parent is an <see cref="UndoableObject"/>
    /// </summary>
    /// <typeparam name="T">Type of the contained elements</typeparam>
    public class ScopedScriptableList<T> : ScriptableList<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScopedScriptableList{T}" /> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="propertyName">Name of the property.</param>
        public ScopedScriptableList(IRelationalObject parent, string propertyName)
            : base(parent, propertyName)
        {
        }

        /// <summary>
        /// Raises the <see cref="UndoableList{T}.CollectionChanged" /> event.
        /// </summary>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            var undoableObject = this.Parent as UndoableObject;
            if (undoableObject != null)
            {
                // The scope is completed only when the base call returns normally. If a handler
                // throws, Complete is skipped before dispose.
                using (var scope = undoableObject.BeginUndoScope())
                {
                    base.OnCollectionChanged(e);
                    scope.Complete();
                }
            }
            else
            {
                base.OnCollectionChanged(e);
            }
        }
    }
}
