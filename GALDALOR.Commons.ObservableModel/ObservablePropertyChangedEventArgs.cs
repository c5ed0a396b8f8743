using System.ComponentModel;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>Tells a change of an observable property: the property and its old and new values.</summary>
    public class ObservablePropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public ObservablePropertyChangedEventArgs(ObservableProperty property, object oldValue, object newValue)
            : base(property.Name)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public ObservableProperty Property { get; }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
