// Stand-in for the hull application's HDF5 result writer (GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5; absent
// host), the part the CSR-H aggregation's Overwrite writes need: the file's tables are kept when one table is
// written again. PureHDF writes new files only, so the writer copies the old file's tables into the new one; each
// compound table is read as rows of named values and written back as rows of a row type made for its columns (public
// fields, hence the writer includes class fields).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using PureHDF;

namespace GALDALOR.ShipRules.Common
{
    public partial class WriteRuleObjectsToHDF5
    {
        private static readonly ModuleBuilder RowModule =
            AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("HDF5CopiedRows"), AssemblyBuilderAccess.Run).DefineDynamicModule("HDF5CopiedRows");
        private static readonly Dictionary<string, Type> RowTypes = new Dictionary<string, Type>();

        /// <summary>Copies the groups and compound tables of <paramref name="from"/> into <paramref name="to"/> (an empty table has no rows to copy).</summary>
        internal static void CopyTables(IH5Group from, H5Group to)
        {
            foreach (var child in from.Children())
            {
                if (child is IH5Group group)
                {
                    var copy = new H5Group();
                    CopyTables(group, copy);
                    to[child.Name] = copy;
                }
                else if (child is IH5Dataset dataset && dataset.Type.Class == H5DataTypeClass.Compound)
                {
                    var rows = dataset.Read<Dictionary<string, object>[]>();
                    if (rows.Length > 0)
                        to[child.Name] = new H5Dataset(Rows(rows));
                }
            }
        }

        internal static Array Rows(Dictionary<string, object>[] rows)
        {
            var columns = rows[0].Select(c => (c.Key, Type: c.Value?.GetType() ?? typeof(string))).ToList();
            var key = string.Join(";", columns.Select(c => c.Key + ":" + c.Type.FullName));
            lock (RowTypes)
            {
                if (!RowTypes.TryGetValue(key, out var rowType))
                {
                    var builder = RowModule.DefineType("Row" + RowTypes.Count, TypeAttributes.Public | TypeAttributes.Class);
                    foreach (var column in columns)
                        builder.DefineField(column.Key, column.Type, FieldAttributes.Public);
                    RowTypes[key] = rowType = builder.CreateType();
                }
                var data = Array.CreateInstance(rowType, rows.Length);
                for (var i = 0; i < rows.Length; i++)
                {
                    var row = Activator.CreateInstance(rowType);
                    foreach (var column in rows[i])
                        rowType.GetField(column.Key).SetValue(row, column.Value);
                    data.SetValue(row, i);
                }
                return data;
            }
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class FrameTable
    {
        /// <summary>The frame number at longitudinal position <paramref name="xPos"/> (the rule bases' name for GetFrameNoAtPos).</summary>
        public string GetFrameAtXpos(double xPos) => GetFrameNoAtPos(xPos);
    }
}
