namespace GALDALOR.Commons.ModelCore
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// An <see cref="Observable"/> object that also implements <see cref="INotifyDataErrorInfo"/>
    /// for data validation.
    /// Inheritant must decorate properties with <see cref="ValidationAttribute"/>
    /// or provide implementation for validation logic.
    /// </summary>
    public abstract class ValidatableObject : Observable, INotifyDataErrorInfo
    {
        private ErrorsContainer<ValidationResult> errorsContainer;

        /// <inheritdoc cref="INotifyDataErrorInfo.ErrorsChanged"/>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Read through the lazily created container, so an object that was never validated reports
        /// no errors.
        /// </summary>
        bool INotifyDataErrorInfo.HasErrors => this.ErrorsContainer.HasErrors;

        /// <summary>
        /// Gets the associated <see cref="ErrorsContainer{T}"/>.
        /// </summary>
        protected ErrorsContainer<ValidationResult> ErrorsContainer => this.errorsContainer ?? (this.errorsContainer = new ErrorsContainer<ValidationResult>(this.RaiseErrorsChanged));

        /// <summary>
        /// Gets the errors for a property.
        /// </summary>
        /// <param name="propertyName">
        /// Name of property.
        /// </param>
        /// <returns>
        /// The errors to access.
        /// </returns>
        IEnumerable INotifyDataErrorInfo.GetErrors(string propertyName)
        {
            return this.ErrorsContainer.GetErrors(propertyName);
        }

        /// <summary>
        /// Gets all the errors associated with this object, grouped by property name.
        /// </summary>
        /// <returns>A lookup table of error messages, keyed by the property names that have errors.</returns>
        public ILookup<string, ValidationResult> GetErrors()
        {
            return this.ErrorsContainer.GetErrors();
        }

        /// <summary>
        /// Gets a value indicating whether this instance has errors.
        /// </summary>
        /// <remarks>
        /// The caller should ensure <see cref="Validate"/> has been called prior this call.
        /// </remarks>
        /// <returns>
        ///   <c>true</c> if this instance has errors; otherwise, <c>false</c>.
        /// </returns>
        public bool HasErrors()
        {
            return ((INotifyDataErrorInfo)this).HasErrors;
        }

        /// <summary>
        /// <p>
        /// Validate property.
        /// </p>
        /// <p>
        /// Callers may explicitly call this method to start validation,
        /// or it may performed automatically when the user changes a value in the data-bound field.
        /// </p>
        /// <p>
        /// An overriden method should call its base first.
        /// By doing this, the caller can rely on the presence of validation messages if it exists.
        /// </p>
        /// </summary>
        public void Validate()
        {
            // Only properties with at least one ValidationAttribute are checked; properties
            // without one keep whatever errors were set for them before.
            var properties = this.GetType().GetRuntimeProperties()
                .Where(p => p.GetCustomAttributes<ValidationAttribute>().Any());

            foreach (var property in properties)
            {
                this.ValidateProperty(property);
            }
        }

        /// <summary>
        /// Validates the given property and value.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property as string based.
        /// </param>
        /// <param name="value">
        /// The value to validate against property attributes declaration.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If property name is <c>null</c>.
        /// </exception>
        protected internal void ValidateProperty(string propertyName, object value)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            // MemberName tells Validator which property's attributes apply to the value.
            var context = new ValidationContext(this) { MemberName = propertyName };
            var results = new List<ValidationResult>();
            // The return value is ignored; an empty results list clears that property's errors in
            // SetErrors.
            Validator.TryValidateProperty(value, context, results);

            this.ErrorsContainer.SetErrors(context.MemberName, results);
        }

        /// <summary>
        /// Validate the current value of this property.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property as string based.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If property name is <c>null</c>.
        /// </exception>
        protected internal void ValidateProperty(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }

            // An unknown property name gives a null PropertyInfo, and the private overload then
            // throws ArgumentNullException.
            this.ValidateProperty(this.GetType().GetRuntimeProperty(propertyName));
        }

        private void ValidateProperty(PropertyInfo property)
        {
            if (property == null)
            {
                throw new ArgumentNullException(nameof(property));
            }
            // Validates the value the property holds now, unlike the public overload, which takes
            // any value.
            var value = property.GetValue(this, null);

            this.ValidateProperty(property.Name, value);
        }

        /// <summary>
        /// Raises the <see cref="ErrorsChanged"/> event.
        /// </summary>
        /// <param name="e">Indicates which property's errors have changed.</param>
        protected virtual void OnErrorsChanged(DataErrorsChangedEventArgs e)
        {
            this.ErrorsChanged?.Invoke(this, e);
        }

        /// <inheritdoc />
        protected override void OnPropertyChanged(PropertyChangedEventArgsEx e)
        {
            // Validation runs before the base raises the change, so handlers already see the new
            // error state.
            this.ValidateProperty(e.PropertyName, e.NewValue);
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Raises the <see cref="ErrorsChanged"/> event if needed.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        protected void RaiseErrorsChanged(string propertyName)
        {
            this.OnErrorsChanged(new DataErrorsChangedEventArgs(propertyName));
        }
    }
}
