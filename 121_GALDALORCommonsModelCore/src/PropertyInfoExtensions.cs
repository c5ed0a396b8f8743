using System.Linq;
using System.Reflection;

namespace GALDALOR.Commons.ModelCore
{
	public static class PropertyInfoExtensions
	{
		/// <summary>
		/// Is the property depending on another peroperty. Use this to implement interested property dependencies.
		/// </summary>
		/// <param name="propertyInfo">The instance of PropertyInfo representing the property that depend on a property.</param>
		/// <param name="otherProperty">
		/// The instance of PropertyInfo representing the property that the references property is
		/// dependent on.
		/// </param>
		public static bool IsDependOn(this PropertyInfo propertyInfo, PropertyInfo otherProperty)
		{
			// The property's name is compared as a plain string, so it must match exactly,
			// including case.
			var dependsOnAttribute = propertyInfo.GetCustomAttribute<DependsOnAttribute>();
			if (dependsOnAttribute != null && dependsOnAttribute.Properties.Contains(otherProperty.Name))
			{
				return true;
			}
			return false;
		}

		public static bool HasDependencies(this PropertyInfo propertyInfo)
		{
			
			var dependsOnAttribute = propertyInfo.GetCustomAttribute<DependsOnAttribute>();
			if (dependsOnAttribute != null)
			{
				// Blank entries in the attribute are ignored; only a non-blank name counts as a
				// dependency.
				if (dependsOnAttribute.Properties.Any(x => !string.IsNullOrWhiteSpace(x)))
				{
					return true;
				}
			}
			return false;
		}
	}
}
