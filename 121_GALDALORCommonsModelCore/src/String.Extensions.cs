/*
 * Escape rewrites tabs, line breaks, backslash, quote and NUL into backslash sequences, using a
 * table built once. GetHashCode returns int, long and string forms of either the runtime string
 * hash or a SHA-256 digest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GALDALOR.Commons.ModelCore
{
	public static class StringExtensions
	{
		private static readonly Dictionary<char, string> CharToStringMap;

		static StringExtensions()
		{
			CharToStringMap = new Dictionary<char, string>();
			CharToStringMap.Add('\t', "\\t");
			CharToStringMap.Add('\b', "\\b");
			CharToStringMap.Add('\r', "\\r");
			CharToStringMap.Add('\n', "\\n");
			CharToStringMap.Add('\\', "\\\\");
			CharToStringMap.Add('\f', "\\f");
			CharToStringMap.Add('\"', "\\\"");
			CharToStringMap.Add('\0', "\\x00");
		}

		public static string Escape(this string value)
		{
			// Both null and empty input give an empty string.
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}

			// The length+4 capacity only presizes the builder; longer output grows it.
			var sb = new StringBuilder(value.Length + 4);
			foreach (var c in value)
			{
				if (CharToStringMap.ContainsKey(c))

					sb.Append(CharToStringMap[c]);
				else
					sb.Append(c);
			}

			return sb.ToString();
		}

		public static HashValue GetHashCode(this string inputString, bool useSHA256)
		{
			// If sha256 then compute the hash using sha256.
			if (!useSHA256)
			{
				var hash = inputString.GetHashCode();
				return new HashValue
				{
					Int = hash,
					Long = hash,
					String = hash.ToString()
				};
			}

			var sha256 = SHA256.Create();
			// UTF-8 encoding keeps non-ASCII characters distinct and gives the same bytes as ASCII
			// for ASCII-only strings.
			var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(inputString));
			// Int and Long read the first 4 and 8 digest bytes in machine byte order. String is
			// all 32 bytes as dash-separated hex pairs.
			return new HashValue
			{
				Int = BitConverter.ToInt32(bytes.Take(4).ToArray(), 0),
				Long = BitConverter.ToInt64(bytes.Take(8).ToArray(), 0),
				String = BitConverter.ToString(bytes)
			};
		}

		public struct HashValue
		{
			public int Int;
			public long Long;
			public string String;
		}
	}
}
