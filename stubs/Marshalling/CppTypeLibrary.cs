// Stand-in for MELVENIX.Belvara.Marshalling: the type library of a plug-in. The real layer loads a
// C++ DLL and calls its methods by name; this one loads a .NET plug-in assembly of the same file name
// and calls the public members of its classes by name through reflection (overloads numbered in
// declaration order). The std::set<std::string> the wrappers use is provided by the layer itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MELVENIX.Belvara.Marshalling
{
    public class CppTypeLibrary
    {
        private static string _dllDirectory;
        private Assembly _plugin;

        public static void SetDllDirectory(string path)
        {
            _dllDirectory = path;
        }

        /// <summary>Loads the plug-in from the DLL directory, else from the program's folder.</summary>
        public void InitializePlugin(string pluginFile)
        {
            var candidates = new[] { _dllDirectory, AppContext.BaseDirectory }
                .Where(dir => !string.IsNullOrEmpty(dir))
                .Select(dir => Path.Combine(dir, pluginFile));
            var path = candidates.FirstOrDefault(File.Exists);
            if (path == null)
            {
                throw new DllNotFoundException($"Unable to load plug-in '{pluginFile}'");
            }

            _plugin = Assembly.LoadFrom(path);
        }

        public CppType GetTypeFromName(string name)
        {
            var type = _plugin?.GetExportedTypes().FirstOrDefault(t => t.Name == name);
            if (type == null)
            {
                throw new TypeLoadException($"Type '{name}' not found in plug-in");
            }

            return new ReflectedCppType(type);
        }

        public CppType GetTypeFromCppTypeName(string cppTypeName)
        {
            if (cppTypeName.StartsWith("class std::set<class std::basic_string<char", StringComparison.Ordinal))
            {
                return new StringSetType();
            }

            if (cppTypeName.StartsWith("class std::_Tree_const_iterator<", StringComparison.Ordinal))
            {
                return new StringSetIteratorType();
            }

            return GetTypeFromName(cppTypeName.Split(' ', '<').Last());
        }
    }

    public class CppType
    {
        private readonly Dictionary<string, Func<long[], long>[]> _methods;

        protected CppType(Dictionary<string, Func<long[], long>[]> methods)
        {
            _methods = methods;
        }

        public virtual CppMethod GetNamedMethod(string name, int index)
        {
            if (!_methods.TryGetValue(name, out var overloads) || index >= overloads.Length)
            {
                throw new MissingMethodException($"Method '{name}' ({index}) not found");
            }

            return new CppMethod(overloads[index]);
        }

        public virtual CppInvokableMethod CreateDestructor()
        {
            return new CppInvokableMethod(args =>
            {
                (HandleTable.Get(args[0]) as IDisposable)?.Dispose();
                HandleTable.Remove(args[0]);
                return 0;
            });
        }
    }

    public class CppMethod
    {
        private readonly Func<long[], long> _invoke;

        internal CppMethod(Func<long[], long> invoke)
        {
            _invoke = invoke;
        }

        public CppInvokableMethod CreateInvokableMethod()
        {
            return new CppInvokableMethod(_invoke);
        }
    }

    public class CppInvokableMethod
    {
        private readonly Func<long[], long> _invoke;

        internal CppInvokableMethod(Func<long[], long> invoke)
        {
            _invoke = invoke;
        }

        /// <summary>Arguments and result are handles or values as Int64 (the object first for members).</summary>
        public long Invoke(params long[] args)
        {
            try
            {
                return _invoke(args);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw new Exception(ex.InnerException.Message + "\nIn function: InvokableMethod_Invoke");
            }
        }
    }

    /// <summary>A class of the plug-in, its constructors named after the class.</summary>
    internal class ReflectedCppType : CppType
    {
        public ReflectedCppType(Type type) : base(GetMethods(type))
        {
        }

        private static Dictionary<string, Func<long[], long>[]> GetMethods(Type type)
        {
            var methods = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .OrderBy(m => m.MetadataToken)
                .GroupBy(m => m.Name)
                .ToDictionary(g => g.Key, g => g.Select(m => (Func<long[], long>)(args => Call(m, args))).ToArray());
            methods[type.Name] = type.GetConstructors().OrderBy(c => c.MetadataToken)
                .Select(c => (Func<long[], long>)(args => HandleTable.Add(c.Invoke(ToArguments(c.GetParameters(), args, 0))))).ToArray();
            return methods;
        }

        private static long Call(MethodInfo method, long[] args)
        {
            var target = method.IsStatic ? null : HandleTable.Get(args[0]);
            var result = method.Invoke(target, ToArguments(method.GetParameters(), args, method.IsStatic ? 0 : 1));
            return FromResult(result, method.ReturnType);
        }

        private static object[] ToArguments(ParameterInfo[] parameters, long[] args, int first)
        {
            return parameters.Select((p, i) => ToArgument(args[first + i], p.ParameterType)).ToArray();
        }

        private static object ToArgument(long value, Type type)
        {
            if (type == typeof(string)) return CppString.StringFromHandle(value, false);
            if (type == typeof(bool)) return value != 0;
            if (type == typeof(int)) return (int)value;
            if (type == typeof(long)) return value;
            if (type == typeof(double)) return BitConverter.Int64BitsToDouble(value);
            return HandleTable.Get(value);
        }

        private static long FromResult(object result, Type type)
        {
            if (type == typeof(void)) return 0;
            if (type == typeof(bool)) return (bool)result ? 1 : 0;
            if (type == typeof(int) || type == typeof(long)) return Convert.ToInt64(result);
            if (type == typeof(double)) return BitConverter.DoubleToInt64Bits((double)result);
            if (type == typeof(string)) return CppString.HandleFromString((string)result);
            return HandleTable.Add(result);
        }
    }

    /// <summary>std::set of strings ordered without regard to case; its iterators are values.</summary>
    internal class StringSetType : CppType
    {
        public StringSetType() : base(new Dictionary<string, Func<long[], long>[]>
        {
            ["__Set__"] = new Func<long[], long>[] { args => HandleTable.Add(new SortedSet<string>(StringComparer.OrdinalIgnoreCase)) },
            ["Add"] = new Func<long[], long>[] { args => { Set(args[0]).Add(CppString.StringFromHandle(args[1], true)); return 0; } },
            ["begin"] = new Func<long[], long>[] { Begin, Begin },
            ["end"] = new Func<long[], long>[] { End, End },
        })
        {
        }

        internal static SortedSet<string> Set(long handle) => (SortedSet<string>)HandleTable.Get(handle);

        private static long Begin(long[] args) => args[0] << 32;

        private static long End(long[] args) => (args[0] << 32) | (uint)Set(args[0]).Count;
    }

    internal class StringSetIteratorType : CppType
    {
        public StringSetIteratorType() : base(new Dictionary<string, Func<long[], long>[]>
        {
            ["__Dereference__"] = new Func<long[], long>[] { args => CppString.HandleFromString(StringSetType.Set(args[0] >> 32).ElementAt((int)(args[0] & 0xFFFFFFFF))) },
            ["__PreInc__"] = new Func<long[], long>[] { args => args[0] + 1 },
        })
        {
        }
    }
}
