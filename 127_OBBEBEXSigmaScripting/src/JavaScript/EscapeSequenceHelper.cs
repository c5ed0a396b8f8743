using System.Text;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Resolves the backslash escapes of a string literal (\n, \t, \r, \\, \", \', \0, \uXXXX).
    /// </summary>
    public static class EscapeSequenceHelper
    {
        public static string Unescape(string text)
        {
            // Text without a backslash is returned as the same string.
            if (text.IndexOf('\\') < 0)
                return text;
            var sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // A trailing lone backslash is kept as written.
                if (c != '\\' || i == text.Length - 1)
                {
                    sb.Append(c);
                    continue;
                }
                char n = text[++i];
                switch (n)
                {
                    case 'n': sb.Append('\n'); break;
                    case 't': sb.Append('\t'); break;
                    case 'r': sb.Append('\r'); break;
                    case '0': sb.Append('\0'); break;
                    case 'u' when i + 4 < text.Length:
                        sb.Append((char)System.Convert.ToInt32(text.Substring(i + 1, 4), 16));
                        i += 4;
                        break;
                    default: sb.Append(n); break;
                }
            }
            return sb.ToString();
        }
    }
}
