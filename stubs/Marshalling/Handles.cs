// Stand-in for MELVENIX.Belvara.Marshalling: handles of plug-in objects and strings. A handle is an
// Int64 that stands for one object living on the plug-in side; 0 stands for none.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace MELVENIX.Belvara.Marshalling
{
    internal static class HandleTable
    {
        private static readonly ConcurrentDictionary<long, object> Objects = new ConcurrentDictionary<long, object>();
        private static long _last;

        public static long Add(object value)
        {
            if (value == null)
            {
                return 0;
            }

            var handle = Interlocked.Increment(ref _last);
            Objects[handle] = value;
            return handle;
        }

        public static object Get(long handle)
        {
            if (handle == 0)
            {
                return null;
            }

            if (!Objects.TryGetValue(handle, out var value))
            {
                throw new InvalidOperationException($"Invalid handle {handle}");
            }

            return value;
        }

        public static void Remove(long handle)
        {
            Objects.TryRemove(handle, out _);
        }
    }

    public class CppHandle
    {
        public readonly long handle;

        public CppHandle(long handle)
        {
            this.handle = handle;
        }
    }

    public static class CppString
    {
        public static long HandleFromString(string value)
        {
            return HandleTable.Add(new CppStringValue(value ?? string.Empty));
        }

        /// <summary>Reads the string behind a handle; deleteHandle frees it (the caller owns it).</summary>
        public static string StringFromHandle(long handle, bool deleteHandle)
        {
            var value = HandleTable.Get(handle) as CppStringValue;
            if (deleteHandle)
            {
                HandleTable.Remove(handle);
            }

            return value?.Text;
        }
    }

    /// <summary>A std::string on the plug-in side.</summary>
    internal class CppStringValue
    {
        public CppStringValue(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    /// <summary>Wraps handles returned by plug-in methods as the managed wrapper class T.</summary>
    public static class CppClassHandler<T>
    {
        private static Func<long, T> _constructor;
        private static Func<T, long> _handleGetter;

        public static void RegisterConstructorFromHandle(Func<long, T> constructor)
        {
            _constructor = constructor;
        }

        public static void SetHandleGetter(Func<T, long> handleGetter)
        {
            _handleGetter = handleGetter;
        }

        public static T CreateFromHandle(long handle)
        {
            if (handle == 0)
            {
                return default;
            }

            if (_constructor == null)
            {
                throw new InvalidOperationException($"No constructor from handle registered for {typeof(T).Name}");
            }

            return _constructor(handle);
        }

        public static long GetHandle(T value)
        {
            return value == null ? 0 : _handleGetter(value);
        }
    }
}
