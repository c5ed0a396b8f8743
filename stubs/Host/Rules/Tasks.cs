// Stand-in for the hull application's rule task runtime (GALDALOR.BRIX.Rules.Tasks, GALDALOR.ShipRules.Common,
// Allegro.TaskExecution; absent host): the context the task classes pass values in, the service they run
// under, its error list, and the tasks that read and write rule-object rows as separated text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;

namespace GALDALOR.BRIX.Rules.Tasks
{
    /// <summary>Named values a task reads and writes while it runs; a name never set reads as null. A collection
    /// initializer ({ name, value } pairs) sets them.</summary>
    public partial class DualRuleTaskExecutionContext : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();

        public void Add(string name, object value) => variables[name] = value;

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => variables.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public object this[string name]
        {
            get { return variables.TryGetValue(name, out var value) ? value : null; }
            set { variables[name] = value; }
        }

        public bool HasVariable(string name)
        {
            return variables.ContainsKey(name);
        }
    }
}

namespace Allegro.TaskExecution
{
    /// <summary>Messages a rule run collects for the user; enumerating it gives the entries.</summary>
    public partial class RuleErrorList : IEnumerable<RuleErrorList.Entry>
    {
        public enum Severity { Information, Warning, Error, Fatal }

        public class Entry
        {
            public Severity Severity { get; set; }
            public string Message { get; set; }
            public string Description { get; set; }
        }

        public List<Entry> Entries { get; } = new List<Entry>();

        /// <summary>The message log the host's calculation libraries write to for this list (067 AllRuleBases.68 hands the list on as one).</summary>
        public GALDALOR.Common.MessageLog Log { get; } = new GALDALOR.Common.MessageLog();

        public static explicit operator GALDALOR.Common.MessageLog(RuleErrorList list) => list.Log;

        public void AddInformation(string message, string description) { Add(Severity.Information, message, description); }
        public void AddInformation(string message, string description, object referenceObject) { Add(Severity.Information, message, description); }
        public void AddWarning(string message, string description) { Add(Severity.Warning, message, description); }
        public void AddError(string message, string description) { Add(Severity.Error, message, description); }
        public void AddWarning(string message) { AddWarning(message, ""); }
        public void AddError(string message) { AddError(message, ""); }
        public void FatalError(string message, string description) { Add(Severity.Fatal, message, description); }

        public bool IsNoErrors()
        {
            return Entries.All(e => e.Severity < Severity.Error);
        }

        private void Add(Severity severity, string message, string description)
        {
            Entries.Add(new Entry { Severity = severity, Message = message, Description = description });
        }

        public IEnumerator<Entry> GetEnumerator() => Entries.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Entries.GetEnumerator();
    }
}

namespace GALDALOR.ShipRules.Common
{
    /// <summary>The host's services to a running rule task.</summary>
    public partial interface IRuleService
    {
        RuleErrorList ErrorList { get; }
    }

    /// <summary>Base of the generated task classes.</summary>
    public partial class TaskDiagramBase
    {
        /// <summary>The service tasks run under when the caller passes none; set by the host.</summary>
        public static IRuleService GlobalService { get; set; }
    }

    /// <summary>
    /// Reads rows of a rule-object list from a text file: a heading line of property names, then one row
    /// per line, values split by the separator. Each property names the context variable it uses.
    /// </summary>
    public class ReadRuleObjectsFromTextFile
    {
        public string ArrayInputTextFile { get; set; }
        public string ItemsSeperatorChar { get; set; }
        public string ListRowInterfaceId { get; set; }
        public string ItemsListArrayName { get; set; }

        public void Execute(IExecutionContext context)
        {
            var list = (IList)context[ItemsListArrayName];
            var separator = (string)context[ItemsSeperatorChar];
            var rowType = RuleObjectRows.RowType(list);
            var lines = File.ReadAllLines((string)context[ArrayInputTextFile]);
            if (lines.Length == 0)
                return;
            var properties = RuleObjectRows.Properties(rowType);
            var columns = lines[0].Split(new[] { separator }, StringSplitOptions.None).Select(n => properties.FirstOrDefault(p => p.Name == n.Trim())).ToArray();
            foreach (var line in lines.Skip(1).Where(l => l.Trim().Length > 0))
            {
                var row = Activator.CreateInstance(rowType);
                var cells = line.Split(new[] { separator }, StringSplitOptions.None);
                for (int i = 0; i < columns.Length && i < cells.Length; i++)
                {
                    if (columns[i] != null && columns[i].CanWrite)
                        columns[i].SetValue(row, RuleObjectRows.Parse(cells[i].Trim(), columns[i].PropertyType));
                }
                list.Add(row);
            }
        }
    }

    /// <summary>Writes a rule-object list as the text rows ReadRuleObjectsFromTextFile reads.</summary>
    public class WriteRuleObjectsToTextFile
    {
        public string CalcOutputTextFile { get; set; }
        public string ItemsSeperatorChar { get; set; }
        public string ItemsListArrayName { get; set; }

        public void Execute(IExecutionContext context)
        {
            var list = (IList)context[ItemsListArrayName];
            var separator = (string)context[ItemsSeperatorChar];
            var columns = RuleObjectRows.Properties(RuleObjectRows.RowType(list))
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToArray();
            var lines = new List<string> { string.Join(separator, columns.Select(c => c.Name)) };
            foreach (var row in list)
                lines.Add(string.Join(separator, columns.Select(c => Convert.ToString(c.GetValue(row), CultureInfo.InvariantCulture))));
            File.WriteAllLines((string)context[CalcOutputTextFile], lines);
        }
    }

    internal static class RuleObjectRows
    {
        /// <summary>The row type's public instance properties, one per name: a column a derived row declares anew
        /// (<c>new</c>, e.g. shown in another type) stands for the base row's column of that name.</summary>
        public static PropertyInfo[] Properties(Type type)
        {
            return type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .GroupBy(p => p.Name)
                .Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First())
                .ToArray();
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType)
                depth++;
            return depth;
        }

        /// <summary>Element type of a rule-object list (the ListX classes derive from List&lt;X&gt;).</summary>
        public static Type RowType(IList list)
        {
            return list.GetType().GetInterfaces()
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                .GetGenericArguments()[0];
        }

        public static object Parse(string text, Type type)
        {
            if (type == typeof(string))
                return text;
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
