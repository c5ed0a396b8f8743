using System;
using System.IO;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Interface for serializing-/Deserializing objects
    /// </summary>
    public interface IJsonSerializer
    {
        /// <summary>
        /// Deserializes the stream into a new instance of T.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        T Deserialize<T>(Stream stream);

        /// <summary>
        /// Deserializes the stream into a new instance of the specified type.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="targetType">>The type <paramref name="stream"/> should be deserialized as </param>
        /// <returns>An instance of <paramref name="targetType"/> from</returns>
        object Deserialize(Stream stream, Type targetType);

        /// <summary>
        /// Serializes the instance into the stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="instance">The instance.</param>
        void Serialize(Stream stream, object instance);

        /// <summary>
        /// Registers a custom converter for writing
        /// </summary>
        /// <typeparam name="T">The type of the t.</typeparam>
        /// <param name="write">The write.</param>
        /// <param name="read">The read.</param>
        void RegisterConverter<T>(Func<T, object> write, Func<Type, string, T> read);
        /// <summary>
        /// Same as the overload above, but read receives only the stored string, not the target
        /// type. write maps an instance to the object serialized in its place, and read rebuilds T
        /// from that stored form.
        /// </summary>
        void RegisterConverter<T>(Func<T, object> write, Func<string, T> read);
    }
}
