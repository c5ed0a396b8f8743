using System;
using System.Globalization;
using System.Text;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common
{
    // ReSharper disable once RedundantAbstractModifier
    public abstract class StringHelper
    {
        /// <summary>
        /// Copies the text between matches and appends newValue for each match. For example,
        /// Replace("aXbxc", "x", "-", StringComparison.OrdinalIgnoreCase) gives "a-b-c".
        /// </summary>
        public static string Replace(string str, string oldValue, string newValue, StringComparison comparison)
        {
            StringBuilder stringBuilder = new StringBuilder();
            int index = 0;
            for (int num = str.IndexOf(oldValue, comparison); num != -1; num = str.IndexOf(oldValue, num, comparison))
            {
                stringBuilder.Append(str.Substring(index, num - index));
                stringBuilder.Append(newValue);
                // The next search starts just past the current match, so matches never overlap.
                num += oldValue.Length;
                index = num;
            }
            // Appends the tail after the last match, or the whole string when nothing matched.
            stringBuilder.Append(str.Substring(index));
            return stringBuilder.ToString();
        }

        /// <summary>
        ///     Escapes a string in Json format
        /// </summary>
        /// <param name="value">The string to escape</param>
        /// <returns>Escaped String</returns>
        public static string Escape(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // The extra 4 only sizes the initial buffer; the builder grows as escapes are added.
            var sb = new StringBuilder(value.Length + 4);

            foreach (char c in value)
            {
                switch (c)
                {
                    case '"':
                    case '\\':
                    case '>':
                        // Quote, backslash and '>' are each written as a backslash followed by the
                        // character itself.
                        sb.Append('\\');
                        sb.Append(c);
                        break;
                    case '\b':
                        sb.Append("\\b");
                        break;
                    case '\f':
                        sb.Append("\\f");
                        break;
                    case '\n':
                        sb.Append("\\n");
                        break;
                    case '\r':
                        sb.Append("\\r");
                        break;
                    case '\t':
                        sb.Append("\\t");
                        break;
                    default:
                        if (c < ' ')
                        {
                            string v = "000" + ((int)c).ToString("X", CultureInfo.InvariantCulture);
                            sb.Append("\\u" + v.Substring(v.Length - 4));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        
                        break;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        ///     Unescapes a Json format string
        /// </summary>
        /// <param name="value">Escaped string</param>
        /// <returns>Unescaped string</returns>
        public static string Unescape(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            var sb = new StringBuilder(value.Length);

            for (var i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\')
                {
                    // A backslash in the last position has nothing to escape, so it is rejected.
                    if (i + 1 == value.Length)
                    {
                        throw new InvalidOperationException("Invalid escape character");
                    }

                    switch (value[i + 1])
                    {
                        case '\"':
                        case '\'':
                        case '>':
                        case '\\':
                            sb.Append(value[i + 1]);
                            // Consumes the escaped character; together with the loop's i++, two
                            // characters are used.
                            i++;
                            break;
                        case 'b':
                            sb.Append('\b');
                            i++;
                            break;
                        case 't':
                            sb.Append('\t');
                            i++;
                            break;
                        case 'n':
                            sb.Append('\n');
                            i++;
                            break;
                        case 'f':
                            sb.Append('\f');
                            i++;
                            break;
                        case 'r':
                            sb.Append('\r');
                            i++;
                            break;
                        case 'x':
                            {
                                // Reads the two hex digits after \x; too few characters makes
                                // Substring throw, and non-hex digits make Parse throw.
                                byte hex = byte.Parse(value.Substring(i + 2, 2), NumberStyles.HexNumber);
                                sb.Append((char)hex);
                                // Skips the x and both digits; with the loop's i++, four
                                // characters are consumed in all.
                                i += 3;
                            }
                            break;
                        case 'u':
                            {
                                uint hex = uint.Parse(value.Substring(i + 2, 4), NumberStyles.HexNumber);
                                sb.Append((char)hex);
                                // With the loop's i++, six characters are consumed: the backslash,
                                // the u and four digits.
                                i += 5;
                            }
                            break;
                        default:
                            // An unknown escape keeps the backslash and does not advance, so the
                            // next character is copied on the following pass and \q stays \q.
                            sb.Append(value[i]);
                            break;
                    }
                }
                else
                {
                    sb.Append(value[i]);
                }
            }

            return sb.ToString();
        }
    }
}
