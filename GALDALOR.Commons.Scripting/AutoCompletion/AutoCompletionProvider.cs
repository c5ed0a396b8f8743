using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using OBBEBEX.Sigma.Scripting;

namespace GALDALOR.Commons.Scripting.AutoCompletion
{
    public interface IAutoCompletionProvider
    {
        void AddTriggerContextProcessor(Func<string, string> processor);

        void RemoveTriggerContextProcessor(Func<string, string> processor);

        IEnumerable<string> GetCompletions(string triggerContext);
    }

    /// <summary>
    /// Completes what the user types in a script editor from the engine's variables, namespaces, global
    /// types and objects and known types. Trigger-context processors rewrite the typed text first
    /// (an editor replaces its own keywords with the variable they stand for).
    /// </summary>
    public class AutoCompletionProvider : IAutoCompletionProvider
    {
        private readonly List<Func<string, string>> processors = new List<Func<string, string>>();
        private IContext context;
        private List<string> namespaces = new List<string>();
        private List<Type> types = new List<Type>();
        private List<object> globalObjects = new List<object>();

        public void Initialize(IContext context, IEnumerable<string> namespaces, IEnumerable<Type> globalTypes,
            IEnumerable<object> globalObjects, IEnumerable<Type> knownTypes)
        {
            this.context = context;
            this.namespaces = namespaces.ToList();
            this.types = globalTypes.Concat(knownTypes).Distinct().ToList();
            this.globalObjects = globalObjects.ToList();
        }

        public void AddTriggerContextProcessor(Func<string, string> processor)
        {
            processors.Add(processor);
        }

        public void RemoveTriggerContextProcessor(Func<string, string> processor)
        {
            processors.Remove(processor);
        }

        /// <summary>
        /// For "a.b." the public members of the value or type named "a.b"; for a bare word the variable,
        /// type and namespace names starting with it.
        /// </summary>
        public IEnumerable<string> GetCompletions(string triggerContext)
        {
            var text = processors.Aggregate(triggerContext ?? string.Empty, (t, p) => p(t));
            var dot = text.LastIndexOf('.');
            if (dot < 0)
            {
                var names = (context?.VariableNames ?? Enumerable.Empty<string>())
                    .Concat(types.Select(t => t.Name)).Concat(namespaces);
                return names.Where(n => n.StartsWith(text, StringComparison.OrdinalIgnoreCase)).Distinct().OrderBy(n => n).ToList();
            }

            var target = Resolve(text.Substring(0, dot));
            if (target == null)
            {
                return Enumerable.Empty<string>();
            }
            var prefix = text.Substring(dot + 1);
            var flags = BindingFlags.Public | (target.Item2 ? BindingFlags.Static : BindingFlags.Instance);
            return target.Item1.GetMembers(flags)
                .Where(m => m is PropertyInfo || m is FieldInfo || (m is MethodInfo mi && !mi.IsSpecialName))
                .Select(m => m.Name).Where(n => n.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                .Distinct().OrderBy(n => n).ToList();
        }

        // The type of the named value, or the named type itself (true: its static members).
        private Tuple<Type, bool> Resolve(string path)
        {
            var parts = path.Split('.');
            Type type = null;
            var isStatic = false;
            if (context != null && context.TryGetValue(parts[0], out var value) && value != null)
            {
                type = value.GetType();
            }
            else
            {
                type = types.FirstOrDefault(t => t.Name == parts[0]);
                isStatic = type != null;
            }
            for (var i = 1; type != null && i < parts.Length; i++)
            {
                var member = type.GetProperty(parts[i]);
                type = member?.PropertyType;
                isStatic = false;
            }
            return type == null ? null : Tuple.Create(type, isStatic);
        }
    }
}
