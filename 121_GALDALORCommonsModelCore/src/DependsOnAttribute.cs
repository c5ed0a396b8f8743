using System;
using System.Collections.Generic;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Assigns an export dependency to anohter property. This is typically used to enforce
    /// that a property should be exported only if the first property is in e.g. a certain
    /// state (typically IsEnabled == true).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class DependsOnAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DependsOnAttribute" /> class.
        /// </summary>
        /// <param name="property">The property name.</param>
        public DependsOnAttribute(string property)
        {
            // A single name is still stored as an array so Properties has one shape for both
            // constructors.
            Properties = new[] { property };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DependsOnAttribute" /> class.
        /// </summary>
        /// <param name="properties">The property names.</param>
        public DependsOnAttribute(params string[] properties)
        {
            // Stored as given; a null array leaves Properties null.
            Properties = properties;
        }

        /// <summary>
        /// Gets the property names.
        /// </summary>
        public IEnumerable<string> Properties { get; private set; }
    }
}
