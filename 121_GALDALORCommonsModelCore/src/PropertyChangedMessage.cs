/*
 * Describes a property change on a source object, with optional flags, as a value compared by
 * source and property name only; Flags take no part in equality or hashing.
 */
using System;

namespace GALDALOR.Commons.ModelCore
{
	public class PropertyChangedMessage : IEquatable<PropertyChangedMessage>
	{
		public PropertyChangedMessage(object source, string propertyName)
		{
			Source = source;
			PropertyName = propertyName;
		}

		public PropertyChangedMessage(object source, string propertyName, PropertyChangedFlags flags)
			: this(source, propertyName)
		{
			Flags = flags;
		}

		public object Source { get; private set; }

		public string PropertyName { get; private set; }

		public PropertyChangedFlags Flags { get; }
		public override bool Equals(object other) => Equals(other as PropertyChangedMessage);

		public bool Equals(PropertyChangedMessage other)
		{
			if (other == null)
			{
				return false;
			}

			return object.Equals(Source, other.Source) && string.Equals(PropertyName, other.PropertyName);
		}

		public override int GetHashCode()
		{
			const int Initial = 13;
			const int Prime = 7;

			// The hash is (13 * 7 + source hash) * 7 plus the property-name hash. Arithmetic is
			// unchecked so overflow wraps instead of throwing; a source hash of 0 gives 637 plus
			// the name hash.
			int hash = unchecked(Initial * Prime);
			hash = unchecked((hash + Source.GetHashCode()) * Prime);
			hash = unchecked(hash + StringExtensions.GetHashCode(PropertyName, true).Int);

			return hash;
		}
	}
}
