/*
 * Loads the S11AMinIreq rows from the HDF5 group named by HGSPath into a fresh list, which is
 * returned through HGS11AArr and replaces any list passed in. The inputs go into a shared context,
 * a ReadRuleObjectsFromHDF5 task reads the table, and the result is taken back out of the context
 * by key.
 */
namespace BriraTor.Source
{
    using System;

    using Scripting;
    using GALDALOR.ShipRules.Common;
    using RuleInterfaces.MELVENIX_RV5;
    using OBBEBEX = GALDALOR.ShipRules.Common;
    /// <summary>TaskRule: GetS11AMinIreq</summary>
    public class SelveRia_GetS11AMinIreq : GALDALOR.ShipRules.Common.TaskDiagramBase{
        public static System.Boolean DeclareAndInita9190ceb_3772_442b_b5e3_1c729a4b544f(ref global::RuleInterfaces.MELVENIX_RV5.ListS11AMinIreq HGS11AArr, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            HGS11AArr = new RuleInterfaces.MELVENIX_RV5.ListS11AMinIreq();
            return true;
        }
       /// <summary>TaskRule: GetS11AMinIreq</summary>
       public static System.Boolean RunLinkCompiled(ref System.String HGSPath, ref System.String HDF5Path, ref System.Double XPosMM, ref global::RuleInterfaces.MELVENIX_RV5.ListS11AMinIreq HGS11AArr, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
           if (Service == null) { Service = global::GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;}       
            DeclareAndInita9190ceb_3772_442b_b5e3_1c729a4b544f(ref HGS11AArr,
            Service);
            // The keys here match the literal names given to the read task below, including
            // XPosMM, which is paired with key column 0.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext{["HDF5Path"] = HDF5Path,["HGSPath"] = HGSPath,["HGS11AArr"] = HGS11AArr,["XPosMM"] = XPosMM};
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{
                HDF5Group = @"HGSPath",
                HDF5Table = @"S11AMinIreq",
                ItemArrayName = @"HGS11AArr",
                ItemType = @"GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",
                RowCount = -1,
                RowIndexFirst = -1,
                ReplaceKeyColumnIndex = 0,
                ReplaceKeyVariableName = @"XPosMM"}.Execute(null,
            context);
            // Reads the list back from the context, replacing the empty list created above; the
            // cast throws if the entry holds another type.
            HGS11AArr = (global::RuleInterfaces.MELVENIX_RV5.ListS11AMinIreq)context["HGS11AArr"];
           return true;
        }

    }
}
