using System;
using System.Collections.Generic;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>
    /// A model object in a tree: a <see cref="RelationalObject"/> or <see cref="IRelationalList"/>
    /// stored in one of its properties becomes its child, and the items of such a list are
    /// children too. The tree shares the service lifetime of its root.
    /// </summary>
    public abstract class RelationalObject : ModelBase
    {
        protected RelationalObject()
        {
            UniqueID = Guid.NewGuid();
        }

        /// <summary>Identity of the object, written with it by the serializer.</summary>
        public Guid UniqueID { get; set; }

        /// <summary>The object holding this one, directly or through a list; null for a root.</summary>
        public RelationalObject Parent { get; internal set; }

        protected override Guid ServiceLifetimeID
        {
            get { return Parent != null ? Parent.ServiceLifetimeKey : base.ServiceLifetimeID; }
        }

        /// <summary>True from the deserializer's OnDeserializing call until the whole tree is read.</summary>
        protected bool IsCustomDeserializationOngoing { get; set; }

        /// <summary>Actions run once the whole tree this object belongs to has been deserialized.</summary>
        protected Queue<Action> PostDeserializationActions { get; } = new Queue<Action>();

        internal void RunPostDeserializationActions()
        {
            while (PostDeserializationActions.Count > 0)
            {
                PostDeserializationActions.Dequeue()();
            }
            IsCustomDeserializationOngoing = false;
        }

        /// <summary>The nearest ancestor of type <typeparamref name="T"/>, or null.</summary>
        public T GetRelationalParent<T>() where T : class
        {
            for (var parent = Parent; parent != null; parent = parent.Parent)
            {
                var match = parent as T;
                if (match != null)
                {
                    return match;
                }
            }
            return null;
        }

        /// <summary>The objects held in this object's properties and lists, in property order.</summary>
        public IEnumerable<RelationalObject> GetRelationalChildren()
        {
            foreach (var property in GetObservableProperties())
            {
                var value = GetValue(property);
                var child = value as RelationalObject;
                if (child != null)
                {
                    yield return child;
                }
                var list = value as IRelationalList;
                if (list != null)
                {
                    foreach (var item in list.RelationalItems)
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>Runs <paramref name="action"/> on this object and every descendant of type <typeparamref name="T"/>, parents first.</summary>
        public void ApplyActionOn<T>(Action<T> action) where T : class
        {
            var self = this as T;
            if (self != null)
            {
                action(self);
            }
            foreach (var child in GetRelationalChildren())
            {
                child.ApplyActionOn(action);
            }
        }

        /// <summary>
        /// Called on this object and then on each ancestor when a value of this object or of a
        /// descendant changed (not while initializing, and not for properties registered with
        /// <see cref="PropertyMetadataOptions.NoEvents"/> or <see cref="PropertyMetadataOptions.NonSerializable"/>).
        /// </summary>
        protected virtual void NotifyModelDirty(RelationalObject sourceObject)
        {
            Parent?.NotifyModelDirty(sourceObject);
        }

        protected override void OnObservablePropertyChanged(ObservablePropertyChangedEventArgs e)
        {
            base.OnObservablePropertyChanged(e);
            if (!e.Property.HasOption(PropertyMetadataOptions.NoEvents | PropertyMetadataOptions.NonSerializable))
            {
                NotifyModelDirty(this);
            }
        }

        protected override void OnValueStored(ObservableProperty property, object oldValue, object newValue)
        {
            base.OnValueStored(property, oldValue, newValue);
            Detach(oldValue);
            var child = newValue as RelationalObject;
            if (child != null)
            {
                child.Parent = this;
            }
            var list = newValue as IRelationalList;
            if (list != null)
            {
                list.RelationalParent = this;
            }
        }

        private void Detach(object oldValue)
        {
            var child = oldValue as RelationalObject;
            if (child != null && child.Parent == this)
            {
                child.Parent = null;
            }
            var list = oldValue as IRelationalList;
            if (list != null && list.RelationalParent == this)
            {
                list.RelationalParent = null;
            }
        }
    }
}
