/*
 * Extends PropertyChangedEventArgs with the old value, the new value and change flags, and gives
 * the arguments value equality.
 */
using System;
using System.ComponentModel;
using System.Data.Common;

namespace GALDALOR.Commons.ModelCore
{
	public class PropertyChangedEventArgsEx : PropertyChangedEventArgs, IEquatable<PropertyChangedEventArgsEx>
	{
		public PropertyChangedEventArgsEx(string propertyName, object oldValue, object newValue,
			PropertyChangedFlags flags) :
			base(propertyName)
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
			this.Flags = flags;
		}

		public object OldValue { get; private set; }
		public object NewValue { get; private set; }

		public PropertyChangedFlags Flags { get; private set; }

		public override int GetHashCode()
		{
			// Built from the same four members that Equals compares.
			return HashCodeBuilder.GetHashCode(this.PropertyName, this.NewValue, this.OldValue, this.Flags);
		}

		public override bool Equals(object other)
		{
			// An argument of any other type becomes null and so compares unequal.
			return Equals(other as PropertyChangedEventArgsEx);
		}

		public bool Equals(PropertyChangedEventArgsEx other)
		{
			// A null other compares unequal. The four members use static object.Equals, so null
			// values on both sides match.
			return !ReferenceEquals(other, null)
				&& object.Equals(this.PropertyName, other.PropertyName)
				&& object.Equals(this.OldValue, other.OldValue)
				&& object.Equals(this.NewValue, other.NewValue)
				&& object.Equals(this.Flags, other.Flags);
		}
	}
}
