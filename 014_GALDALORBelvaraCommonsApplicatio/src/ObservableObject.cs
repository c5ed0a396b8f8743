using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System.Diagnostics;

    /// <summary>
    /// Class that can be derived from to create classes that have that support data binding.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property is changed on a component.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="ObservableObject.PropertyChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            // The handler is copied to a local, so a subscriber removed after the null check
            // cannot cause a null call.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="ObservableObject.PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            this.RaisePropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets the value of a property backing field and raises the <see cref="ObservableObject.PropertyChanged"/> event.
        /// </summary>
        /// <typeparam name="T">Type of value to set.</typeparam>
        /// <param name="field">The property backing field.</param>
        /// <param name="value">The value to set.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns><c>true</c> if the value was changed, <c>false</c> if not.</returns>
        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // object.Equals treats two nulls as equal and uses any Equals override, so equal
            // values raise no event.
            if (Equals(field, value))
            {
                return false;
            }

            // The field is set before the event is raised, so handlers read the new value.
            // propertyName defaults to the calling member's name.
            field = value;
            this.RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Hook for verifying a property name of this <see cref="object"/>; it performs no check.
        /// </summary>
        /// <remarks>
        /// Calls to this method are removed from builds without the <c>DEBUG</c> symbol.
        /// </remarks>
        /// <param name="propertyName">The name of the property to check for.</param>
        [Conditional("DEBUG")]
        protected void VerifyProperty(string propertyName)
        {
        }
    }
}
