#region Using Directives

using MethodBoundaryAspect.Fody.Attributes;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;

#endregion

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Provides data for the System.ComponentModel.INotifyPropertyChanged.PropertyChanged
    /// event.
    /// </summary>
    [LogAllMethodsAspect]
    public class PropertyChangedEventArgsEx : PropertyChangedEventArgs
    {
        #region "Fields"

        /// <summary>
        /// The old value
        /// </summary>
        private object _oldValue;
        /// <summary>
        /// The new value
        /// </summary>
        private object _newValue;
        /// <summary>
        /// The flags
        /// </summary>
        private PropertyChangedFlags _flags;

        #endregion

        #region Methods

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see
        /// cref="PropertyChangedEventArgs">System.ComponentModel.PropertyChangedEventArgs</see> class.
        /// </summary>
        /// <param name="propertyName"> The name of the property that changed. </param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="flags">Flags providing additional information.</param>
        public PropertyChangedEventArgsEx(string propertyName, object oldValue, object newValue, PropertyChangedFlags flags)
            : base(propertyName)
        {
            // The values are stored as given, so a value-type old or new value arrives boxed and
            // listeners must unbox or compare with Equals rather than reference equality.
            OldValue = oldValue;
            NewValue = newValue;
            // Flags are fixed at construction; the private setters keep the event data unchanged
            // while it is passed from one handler to the next.
            Flags = flags;
        }

        #endregion

        #region "Accessors"

        /// <summary>
        /// Gets the old value.
        /// </summary>
        /// <value>The old value.</value>
        public object OldValue
        {
            // The accessors only read or write a field, so inlining keeps the cost of reading
            // event data close to a direct field access.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _oldValue;
            }
            // Only the constructor writes the value, so a handler cannot alter what later handlers
            // see.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private set
            {
                _oldValue = value;
            }
        }

        /// <summary>
        /// Gets the new value.
        /// </summary>
        /// <value>The new value.</value>
        public object NewValue
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _newValue;
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private set
            {
                _newValue = value;
            }
        }

        /// <summary>
        /// Gets the flags.
        /// </summary>
        /// <value>The flags.</value>
        public PropertyChangedFlags Flags
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _flags;
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private set
            {
                _flags = value;
            }
        }

        #endregion

        #endregion
    }
}
