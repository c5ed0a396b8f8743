/*
 * Abstract base for data-contract objects that notify listeners when their properties change.
 * Property setters call SetValue, which compares the old and new values, stores the new one, and
 * sends a PropertyChangedEventArgsEx carrying both values through the overridable
 * OnPropertyChanged before the PropertyChanged event fires. Other overloads raise the event
 * directly from a name or a property expression.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common
{
    [DataContract(IsReference = true)]
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    public abstract class Observable : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnDeserialized()
        {
        }

        protected virtual void OnSerializing()
        {
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgsEx e)
        {
            // An override that skips this base call stops the event for every change made through
            // SetValue.
            RaisePropertyChanged(e);
        }

        protected void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            (this.PropertyChanged)?.Invoke(this, e);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            this.RaisePropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            this.RaisePropertyChanged(new PropertyChangedEventArgs(propertyExpression.GetName()));
        }

        protected void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> propertyExpression, PropertyChangedFlags flags)
        {
            // The previous value is not known here, so listeners always see default(TProperty) as
            // the old value, such as 0 or null.
            var oldValue = default(TProperty);
            // Compiles and evaluates the expression on every call to read the property's current
            // value.
            var newValue = propertyExpression.Compile().Invoke();
            var eventArgs = new PropertyChangedEventArgsEx(propertyExpression.GetName(), oldValue, newValue, flags);

            this.RaisePropertyChanged(eventArgs);
        }

        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName="", PropertyChangedFlags flags = PropertyChangedFlags.None)
        {
            // Equal values return false and raise nothing, so setting 5 over 5 fires no event.
            if (Equals(field, value))
                return false;

            T oldValue = field;
            field = value;

            var eventArgs = new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags);

            // The field is already updated, so handlers that read the property see the new value.
            this.OnPropertyChanged(eventArgs);

            return true;
        }

        protected bool SetValue<T>(ref T field, T value, Expression<Func<T>> propertyExpression, PropertyChangedFlags flags = PropertyChangedFlags.None)
        {
            return SetValue(ref field, value, propertyExpression.GetName(), flags);
        }

        [Conditional("DEBUG")]
        private void VerifyProperty(string propertyName)
        {
            if (GetType().GetProperty(propertyName) == null)
            {
            }
        }

    }
}
