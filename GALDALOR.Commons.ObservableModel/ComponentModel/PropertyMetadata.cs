using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GALDALOR.Commons.ObservableModel.ComponentModel
{
    /// <summary>The metadata of an <see cref="ObservableProperty"/> as seen from an owner type.</summary>
    public class PropertyMetadata
    {
        private readonly ObservableProperty _property;

        internal PropertyMetadata(ObservableProperty property)
        {
            _property = property;
        }

        /// <summary>The default value for <paramref name="owner"/>'s type.</summary>
        public object GetDefaultValue(ObservableObject owner)
        {
            return _property.GetDefaultValueObject(owner.GetType());
        }

        /// <summary>
        /// The attributes of the CLR property that describes the observable property for
        /// <paramref name="ownerType"/>: the one declared by the nearest type that overrode the
        /// metadata (see <see cref="ObservableProperty{T}.OverrideMetadata{TOwner}"/>), else the
        /// registering type's.
        /// </summary>
        public IEnumerable<Attribute> GetAttributes(Type ownerType)
        {
            var describing = _property.GetDescribingType(ownerType);
            var info = describing.GetProperty(_property.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                       ?? _property.PropertyInfo;
            return info == null ? Enumerable.Empty<Attribute>() : info.GetCustomAttributes(true).OfType<Attribute>();
        }
    }
}
