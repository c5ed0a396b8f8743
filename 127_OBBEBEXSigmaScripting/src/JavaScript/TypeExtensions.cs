using System;
using System.Linq;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Reflection lookups used by the script elements: public members by name, optionally ignoring case.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// With Instance, public inherited members are returned anyway. FlattenHierarchy matters
        /// for Static, where it adds public static members of base types.
        /// </summary>
        private const BindingFlags Instance = BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy;
        private const BindingFlags Static = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        private static bool NameMatches(string name, string wanted, bool ignoreCase)
            => ignoreCase ? string.Equals(name, wanted, StringComparison.OrdinalIgnoreCase) : name == wanted;

        private static MethodInfo FindMethod(Type type, BindingFlags flags, string name, Type[] argumentTypes, bool ignoreCase)
        {
            var candidates = type.GetMethods(flags).Where(m => NameMatches(m.Name, name, ignoreCase));
            // With no argument types, the first method of that name is taken. Reflection does not
            // guarantee GetMethods order, so the overload chosen is not fixed.
            if (argumentTypes == null)
                return candidates.FirstOrDefault();
            return candidates.FirstOrDefault(m =>
            {
                var ps = m.GetParameters();
                // The count must match exactly, so optional parameters and params arrays are not
                // matched with fewer or more arguments.
                if (ps.Length != argumentTypes.Length) return false;
                // A null entry matches any parameter, for arguments whose type is unknown. For
                // example, {typeof(int), null} matches M(object, string), since object is
                // assignable from int.
                for (int i = 0; i < ps.Length; i++)
                    if (argumentTypes[i] != null && !ps[i].ParameterType.IsAssignableFrom(argumentTypes[i]))
                        return false;
                return true;
            });
        }

        public static MethodInfo GetStaticMethod(this Type type, string name, bool ignoreCase) => FindMethod(type, Static, name, null, ignoreCase);

        public static MethodInfo GetStaticMethod(this Type type, string name, Type[] argumentTypes, bool ignoreCase) => FindMethod(type, Static, name, argumentTypes, ignoreCase);

        public static MethodInfo GetMethod(this Type type, string name, bool ignoreCase) => FindMethod(type, Instance, name, null, ignoreCase);

        public static MethodInfo GetMethod(this Type type, string name, Type[] argumentTypes, ArgumentBindingFlags bindingFlags, bool ignoreCase)
        {
            // ExactBinding requires identical parameter types in order, so a null entry matches
            // nothing. A null argumentTypes makes SequenceEqual throw once a name matches.
            if ((bindingFlags & ArgumentBindingFlags.ExactBinding) != 0)
                return type.GetMethods(Instance).FirstOrDefault(m => NameMatches(m.Name, name, ignoreCase)
                    && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(argumentTypes));
            return FindMethod(type, Instance, name, argumentTypes, ignoreCase);
        }

        private static bool IgnoreCase(JavaScriptExpression.ScriptOptions options) => options != null && options.AcceptJavaScriptMemberNameConventions;

        /// <summary>
        /// An exact-case match always wins. Only when the options accept JavaScript member names
        /// does ScriptHelper.CompareMemberNames get a second pass. Null options mean exact names
        /// only.
        /// </summary>
        private static T Find<T>(T[] members, string name, JavaScriptExpression.ScriptOptions options) where T : MemberInfo
            => members.FirstOrDefault(m => m.Name == name) ?? (IgnoreCase(options) ? members.FirstOrDefault(m => ScriptHelper.CompareMemberNames(name, m.Name)) : null);

        public static PropertyInfo GetStaticProperty(this Type type, string name, JavaScriptExpression.ScriptOptions options) => Find(type.GetProperties(Static), name, options);

        public static PropertyInfo GetProperty(this Type type, string name, JavaScriptExpression.ScriptOptions options) => Find(type.GetProperties(Instance), name, options);

        public static FieldInfo GetStaticField(this Type type, string name, JavaScriptExpression.ScriptOptions options) => Find(type.GetFields(Static), name, options);

        public static FieldInfo GetField(this Type type, string name, JavaScriptExpression.ScriptOptions options) => Find(type.GetFields(Instance), name, options);

        /// <summary>Public properties and fields (instance or static) of the given name.</summary>
        public static MemberInfo[] FindTypeMember(this Type type, string name)
            => type.GetMembers(Instance | Static).Where(m => m.Name == name && (m is PropertyInfo || m is FieldInfo)).ToArray();

        /// <summary>Public members named name, or accepted by filter when one is given.</summary>
        public static MemberInfo[] GetMembers(this Type type, string name, Func<MemberInfo, bool> filter)
            => type.GetMembers(Instance | Static).Where(m => m.Name == name || (filter != null && filter(m))).ToArray();

        /// <summary>Public members named name.</summary>
        public static MemberInfo[] GetMembers(this Type type, string name) => GetMembers(type, name, null);

        public static bool IsValueType(Type type) => type.IsValueType;

        /// <summary>True when a value of source can be assigned to target directly or by a numeric widening.</summary>
        public static bool IsAssignableOrConvertibleFrom(this Type target, Type source)
        {
            // ref and out parameters are compared by their element type, so int& accepts int.
            if (target.IsByRef) target = target.GetElementType();
            if (target.IsAssignableFrom(source)) return true;
            // Beyond direct assignment, only pairs of primitives are tried. decimal is not
            // primitive, so int to decimal gives false.
            if (!target.IsPrimitive || !source.IsPrimitive) return false;
            try
            {
                // The probe converts the default value (0, false, '\0'). Any pair Convert accepts
                // for that value counts, narrowing included: int target with double source gives
                // true. char to double throws InvalidCastException and gives false.
                Convert.ChangeType(Activator.CreateInstance(source), target);
                return true;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }
    }
}
