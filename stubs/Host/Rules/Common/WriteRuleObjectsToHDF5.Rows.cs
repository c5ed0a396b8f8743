// Stand-in for the hull application's HDF5 result writer (GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5; absent
// host), the modes that keep a table's rows: Add, Append, Merge and HDF5_Merge add the rows after the table's rows;
// WriteOrReplaceRows first drops the table's rows whose column ReplaceKeyColumnIndex holds the value of the context
// variable ReplaceKeyVariableName. Not in the net48 build, which leaves the PureHDF writer (PULSTaskRuntime.cs) out.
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
        /// Writes the rows (a list of one row type) as the table <paramref name="table"/> of <paramref name="group"/> in the
        /// file at <paramref name="path"/>, keeping the file's other tables; a row count of -1 writes them all. Every caller
        /// passes null as the last argument.
        /// </summary>
        public static void WriteRows(string path, string group, string table, IEnumerable<object> rows, int rowCount = -1, object unused = null)
        {
            var context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            context["HDF5Path"] = path;
            context["HDF5Group"] = group;
            context["Rows"] = rows as System.Collections.IList ?? rows.ToList();
            new WriteRuleObjectsToHDF5 { HDF5Group = "HDF5Group", HDF5Table = table, ItemArrayName = "Rows", RowCount = rowCount, Mode = HDF5Mode.Write }.Execute(null, context);
        }

        private bool Appends => Mode == HDF5Mode.Add || Mode == HDF5Mode.Append || Mode == HDF5Mode.Merge || Mode == HDF5Mode.HDF5_Merge || Mode == HDF5Mode.WriteOrReplaceRows;

        /// <summary>Picks the old rows to drop: with WriteOrReplaceRows those whose key column equals the key variable's value, else none.</summary>
        private Func<Dictionary<string, object>, bool> Replaced(IExecutionContext context)
        {
            if (Mode != HDF5Mode.WriteOrReplaceRows || ReplaceKeyColumnIndex < 0 || string.IsNullOrEmpty(ReplaceKeyVariableName))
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
                foreach (var column in old[0])
                {
                    var type = item.GetType();
                    var value = type.GetProperty(column.Key) is { } property ? property.GetValue(item) : type.GetField(column.Key)?.GetValue(item);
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
