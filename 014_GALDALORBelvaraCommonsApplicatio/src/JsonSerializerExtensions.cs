/*
 * String-based wrappers around IJsonSerializer that make a round trip through an in-memory UTF-8
 * stream.
 */
using System;
using System.IO;
using System.Text;

using GALDALOR.Commons.ModelCore;


namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public static class JsonSerializerExtensions
	{
		public static string SerializeToString(this IJsonSerializer serializer, object instance)
		{
			using (var mem = new MemoryStream())
			{
				serializer.Serialize(mem, instance);
				// Serialize leaves the position at the end of the JSON, so the stream is rewound
				// here. Reading it back depends on Serialize leaving the stream open.
				mem.Position = 0;
				using (var reader = new StreamReader(mem, Encoding.UTF8))
				{
					return reader.ReadToEnd();
				}
			}
		}

		public static T DeserializeFromString<T>(this IJsonSerializer serializer, string json)
		{
			using (var mem = new MemoryStream())
			using (var writer = new StreamWriter(mem, Encoding.UTF8))
			{
				writer.Write(json);
				// Flush moves the text from the writer's buffer into the stream before the rewind.
				// Without it, the deserializer would see an empty stream.
				writer.Flush();
				mem.Position = 0;
				return serializer.Deserialize<T>(mem);
			}
		}

		public static object DeserializeFromString(this IJsonSerializer serializer, string json, Type targetType)
		{
			using (var mem = new MemoryStream())
			using (var writer = new StreamWriter(mem, Encoding.UTF8))
			{
				writer.Write(json);
				writer.Flush();
				mem.Position = 0;
				return serializer.Deserialize(mem, targetType);
			}
		}
	}
}
