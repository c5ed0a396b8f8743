/*
 * Wraps one shared Newtonsoft serializer that writes indented JSON with automatic type names,
 * reading and writing through streams the caller supplies. Converters added through
 * RegisterConverter apply to every later call.
 */
using System;
using System.IO;

using Newtonsoft.Json;

using GALDALOR.Commons.ModelCore;


namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class JsonSerializer : IJsonSerializer
	{
		/// <summary>
		/// TypeNameHandling.Auto writes a $type entry wherever the runtime type differs from the
		/// declared one, so polymorphic values read back as their concrete types.
		/// </summary>
		private readonly Newtonsoft.Json.JsonSerializer jsonSerializer = new Newtonsoft.Json.JsonSerializer
		{
			Formatting = Formatting.Indented,
			TypeNameHandling = TypeNameHandling.Auto,
			DefaultValueHandling = DefaultValueHandling.Include,
		};

		public void RegisterConverter<T>(Func<T, object> write, Func<Type, string, T> read)
		{
			jsonSerializer.Converters.Add(new GenericJsonConverter<T>(write, read));
		}

		public void RegisterConverter<T>(Func<T, object> write, Func<string, T> read)
		{
			jsonSerializer.Converters.Add(new GenericJsonConverter<T>(write, read));
		}

		public T Deserialize<T>(Stream stream)
		{
			// Disposing the StreamReader also closes the stream that was passed in, so that stream
			// cannot be read again afterwards.
			using (var sr = new StreamReader(stream))
			using (var reader = new JsonTextReader(sr))
			{
				return jsonSerializer.Deserialize<T>(reader);
			}
		}

		public object Deserialize(Stream stream, Type targetType)
		{
			using (var sr = new StreamReader(stream))
			using (var reader = new JsonTextReader(sr))
			{
				return jsonSerializer.Deserialize(reader, targetType);
			}
		}

		public void Serialize(Stream stream, object instance)
		{
			var streamWriter = new StreamWriter(stream);
			// CloseOutput is false and the StreamWriter is never disposed, so the caller's stream
			// stays open. The explicit Flush pushes the buffered text into that stream.
			using (var writer = new JsonTextWriter(streamWriter) {CloseOutput = false})
			{
				jsonSerializer.Serialize(writer, instance);
				// Flush JSON writer and underlying StreamWriter
				streamWriter.Flush();
			}
		}
	}
}
