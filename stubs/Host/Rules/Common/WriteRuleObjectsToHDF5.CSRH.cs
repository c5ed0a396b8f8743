// Stand-in for the hull application's HDF5 result writer (GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5; absent
// host), the modes the CSR-H rule tasks write with: Append, Merge and HDF5_Merge add the rows after the table's rows;
// WriteOrReplaceRows first drops the table's rows whose column ReplaceKeyColumnIndex holds the value of the context
// variable ReplaceKeyVariableName. Not in the net48 build, which leaves the PureHDF writer (PULSTaskRuntime.cs) out.
#if NETCOREAPP
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Allegro.TaskExecution;

namespace GALDALOR.ShipRules.Common
{
    public partial class WriteRuleObjectsToHDF5
    {
        /// <summary>The context variable that holds the key value of the rows WriteOrReplaceRows replaces.</summary>
        public string ReplaceKeyVariableName { get; set; }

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
    }
}
#endif
