// Stand-in for the hull application's metadata task (GALDALOR.ShipRules.Common.CreateMetaData, absent host) as 130's
// HSLC summary task runs it: the task class of the namespace that holds its custom attributes
// (CustomMetaDataAttributesList.cs), named by that namespace's using. It writes the column metadata of one rule-interface
// row type (its properties' MetaData attributes, each custom attribute replacing the property's attribute of that
// kind) as a RowMetaData table at <table path>/<name> for each of TableNames (comma-separated) in the results file, keeping the file's other tables.
#if NETCOREAPP
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace GALDALOR.ShipRules.Common.CreateMetaData
{
    public partial class CreateMetaData
    {
        /// <summary>Name of the row type whose columns are described (its class name).</summary>
        public string InterfaceTypeName { get; set; }

        /// <summary>The context variables holding the file path, the group path and the custom attributes.</summary>
        public string H5PathVariableName { get; set; }
        public string TablePathVariableName { get; set; }
        public string CustomMetaDataAttributesVariableName { get; set; }

        /// <summary>Names of the metadata tables (comma-separated), each getting the same rows.</summary>
        public string TableNames { get; set; }

        public IRuleService Service { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute(IExecutionContext context)
        {
            var type = RowType(Assembly.GetCallingAssembly());
            var customs = !string.IsNullOrEmpty(CustomMetaDataAttributesVariableName) && context.HasVariable(CustomMetaDataAttributesVariableName)
                ? (IEnumerable<CustomMetaDataAttribute>)context[CustomMetaDataAttributesVariableName] ?? new CustomMetaDataAttribute[0]
                : new CustomMetaDataAttribute[0];
            var rows = new List<RowMetaData>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attributes = property.GetCustomAttributes(true).OfType<Attribute>().ToList();
                if (!attributes.OfType<Name>().Any())
                    continue;
                foreach (var custom in customs.Where(c => c.PropertyName == property.Name).SelectMany(c => c.Attributes))
                {
                    attributes.RemoveAll(a => a.GetType() == custom.GetType());
                    attributes.Add(custom);
                }
                rows.Add(new RowMetaData
                {
                    Name = attributes.OfType<Name>().First().Value,
                    ParameterType = attributes.OfType<ParameterType>().FirstOrDefault()?.Value,
                    ColumnType = (EnumColumnType)(attributes.OfType<ColumnType>().FirstOrDefault()?.Value ?? 0),
                    NumberOfDecimals = attributes.OfType<NumberOfDecimals>().FirstOrDefault()?.Value ?? 0,
                    TargetColumn = attributes.OfType<TargetColumn>().FirstOrDefault()?.Value ?? -1,
                    ColumnVisible = (EnumColumnVisible)(attributes.OfType<ColumnVisible>().FirstOrDefault()?.Value ?? 0),
                    Description = attributes.OfType<GALDALOR.ShipRules.Common.Model.MetaData.Description>().FirstOrDefault()?.Value,
                    CustomFormat = attributes.OfType<CustomFormat>().FirstOrDefault()?.Value,
                });
            }
            var write = new DualRuleTaskExecutionContext
            {
                ["HDF5Path"] = context[H5PathVariableName],
                ["group"] = context[TablePathVariableName],
                ["rows"] = rows,
            };
            foreach (var table in TableNames.Split(',').Select(t => t.Trim()).Where(t => t.Length > 0))
                new WriteRuleObjectsToHDF5 { HDF5Group = "group", HDF5Table = table, ItemArrayName = "rows", Mode = HDF5Mode.Overwrite }.Execute(null, write);
        }

        /// <summary>The row type named InterfaceTypeName, first among the assemblies the calling rule project references.</summary>
        private Type RowType(Assembly caller)
        {
            return caller.GetReferencedAssemblies()
                .Select(name => { try { return Assembly.Load(name); } catch (Exception) { return null; } })
                .Where(a => a != null)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .First(t => t.Name == InterfaceTypeName && t.IsClass);
        }
    }
}
#endif
