using System;
using System.Reflection;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Indicates that this method should be exported as script with special 
    /// conditions on e.g. the value on another property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExportableMethodAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportableMethodAttribute"/> class.
        /// </summary>
        /// <param name="conditionalProperty"></param>
        public ExportableMethodAttribute(string conditionalProperty)
        {
            ConditionalProperty = conditionalProperty;
        }

        /// <summary>
        /// Gets or sets the conditional property.
        /// </summary>
        /// <value>The conditional property.</value>
        public string ConditionalProperty { get; private set; }

        /// <summary>
        /// Determines whether the called method is exportable
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="method">The method.</param>
        /// <returns></returns>
        public bool IsExportable(object value, MethodInfo method)
        {
            // Without a conditional property the method is never exported.
            if (ConditionalProperty != null)
            {
                // Looked up by name on the runtime type; the property must return bool or the cast
                // throws.
                var property = value.GetType().GetProperty(ConditionalProperty);
                if (property != null)
                    return (bool)property.GetValue(value, null);
            }

            // A missing property also means not exportable.
            return false;
        }
    }
}
