// Stand-in for the hull application's HDF5 write mode (GALDALOR.ShipRules.Common.HDF5Mode, absent host), as
// WriteRuleObjectsToHDF5 (PULSTaskRuntime.cs) takes it: every mode keeps the file's other tables (Create too: 108's
// aggregation writes its hull girder summary with it, then reads the ULS results from the same file); Add appends the rows to the table
// (WriteRuleObjectsToHDF5.HSLC.cs), as do Append, HDF5ModeAppend (the HSLC hull girder task), Merge and HDF5_Merge, and WriteOrReplaceRows after dropping the rows
// whose key column holds the ReplaceKeyVariableName value (WriteRuleObjectsToHDF5.CSRH.cs), as do Update, ReplacePath,
// ReplaceRows, ReplaceRowsByKey (044's ULS history tables), DeleteAndWriteRows (145's grounding damage boxes), RvmToHdf (044's corrosion-addition tables), Incremental (044's ULS results), Read | CreateIfNotExisting (flags: open the file or create it; the RV5 087 writers) and OPEN_OR_CREATE
// (the CSR-H message writer: a rerun at a position replaces that position's rows); the others keep the file's
// other tables and write the table anew (ModeReplaceTable, Truncate and CreateOrRecreate among them, as the RV5 rule
// bases name them; New, as 145's CSR-H results writer names it). The default mode (0) is Overwrite: the scans and
// 108's metadata task write tables with default(HDF5Mode) into the results file that holds the others.
namespace GALDALOR.ShipRules.Common
{
    public enum HDF5Mode
    {
        Overwrite,
        CreateOrOpenWriteRecreateTable,
        Add,
        Crop,
        Write,
        Append,
        Replace,
        Edit,
        Merge,
        HDF5_Merge,
        WriteOrReplaceRows,
        OPEN_OR_CREATE,
        ModeReplaceTable,
        Truncate,
        CreateOrRecreate,
        HDF5_CREATE,
        Update,
        ReplacePath,
        ReplaceRows,
        CreateAndOverwrite,
        New,
        Create,
        HDF5ModeAppend,
        ReplaceRowsByKey,
        Incremental,
        DeleteAndWriteRows,
        RvmToHdf,
        CreateIfNotExisting = 0x100,
        Read = 0x200
    }
}
