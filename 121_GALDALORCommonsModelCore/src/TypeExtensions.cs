using System;
using System.Reflection;

namespace GALDALOR.Commons.ModelCore
{
	/// <summary>
	/// Utility extension class for .NET platform tpes
	/// </summary>
	public static class TypeExtensions
	{
		/// <summary>
		/// Checks if type is or implements the type
		/// </summary>
		/// <typeparam name="T">
		/// Type to test
		/// </typeparam>
		/// <param name="type">
		/// Type to compare
		/// </param>
		/// <returns>
		/// True if the type is or implements the specified type
		/// </returns>
		public static bool Is<T>(this Type type)
		{
			// Null returns false here, while the overload below throws on a null type.
			return type != null && type.Is(typeof(T));
		}

		/// <summary>
		/// Checks if type is or implements the type
		/// </summary>
		/// <param name="type">
		/// Type to compare
		/// </param>
		/// <param name="secondType">
		/// The second Type.
		/// </param>
		/// <returns>
		/// True if the type is or implements the specified type
		/// </returns>
		public static bool Is(this Type type, Type secondType)
		{
			// An open definition such as List<> matches any constructed type built from it.
			if (type.IsConstructedGenericType && secondType == type.GetGenericTypeDefinition())
			{
				return true;
			}

			// Check nullable type
			var nullableType = Nullable.GetUnderlyingType(type);
			// A nullable type also matches its underlying type, e.g. int? against int.
			if (nullableType != null && secondType.GetTypeInfo().IsAssignableFrom(nullableType.GetTypeInfo()))
			{
				return true;
			}

			if (secondType.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Does the type represent a collection of a certain type (Goes down a number of levels)
		/// </summary>
		/// <param name="collectionType">
		/// The type representing the collection
		/// </param>
		/// <typeparam name="T">
		/// Type of items in collection
		/// </typeparam>
		/// <returns>
		/// True if the collection contains the generic type
		/// </returns>
		public static bool IsCollectionOfType<T>(this Type collectionType)
		{
			return typeof(T).GetTypeInfo().IsAssignableFrom(collectionType.GetInnerMostGenericType().GetTypeInfo());
		}

		/// <summary>
		/// Gets the inner most generic type of a collection (Taking the first type in case of multiple types)
		/// </summary>
		/// <param name="collectionType">
		/// The collection.
		/// </param>
		/// <returns>
		/// Inner most generic type or null
		/// </returns>
		public static Type GetInnerMostGenericType(this Type collectionType)
		{
			Type innerMostType = null;

			// Test if type has inner types
			while (collectionType != null)
			{
				// The walk climbs base types until one has type arguments, and uses the first of
				// them.
				var innerTypes = collectionType.GenericTypeArguments;
				if (innerTypes.Length > 0)
				{
					innerMostType = innerTypes[0];
					break;
				}

				collectionType = collectionType.GetTypeInfo().BaseType;
			}

			// Only one more level is unwrapped, e.g. List<List<int>> gives int, but a third level
			// is not.
			if (innerMostType != null && innerMostType.IsConstructedGenericType)
			{
				var parameters = innerMostType.GenericTypeArguments;
				if (parameters.Length == 0)
				{
					return null;
				}

				return parameters[0];
			}

			return innerMostType;
		}
	}
}
