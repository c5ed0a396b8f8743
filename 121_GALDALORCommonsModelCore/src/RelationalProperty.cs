/*
 * Holds one child relational object as a named property of a parent, keeping the child's parent
 * relation in step and journaling each assignment. The setter detaches the old value, attaches the
 * new one with a PropertyRelation that points at this holder, and then appends the parent's script
 * builder output for the assignment to the parent's journal. Dynamic member access is forwarded to
 * the held value by reflection.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Reflection;

namespace GALDALOR.Commons.ModelCore
{
    public class RelationalProperty<T> : DynamicObject, IRelationalContainer where T : class, IRelationalObject
    {
        private readonly IRelationalObject parent; // The parent of this container
        private readonly string propertyName;
        private T value; // The actual value

        /// <summary>
        /// parent and propertyName must be set before InitializeValue, because the setter it
        /// triggers builds the PropertyRelation and the script from them.
        /// </summary>
        public RelationalProperty(IRelationalObject parent, string propertyName, Func<T> factory = null)
        {
            this.parent = parent;
            this.propertyName = propertyName;
            InitializeValue(factory);
        }

        public T Value
        {
            get { return value; }
            set
            {
                var oldValue = this.value;
                this.value = value;

                if (oldValue != null)
                {
                    oldValue.SetParentRelation(null);
                }

                if (this.value != null)
                {
                    this.value.SetParentRelation(new PropertyRelation(this));
                }

                var scriptableObject = parent as IScriptableObject;
                if (scriptableObject != null)
                {
                    var scriptBuilder = scriptableObject.GetScriptBuilder();
                    var journalService = scriptableObject.GetJournalService();
                    if (scriptBuilder != null && journalService != null)
                    {
                        // An empty variables map is passed, so no caller binding is used to name
                        // the owner or the value.
                        var script = scriptBuilder.ChangeProperty(scriptableObject, propertyName, this.value, new Dictionary<string, object>());
                        journalService.Append(script);
                    }
                }
            }
        }

        public static implicit operator T(RelationalProperty<T> property)
        {
            return property.Value;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // Looks up a public property with that name on the value's runtime type. With a null
            // value or no match, base returns false and the dynamic call fails with a binder
            // error.
            var runtimeProperty = Value?.GetType().GetRuntimeProperty(binder.Name);
            if (runtimeProperty != null)
            {
                result = runtimeProperty.GetValue(Value);
                return true;
            }

            return base.TryGetMember(binder, out result);
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            var runtimeProperty = Value?.GetType().GetRuntimeProperty(binder.Name);
            if (runtimeProperty != null)
            {
                runtimeProperty.SetValue(Value, value);
                return true;
            }

            return base.TrySetMember(binder, value);
        }

        public IRelationalObject GetParent()
        {
            return parent;
        }

        public string GetPropertyName()
        {
            return propertyName;
        }

        private void InitializeValue(Func<T> factory)
        {
            IJournalService journalService = null;
            if (this.parent is IScriptableObject)
            {
                journalService = ((IScriptableObject)this.parent).GetJournalService();
            }
            // The initial assignment runs inside a suspension scope, so its Append happens while
            // the journal is suspended; with a null journal the scope does nothing.
            using (new JournalSuspensionScope(journalService))
            {
                try
                {
                    if (factory != null)
                    {
                        Value = factory();
                    }
                }
                catch
                {
                    // A factory that throws leaves the property null instead of failing
                    // construction.
                    Value = null;
                }
            }
        }
    }
}
