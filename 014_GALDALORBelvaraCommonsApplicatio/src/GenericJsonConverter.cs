using System;

using Newtonsoft.Json;


namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// Generic converter to be plugged into a JsonSerializer (or into application attributues!).
	/// </summary>
	/// <typeparam name="T">The type to be serialised (or rather a base type).</typeparam>
	public class GenericJsonConverter<T> : JsonConverter
	{
		/// <summary>
		/// Construct via function callbacks that do not use the target type.
		/// </summary>
		public GenericJsonConverter(Func<T, object> write, Func<string, T> read)
		{
			this.write = write;
			// This overload discards the requested target type, so every type assignable to T is
			// read the same way.
			this.read = (type, json) => read(json);
		}

		/// <summary>
		/// Construct via function callbacks.
		/// </summary>
		public GenericJsonConverter(Func<T, object> write, Func<Type, string, T> read)
		{
			this.write = write;
			this.read = read;
		}

		public override bool CanConvert(Type objectType)
		{
			// Unwrapping Nullable<X> lets a converter registered for a struct also handle its
			// nullable form. Derived types of T match too.
			var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
			return typeof(T).IsAssignableFrom(type);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
			Newtonsoft.Json.JsonSerializer serializer)
		{
			// A JSON null comes back as null without calling read.
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			// Read the JSON string.
			var json = serializer.Deserialize<string>(reader);

			// Call our function to deserialise.
			return read(objectType, json);
		}

		public override void WriteJson(JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
		{
			// For null instances.
			if (value == null)
			{
				serializer.Serialize(writer, null);
				return;
			}

			// Call our function to serialise.
			var instance = (T)value;
			// Whatever write returns is serialized in turn. ReadJson expects a string, so write
			// must return a string for values to read back.
			serializer.Serialize(writer, write(instance));
		}

		private readonly Func<Type, string, T> read;
		private readonly Func<T, object> write;
	}
}
