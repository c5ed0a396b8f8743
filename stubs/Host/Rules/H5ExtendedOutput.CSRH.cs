// Stand-in for the hull application's extended output to the ship's HDF5 report (GALDALOR.Nauticus.Hull.Model
// H5Row, Calculations.H5TableAddRow/IsExtendedOutput, Ship.DefaultH5ReportFile; absent host), as the CSR-H steel
// coil and bottom slamming tasks (025) write it: each call appends one row to the compound table <group>/<table> of
// the report file (made with the row's columns when the file or table is new); the file's other tables are kept
// (WriteRuleObjectsToHDF5's table copy, CSRHAggregationHDF5.cs). An H5Row's columns are the named values added, or all
// public properties of an object added whole, in order. Not in the net48 build, which leaves PureHDF out.
#if NETCOREAPP
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALDALOR.ShipRules.Common;
using PureHDF;

namespace GALDALOR.Nauticus.Hull.Model
{
    public class H5Row
    {
        private readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();

        public void Add(object value, string name) => values.Add(new KeyValuePair<string, object>(name, value));

        /// <summary>Adds each public property of <paramref name="fields"/> as a column.</summary>
        public void Add(object fields)
        {
            foreach (var property in fields.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                Add(property.GetValue(fields), property.Name);
        }

        public void Write(string file, string group, string table) => Calculations.AddRow(file, group, table, values);
    }

    public partial class Calculations
    {
        /// <summary>The user asked for the extended output (intermediate values of the requirements).</summary>
        public bool IsExtendedOutput { get; set; }

        /// <summary>Appends a row of <paramref name="values"/> under the ';'-separated column names <paramref name="headers"/>.</summary>
        public void H5TableAddRow(string file, string group, string table, ArrayList values, string headers)
        {
            var names = headers.Split(';');
            if (names.Length != values.Count)
                throw new ArgumentException($"{names.Length} column names for {values.Count} values.", nameof(headers));
            AddRow(file, group, table, names.Select((n, i) => new KeyValuePair<string, object>(n, values[i])));
        }

        internal static void AddRow(string file, string group, string table, IEnumerable<KeyValuePair<string, object>> values)
        {
            var row = new Dictionary<string, object>();
            foreach (var value in values)
                row[value.Key] = value.Value is Enum ? value.Value.ToString() : value.Value ?? "";
            var groups = (group ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            var link = string.Join("/", groups.Append(table));
            var h5 = new H5File();
            var rows = new List<Dictionary<string, object>>();
            if (System.IO.File.Exists(file))
            {
                using var old = H5File.OpenRead(file);
                WriteRuleObjectsToHDF5.CopyTables(old, h5);
                if (old.LinkExists(link))
                    rows.AddRange(old.Dataset(link).Read<Dictionary<string, object>[]>());
            }
            if (rows.Count > 0)
            {
                // The table's columns and types stay; the new row's values are converted to them.
                var first = rows[0];
                row = first.ToDictionary(c => c.Key, c => row.TryGetValue(c.Key, out var v)
                    ? (c.Value is string ? Convert.ToString(v, CultureInfo.InvariantCulture) : Convert.ChangeType(v, c.Value.GetType(), CultureInfo.InvariantCulture))
                    : c.Value is string ? "" : Activator.CreateInstance(c.Value.GetType()));
            }
            rows.Add(row);
            WriteRuleObjectsToHDF5.GroupAt(h5, groups)[table] = new H5Dataset(WriteRuleObjectsToHDF5.Rows(rows.ToArray()));
            h5.Write(file, new H5WriteOptions(IncludeClassProperties: true, IncludeClassFields: true));
        }
    }

    public partial class Ship
    {
        /// <summary>The ship's HDF5 report file the extended output goes to.</summary>
        public string H5ReportFile { get; set; }

        public string DefaultH5ReportFile() => H5ReportFile;
    }
}
#endif
