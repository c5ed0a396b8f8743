using System.Globalization;
using System.Diagnostics;
using System.Text;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class with extension methods for <see cref="string"/>s.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Behaves just like string.Format, but with the invariant culture.
        /// </summary>
        /// <param name="format">The format to use.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>Formatted string.</returns>
        public static string FormatInvariant(string format, params object[] args)
        {
            // The invariant culture keeps separators the same everywhere, so 1.5 always prints
            // "1.5".
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }

        /// <summary>
        /// Determines whether the specified value is null, empty or blank.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>
        /// <c>true</c> if <paramref name="value"/> is <c>null</c>, Empty, or contains only white-space characters; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNullOrEmptyOrBlank(this string value)
        {
            // Trim removes all Unicode white space, so a string such as "\t \n" counts as blank.
            return string.IsNullOrEmpty(value) || value.Trim().Length == 0;
        }

        /// <summary>
        /// Returns a copy of this string with all white space characters at the beginning and end removed
        /// and the individual lines trimmed.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>
        /// The text with white space characters removed from the beginning and end
        /// and all individual lines trimmed.
        /// </returns>
        public static string TrimWhitespace(this string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                // Returns null, not an empty string, for blank input.
                return null;
            }

            string temp = text.Trim();
            var sb = new StringBuilder();
            // Splits on '\n' only; a '\r' before it is removed when the line is trimmed. Lines are
            // rejoined with Environment.NewLine, and blank inner lines are kept.
            foreach (string line in temp.Split('\n'))
            {
                if (sb.Length > 0)
                {
                    sb.AppendLine();
                }

                sb.Append(line.Trim());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns a string to be used when displaying the elapsed time of the specified <see cref="Stopwatch"/>.
        /// </summary>
        /// <param name="watch">The watch to create a nice string for.</param>
        /// <returns>A nice string representing the elapsed time of the <see cref="Stopwatch"/>.</returns>
        public static string ToNiceString(this Stopwatch watch)
        {
            var ms = watch.ElapsedMilliseconds;
            if (ms < 2000)
            {
                // Below 2000 ms the time is shown in milliseconds, e.g. 1999 gives "1999 ms".
                return ms.ToString() + " ms";
            }

            double seconds = ms * 0.001;
            // Example: 2500 ms gives "2.5 s".
            return seconds.ToString("0.0", CultureInfo.InvariantCulture) + " s";
        }

        /// <summary>
        /// Returns a string to be used when displaying the size from <paramref name="numberOfBytes"/>.
        /// </summary>
        /// <param name="numberOfBytes">Number of bytes.</param>
        /// <returns>A nice string representing the size.</returns>
        public static string ToNiceSizeString(this long numberOfBytes)
        {
            // The switch to kB happens at 2048 rather than 1024, so 1500 gives "1500 bytes" and
            // 2048 gives "2.0 kB".
            if (numberOfBytes < 2048)
            {
                return numberOfBytes.ToString() + " bytes";
            }

            if (numberOfBytes < 1024 * 1024)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0:0.0} kB", (numberOfBytes / 1024.0));
            }

            // 1024 * 1024 * 1024 = 1073741824 still fits in an int. Example: 1572864 gives "1.5
            // MB".
            if (numberOfBytes < 1024 * 1024 * 1024)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0:0.0} MB", (numberOfBytes / 1048576.0));
            }

            return string.Format(CultureInfo.InvariantCulture, "{0:0.0} GB", (numberOfBytes / 1073741824.0));
        }

        /// <summary>
        /// Formats all items in the specified collection into a single string, separated by comma (if the items support
        /// the <see cref="IFormattable"/> interface).
        /// </summary>
        /// <remarks>This method is like the <see cref="string.Join(string,string[])"/>, except it also calls
        /// ToString and formats the items using the invariant culture format.</remarks>
        /// <param name="items">The items.</param>
        /// <param name="format">The format.</param>
        /// <param name="formatProvider">The format provider.</param>
        /// <param name="separator">The separator.</param>
        /// <returns>
        /// The items, formatted into a single string.
        /// </returns>
        public static string ItemsToString(this IEnumerable items, string format = null, IFormatProvider formatProvider = null, string separator = ", ")
        {
            if (items == null)
            {
                return null;
            }

            var sb = new StringBuilder();

            // Example: format "F2" becomes "{0:F2}"; a format containing braces breaks the
            // composite format. A null formatProvider makes string.Format use the current culture.
            string itemFormat = string.IsNullOrEmpty(format) ? "{0}" : "{0:" + format + "}";
            foreach (object item in items)
            {
                // The separator is added only once something has been written, so items formatting
                // to "" and "a" give "a", not ", a".
                if (sb.Length > 0)
                {
                    sb.Append(separator);
                }

                sb.Append(string.Format(formatProvider, itemFormat, item));
            }

            return sb.ToString();
        }
    }
}
