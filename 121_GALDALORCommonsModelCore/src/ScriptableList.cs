/*
 * A list owned by a parent object under a property name. It is exposed as an IRelationalContainer,
 * so the script builder's ChangeCollection can turn each change into Add, Insert, RemoveAt, Clear
 * or an indexed assignment on that property.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace GALDALOR.Commons.ModelCore
{
    public class ScriptableList<T> : UndoableList<T>, IScriptableList, IRelationalContainer
    {
        protected readonly string PropertyName;

        public ScriptableList(IRelationalObject parent, string propertyName) : base(parent)
        {
            PropertyName = propertyName;
        }

        IRelationalObject IRelationalContainer.GetParent()
        {
            return Parent;
        }

        string IRelationalContainer.GetPropertyName()
        {
            return PropertyName;
        }

        public virtual string BuildCollectionChangeScript(
            IScriptBuilder scriptBuilder,
            NotifyCollectionChangedAction action,
            IList newItems,
            IList oldItems,
            int newStartingIndex,
            int oldStartingIndex,
            Dictionary<string, object> variables)
        {
            return scriptBuilder.ChangeCollection(
                this,
                action,
                newItems,
                oldItems,
                newStartingIndex,
                oldStartingIndex,
                variables);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            // After the base notification, only a scriptable parent is revalidated for this
            // property and told that the property changed; other parents get nothing more.
            if (!(Parent is IScriptableObject)) return;

            var validatable = Parent as ValidatableObject;
            validatable?.ValidateProperty(PropertyName, this);

            var observable = Parent as Observable;
            observable?.RaisePropertyChanged(PropertyName);
        }
    }
}
