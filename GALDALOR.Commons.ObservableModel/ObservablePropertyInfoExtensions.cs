using System;
using System.Linq;
using System.Reflection;
using GALDALOR.Commons.ObservableModel.Serialization;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>Links a CLR property to the observable property registered under its name.</summary>
    public static class ObservablePropertyInfoExtensions
    {
        /// <summary>The observable property registered for <paramref name="info"/>, or null.</summary>
        public static ObservableProperty AsObservableProperty(this PropertyInfo info)
        {
            return ObservableProperty.Find(info.ReflectedType ?? info.DeclaringType, info.Name);
        }

        /// <summary>
        /// Whether the property takes part in the operations of <paramref name="serviceType"/>:
        /// for <see cref="ISerializationService"/> a serializable observable property without
        /// <see cref="PropertyMetadataOptions.NoSerializeOperationHook"/>.
        /// </summary>
        public static bool GetIsObservablePropertyOperationHookItem(this PropertyInfo info, Type serviceType)
        {
            var property = info.AsObservableProperty();
            if (property == null)
            {
                return false;
            }
            if (serviceType == typeof(ISerializationService))
            {
                return !property.HasOption(PropertyMetadataOptions.NoSerializeOperationHook)
                       && !property.HasOption(PropertyMetadataOptions.NonSerializable);
            }
            return true;
        }
    }
}
