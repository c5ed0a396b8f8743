// Stand-in for the hull application's rule-task runtime as the PULS rule project (008) drives it
// (Allegro.TaskExecution.Task/AtomicTaskActivity, GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5/HDF5Mode; absent
// host): the task bases the task models cast to, and the HDF5 writer that stores a rule-object list as the
// compound table ReadRuleObjectsFromHDF5 reads (on PureHDF).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Allegro.TaskExecution;
using PureHDF;

namespace Allegro.TaskExecution
{
    /// <summary>A task that runs on a context alone.</summary>
    public abstract class Task
    {
        public abstract void Execute(IExecutionContext context);
    }

    /// <summary>A single activity of a task model, run for a task on a context.</summary>
    public interface AtomicTaskActivity
    {
        void Execute(ITask task, IExecutionContext context);
    }
}

namespace GALDALOR.ShipRules.Common
{
    public partial class ReadRuleObjectsFromHDF5 : AtomicTaskActivity
    {
    }

    /// <summary>
    /// Writes a rule-object list as one compound dataset at &lt;group&gt;/&lt;table&gt; of the context's HDF5Path,
    /// one member per public property. HDF5Group and ItemArrayName name context variables; RowIndexFirst/RowCount
    /// (-1: all) take a slice. Create and Overwrite replace the table and keep the file's
    /// other tables.
    /// </summary>
    public partial class WriteRuleObjectsToHDF5 : AtomicTaskActivity
    {
        public string HDF5Group { get; set; }
        public string HDF5Table { get; set; }
        public string ItemArrayName { get; set; }
        public string ItemType { get; set; }
        public int ReplaceKeyColumnIndex { get; set; } = -1;
        public bool ReplaceRemoveRows { get; set; }
        public int RowCount { get; set; } = -1;
        public int RowIndexFirst { get; set; } = -1;
        public HDF5Mode Mode { get; set; }

        public void Execute(ITask task, IExecutionContext context)
        {
            var list = (IList)context[ItemArrayName];
            var rowType = list.GetType().GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).GetGenericArguments()[0];
            IEnumerable<object> rows = list.Cast<object>();
            if (RowIndexFirst >= 0)
                rows = rows.Skip(RowIndexFirst);
            if (RowCount >= 0)
                rows = rows.Take(RowCount);
            var items = rows.ToArray();
            var data = Array.CreateInstance(rowType, items.Length);
            Array.Copy(items, data, items.Length);

            var groups = (Convert.ToString(context[HDF5Group], CultureInfo.InvariantCulture) ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            var path = Convert.ToString(context["HDF5Path"], CultureInfo.InvariantCulture);
            var file = new H5File();
            if (System.IO.File.Exists(path))
            {
                using var old = H5File.OpenRead(path);
                CopyTables(old, file);
            }
            GroupAt(file, groups)[HDF5Table] = Appends ? Appended(path, groups, data, Replaced(context)) : new H5Dataset(data);
            file.Write(path, new H5WriteOptions(IncludeClassProperties: true, IncludeClassFields: true));
        }

        /// <summary>The group at the path <paramref name="groups"/> under <paramref name="root"/>, made where missing.</summary>
        internal static H5Group GroupAt(H5Group root, IEnumerable<string> groups)
        {
            H5Group parent = root;
            foreach (var name in groups)
            {
                if (!(parent.TryGetValue(name, out var existing) && existing is H5Group group))
                {
                    group = new H5Group();
                    parent[name] = group;
                }
                parent = group;
            }
            return parent;
        }
    }
}
