// The program version an activity runs: which version of the installed program (default, latest, a
// specific number...), its number and platform, as the activities, options and scripts build it.
using System;
using GALDALOR.ApplicationVersionManager.Core;

namespace GALDALOR.Belvara.Manager.Model
{
    [System.ComponentModel.TypeConverter(typeof(VersionTypeConverter))]
    public class Version : IEquatable<Version>, IComparable<Version>
    {
        public Version(VersionType type, string versionNumber, string platform)
        {
            Type = type;
            // Null number and platform become empty strings. Equals, GetHashCode and ToString
            // therefore never see null.
            VersionNumber = versionNumber ?? string.Empty;
            Platform = platform ?? string.Empty;
        }

        public Version(VersionType type)
            : this(type, string.Empty, string.Empty)
        {
        }

        public Version(Version other)
            : this(other.Type, other.VersionNumber, other.Platform)
        {
        }

        public VersionType Type { get; }

        public string VersionNumber { get; }

        public string Platform { get; }

        public bool Equals(Version other)
        {
            // Number and platform compare ignoring case, so "x64" equals "X64". Type must match
            // exactly.
            return other != null && Type == other.Type &&
                   string.Equals(VersionNumber, other.VersionNumber, StringComparison.OrdinalIgnoreCase) &&
                   string.Equals(Platform, other.Platform, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Version);
        }

        public override int GetHashCode()
        {
            // Lowercasing both strings keeps the hash consistent with the case-insensitive Equals.
            return HashCode.Combine(Type, VersionNumber.ToLowerInvariant(), Platform.ToLowerInvariant());
        }

        public static bool operator ==(Version left, Version right)
        {
            // ReferenceEquals avoids recursing into this operator. Two nulls are equal, and a null
            // left side is never equal to a non-null right side.
            return ReferenceEquals(left, right) || (!ReferenceEquals(left, null) && left.Equals(right));
        }

        public static bool operator !=(Version left, Version right)
        {
            return !(left == right);
        }

        /// <summary>By kind, then by version number (as the version manager compares them), then by platform.</summary>
        public int CompareTo(Version other)
        {
            // Any version sorts after null.
            if (other == null)
            {
                return 1;
            }
            var result = Type.CompareTo(other.Type);
            if (result == 0)
            {
                // Version numbers are compared by the version manager's comparer rather than as
                // plain strings.
                result = VersionComparer.CompareVersion(VersionNumber, other.VersionNumber);
            }
            return result != 0 ? result : string.Compare(Platform, other.Platform, StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            // Default and Latest print only their kind, even when a number or platform is set.
            if (Type == VersionType.Default || Type == VersionType.Latest)
            {
                return Type.ToString();
            }
            // For example, number "2.1" with platform "x64" gives "2.1 (x64)". Without a platform
            // it gives just "2.1".
            return string.IsNullOrEmpty(Platform) ? VersionNumber : $"{VersionNumber} ({Platform})";
        }
    }

    /// <summary>Writes a version into a job file as "Type|VersionNumber|Platform" and reads it back.</summary>
    public class VersionTypeConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Only the first part is required. A missing number or platform becomes empty through
            // the constructor, so "Latest" parses as Latest with empty strings. Enum.Parse throws
            // on an unknown kind.
            var parts = ((string)value).Split('|');
            return new Version(Enum.Parse<VersionType>(parts[0]), parts.Length > 1 ? parts[1] : null, parts.Length > 2 ? parts[2] : null);
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            var version = value as Version;
            // Empty fields still write both separators, so Latest writes "Latest||". This reads
            // back into the same value.
            return destinationType == typeof(string) && version != null
                ? $"{version.Type}|{version.VersionNumber}|{version.Platform}"
                : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
