// Stand-in for the hull application's HDF5 result writer (GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5; absent
// host), the modes that keep a table's rows: Add, Append, Merge and HDF5_Merge add the rows after the table's rows;
// WriteOrReplaceRows (and Update, ReplacePath, ReplaceRows, Read | CreateIfNotExisting, OPEN_OR_CREATE) first drops the table's rows whose column ReplaceKeyColumnIndex holds the value of the context
// variable ReplaceKeyVariableName. WriteRows writes a list of rows to a table of a file at once (the RV5 087 writers'
// call). Not in the net48 build, which leaves the PureHDF writer (PULSTaskRuntime.cs) out.
#if NETCOREAPP
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Allegro.TaskExecution;
using PureHDF;

namespace GALDALOR.ShipRules.Common
{
    public partial class WriteRuleObjectsToHDF5
    {
        /// <summary>The context variable that holds the key value of the rows WriteOrReplaceRows replaces.</summary>
        public string ReplaceKeyVariableName { get; set; }

        /// <summary>
        /// Writes <paramref name="rows"/> as the table <paramref name="ruleObjectName"/> of group
        /// <paramref name="groupName"/> in the file at <paramref name="path"/>, keeping the file's other tables: with a
        /// key column the table's rows whose column holds <paramref name="replaceKey"/> are replaced, else the table is
        /// written anew. The row type is the list's element type, or the first row's type for a list of objects.
        /// </summary>
        public static void WriteRows<T>(string path, string groupName, string ruleObjectName, IEnumerable<T> rows, int replaceKeyColumnIndex = -1, object replaceKey = null)
        {
            var items = rows.Cast<object>().ToList();
            var rowType = typeof(T) == typeof(object) && items.Count > 0 ? items[0].GetType() : typeof(T);
            var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(rowType));
            foreach (var item in items)
                list.Add(item);
            var context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            context["HDF5Path"] = path;
            context["GroupName"] = groupName;
            context["Rows"] = list;
            context["ReplaceKey"] = replaceKey;
            new WriteRuleObjectsToHDF5
            {
                HDF5Group = "GroupName", HDF5Table = ruleObjectName, ItemArrayName = "Rows",
                ReplaceKeyColumnIndex = replaceKeyColumnIndex, ReplaceKeyVariableName = "ReplaceKey",
                Mode = replaceKeyColumnIndex >= 0 ? HDF5Mode.WriteOrReplaceRows : HDF5Mode.Overwrite
            }.Execute(null, context);
        }

        private bool Appends => Mode == HDF5Mode.Add || Mode == HDF5Mode.Append || Mode == HDF5Mode.HDF5ModeAppend || Mode == HDF5Mode.Merge || Mode == HDF5Mode.HDF5_Merge || Replaces;

        private bool Replaces => Mode == HDF5Mode.WriteOrReplaceRows || Mode == HDF5Mode.Update || Mode == HDF5Mode.ReplacePath || Mode == HDF5Mode.ReplaceRows || Mode == HDF5Mode.ReplaceRowsByKey || Mode == HDF5Mode.Incremental || Mode == HDF5Mode.DeleteAndWriteRows
            || Mode == (HDF5Mode.Read | HDF5Mode.CreateIfNotExisting) || Mode == HDF5Mode.OPEN_OR_CREATE;

        /// <summary>Picks the old rows to drop: with the replacing modes those whose key column equals the key variable's value, else none.</summary>
        private Func<Dictionary<string, object>, bool> Replaced(IExecutionContext context)
        {
            if (!Replaces || ReplaceKeyColumnIndex < 0 || string.IsNullOrEmpty(ReplaceKeyVariableName))
                return row => false;
            var key = Convert.ToString(context[ReplaceKeyVariableName], CultureInfo.InvariantCulture);
            return row => row.Count > ReplaceKeyColumnIndex
                && Convert.ToString(row.Values.ElementAt(ReplaceKeyColumnIndex), CultureInfo.InvariantCulture) == key;
        }

        /// <summary>The table at group/HDF5Table of the file at path, less the rows <paramref name="replaced"/> picks, with data's rows appended (data alone when there is no such table).</summary>
        private H5Dataset Appended(string path, string[] groups, Array data, Func<Dictionary<string, object>, bool> replaced)
        {
            if (!System.IO.File.Exists(path))
                return new H5Dataset(data);
            Dictionary<string, object>[] old;
            using (var file = H5File.OpenRead(path))
            {
                var link = string.Join("/", groups.Append(HDF5Table));
                if (!file.LinkExists(link))
                    return new H5Dataset(data);
                old = file.Dataset(link).Read<Dictionary<string, object>[]>().Where(row => !replaced(row)).ToArray();
            }
            if (old.Length == 0)
                return new H5Dataset(data);
            var rows = old.ToList();
            foreach (var item in data)
            {
                var row = new Dictionary<string, object>();
                var type = item.GetType();
                var properties = RuleObjectRows.Properties(type);
                foreach (var column in old[0])
                {
                    var value = properties.FirstOrDefault(p => p.Name == column.Key) is { } property ? property.GetValue(item) : type.GetField(column.Key)?.GetValue(item);
                    var columnType = column.Value?.GetType() ?? typeof(string);
                    row[column.Key] = value == null ? null : columnType == typeof(string) ? Convert.ToString(value, CultureInfo.InvariantCulture) : Convert.ChangeType(value, columnType);
                }
                rows.Add(row);
            }
            return new H5Dataset(Rows(rows.ToArray()));
        }
    }
}
#endif
