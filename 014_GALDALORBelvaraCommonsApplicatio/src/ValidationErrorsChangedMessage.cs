namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using OBBEBEX.Sigma.ApplicationCore;

    using GALDALOR.Commons.ModelCore;

    /// <summary>
    /// Message for when a validation error in the new validation framework has been updated.
    /// </summary>
    public class ValidationErrorsChangedMessage
    {
        /// <summary>
        /// Creates a new instance of the ValidationErrorsChangedMessage class.
        /// </summary>
        /// <param name="source">The validation object that raised the error.</param>
        public ValidationErrorsChangedMessage(ValidatableObject source)
        {
            // Null is accepted, and the setter is public, so a receiver can replace the source.
            this.Source = source;
        }

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source.</value>
        public ValidatableObject Source { get; set; }
    }
}
