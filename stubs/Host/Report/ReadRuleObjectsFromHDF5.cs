// Stand-in for the hull application's HDF5 result reader and the task-context base (GALDALOR.ShipRules.Common,
// Allegro.TaskExecution; absent host), on PureHDF. The rule bases store each result table as a compound
// dataset at <group>/<table>, one member per row property; the reader gives the rows back as rule objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Allegro.TaskExecution;
using PureHDF;

namespace Allegro.TaskExecution
{
    /// <summary>A task of a task model (the report tasks pass none).</summary>
    public interface ITask { }

    /// <summary>
    /// Base of the task contexts. Its indexer goes through the context interface, which each context class
    /// (DualRuleTaskExecutionContext) implements over its own variables.
    /// </summary>
    public abstract class BasicTaskExecutionContext : IExecutionContext
    {
        public object this[string name]
        {
            get => ((IExecutionContext)this)[name];
            set => ((IExecutionContext)this)[name] = value;
        }

        public bool HasVariable(string name) => ((IExecutionContext)this).HasVariable(name);
    }
}

namespace GALDALOR.BRIX.Rules.Tasks
{
    public partial class DualRuleTaskExecutionContext : BasicTaskExecutionContext
    {
    }
}

namespace GALDALOR.ShipRules.Common
{
    /// <summary>
    /// Reads the rows of one results table into a new rule-object list. HDF5Group, ItemArrayName and
    /// ReplaceKeyVariableName name context variables (the group path, the list, the key value); the file is the
    /// context's HDF5Path. With a key variable only rows whose column ReplaceKeyColumnIndex equals its value are
    /// read; RowIndexFirst/RowCount (-1: all) take a slice. A missing file or table gives an empty list.
    /// </summary>
    public partial class ReadRuleObjectsFromHDF5
    {
        public string HDF5Group { get; set; }
        public string HDF5Table { get; set; }
        public string ItemArrayName { get; set; }
        public string ItemType { get; set; }
        public int ReplaceKeyColumnIndex { get; set; } = -1;
        public string ReplaceKeyVariableName { get; set; }
        public int RowCount { get; set; } = -1;
        public int RowIndexFirst { get; set; } = -1;

        public void Execute(ITask task, IExecutionContext context)
        {
            var listType = ListType(context.HasVariable(ItemArrayName) ? context[ItemArrayName] : null);
            var list = (IList)Activator.CreateInstance(listType);
            var rowType = listType.GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).GetGenericArguments()[0];
            var file = Convert.ToString(context["HDF5Path"], CultureInfo.InvariantCulture);
            var path = (Convert.ToString(context[HDF5Group], CultureInfo.InvariantCulture) ?? "").TrimEnd('/') + "/" + HDF5Table;
            if (File.Exists(file))
            {
                using var h5 = H5File.OpenRead(file);
                if (h5.LinkExists(path))
                {
                    IEnumerable<Dictionary<string, object>> rows = h5.Dataset(path).Read<Dictionary<string, object>[]>();
                    if (ReplaceKeyColumnIndex >= 0 && !string.IsNullOrEmpty(ReplaceKeyVariableName) && context.HasVariable(ReplaceKeyVariableName))
                    {
                        var key = context[ReplaceKeyVariableName];
                        rows = rows.Where(r => r.Count > ReplaceKeyColumnIndex && SameKey(r.Values.ElementAt(ReplaceKeyColumnIndex), key));
                    }
                    if (RowIndexFirst >= 0)
                        rows = rows.Skip(RowIndexFirst);
                    if (RowCount >= 0)
                        rows = rows.Take(RowCount);
                    foreach (var values in rows)
                        list.Add(Row(rowType, values));
                }
            }
            context[ItemArrayName] = list;
        }

        /// <summary>The list type: that of the variable's current list, else List+ItemType's name among the loaded types.</summary>
        private Type ListType(object current)
        {
            if (current != null)
                return current.GetType();
            var name = "List" + ItemType.Split('.').Last();
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .First(t => t.Name == name && typeof(IList).IsAssignableFrom(t) && !t.IsAbstract);
        }

        private static bool SameKey(object value, object key)
        {
            if (value is string || key is string)
                return Convert.ToString(value, CultureInfo.InvariantCulture) == Convert.ToString(key, CultureInfo.InvariantCulture);
            return Math.Abs(Convert.ToDouble(value, CultureInfo.InvariantCulture) - Convert.ToDouble(key, CultureInfo.InvariantCulture)) < 1e-6;
        }

        private static object Row(Type rowType, Dictionary<string, object> values)
        {
            var row = Activator.CreateInstance(rowType);
            // A row that hides a base column with its own type (new) takes the value through its own.
            var properties = RuleObjectRows.Properties(rowType);
            foreach (var pair in values)
            {
                var property = properties.FirstOrDefault(p => p.Name == pair.Key);
                if (property == null || !property.CanWrite || pair.Value == null)
                    continue;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = type.IsEnum ? Enum.ToObject(type, Convert.ToInt32(pair.Value, CultureInfo.InvariantCulture))
                    : type == typeof(bool) ? Convert.ToInt32(pair.Value, CultureInfo.InvariantCulture) != 0
                    : Convert.ChangeType(pair.Value, type, CultureInfo.InvariantCulture);
                property.SetValue(row, value);
            }
            return row;
        }
    }
}
