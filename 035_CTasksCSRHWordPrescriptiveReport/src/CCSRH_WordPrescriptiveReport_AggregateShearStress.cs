/*
 * Reads the shear stress requirement rows for one longitudinal position from an HDF5 table and
 * picks, for each of the seagoing, flooding and harbour scenario families, the row with the
 * smallest shear margin Qmargin. Rows are classified only by the prefix of LoadScenario, with no
 * deck or bottom split. RunLinkCompiled runs a row loop in which CaseInfo sets LS, the three
 * selection steps update their own running minimum and row index, and the increment step advances.
 * The winning rows, or a placeholder where a family had no row, are then copied into Qreq.
 */
#pragma warning disable 0618
using System;
using Allegro.Core;
using MELVENIX;
using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ConditionalUnits;
using GALDALOR.ConditionalValues;
using GALDALOR.ConditionalValues.Boolean;
using GALDALOR.ConditionalValues.Int32;
using GALDALOR.ConditionalValues.Real;
using GALDALOR.ConditionalValues.String;
using GALDALOR.Locus;
using GALDALOR.MessageHandler;
using GALDALOR.Prism;
using GALDALOR.Prism.Values;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Core;
using GALDALOR.ShipRules.MessageHandler;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;
using RuleInterfaces.CSRH;
using InputParameters = CTasks_CSRH_WordPrescriptiveReport.Source.CCSRH_WordPrescriptiveReport_AggregateShearStress;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
        public class CCSRH_WordPrescriptiveReport_AggregateShearStress : TaskDiagramBase
        {
                /// <summary>
                /// Creates the empty list the read task fills, the placeholder for families without
                /// rows, and the millimetre lookup key from XPosM.
                /// </summary>
                public static Boolean DeclareAndInitdd7f4170_f84b_473e_9e78_0a671d9aa39e(ref Double XPosM, 
                        ref ListShearStressRequirement shearStressArray, 
                        ref ShearStressRequirement nullReq, 
                        ref Double xPosInmm, IRuleService Service = null)
                {
                        shearStressArray = new ListShearStressRequirement();
// The placeholder shows "N/A" for scenario and for the permissible vertical shear force check,
// with empty load condition, panel and plate.
nullReq = new ShearStressRequirement();
nullReq.LoadScenario = "N/A";
nullReq.LoadCondition = "";
nullReq.Panel = "";
nullReq.Plate = "";
nullReq.PermVertShearForceOK = "N/A";
xPosInmm = XPosM * 1000.0;
                        return true;
                }

     
                /// <summary>
                /// Indexes start at -1, meaning no row chosen, and the running minima at 1.0E+20,
                /// so any row with a Qmargin below that becomes the first candidate.
                /// </summary>
                public static Boolean PrepareResultArray0cbb5b50_3e68_45ae_855b_6d74827ad7fa(ref Boolean anyResults, 
                        ref ListShearStressRequirement shearStressArray, 
                        ref Int32 nAllReq, 
                        ref Int32 iRow, 
                        ref Int32 iSaveSea, 
                        ref Int32 iSaveHar, 
                        ref Int32 iSaveFlo, 
                        ref Double MinSea, 
                        ref Double MinHar, 
                        ref Double MinFlo, IRuleService Service = null)
                {
                        anyResults = true;
nAllReq = shearStressArray.Count;
iRow = 0;
iSaveSea = -1;
iSaveHar = -1;
iSaveFlo = -1;
MinSea = 1.0E+20;
MinFlo = 1.0E+20;
MinHar = 1.0E+20;
                        return true;
                }

     
                /// <summary>
                /// Copies the current row's LoadScenario into LS for the three selection steps; it
                /// must run before them in each pass.
                /// </summary>
                public static Boolean CaseInfod25f1801_20f3_41c1_b87c_6efcb5268358(ref ListShearStressRequirement shearStressArray, 
                        ref Int32 iRow, 
                        ref String LS, IRuleService Service = null)
                {
                        LS = shearStressArray[iRow].LoadScenario;
                        return true;
                }

     
                /// <summary>
                /// Keeps the seagoing row with the smallest Qmargin. LS must not be null because
                /// StartsWith is called on it.
                /// </summary>
                public static Boolean Save_largest_Seagoing9f474303_d741_45d0_994d_f25b362a4db8(ref ListShearStressRequirement shearStressArray, 
                        ref Int32 iRow, 
                        ref String LS, 
                        ref Int32 iSaveSea, 
                        ref Double MinSea, IRuleService Service = null)
                {
                        // Strict comparison keeps the earliest row when two rows share the
                        // smallest margin.
                        if (LS.StartsWith("Ex") && shearStressArray[iRow].Qmargin < MinSea) { 
MinSea = shearStressArray[iRow].Qmargin;
iSaveSea = iRow;
} /* End of if (LS.StartsWith(@"Ex") && shearStressArray[iRow].Qmargin < MinSea)*/

                        return true;
                }

     
                /// <summary>
                /// Same rule as the seagoing step, for scenarios starting with "Flo".
                /// </summary>
                public static Boolean Save_largest_Floodingb1d61d84_7c84_458f_adbb_52b3e900c832(ref ListShearStressRequirement shearStressArray, 
                        ref Int32 iRow, 
                        ref String LS, 
                        ref Int32 iSaveFlo, 
                        ref Double MinFlo, IRuleService Service = null)
                {
                        if (LS.StartsWith("Flo") && shearStressArray[iRow].Qmargin < MinFlo) { 
MinFlo = shearStressArray[iRow].Qmargin;
iSaveFlo = iRow;
} /* End of if (LS.StartsWith(@"Flo") && shearStressArray[iRow].Qmargin < MinFlo)*/

                        return true;
                }

     
                /// <summary>
                /// Same rule as the seagoing step, for scenarios starting with "Har".
                /// </summary>
                public static Boolean Save_largest_Harbour07093300_8fca_4670_a159_db0ab09f1478(ref ListShearStressRequirement shearStressArray, 
                        ref Int32 iRow, 
                        ref String LS, 
                        ref Int32 iSaveHar, 
                        ref Double MinHar, IRuleService Service = null)
                {
                        if (LS.StartsWith("Har") && shearStressArray[iRow].Qmargin < MinHar) { 
MinHar = shearStressArray[iRow].Qmargin;
iSaveHar = iRow;
} /* End of if (LS.StartsWith(@"Har") && shearStressArray[iRow].Qmargin < MinHar)*/

                        return true;
                }

     
                /// <summary>
                /// Advances the loop index; the loop in RunLinkCompiled ends only through this
                /// step.
                /// </summary>
                public static Boolean iRow__aea198d3_1b8c_44e2_aacf_f266e3f0ce2b(ref Int32 iRow, IRuleService Service = null)
                {
                        iRow = iRow + 1;
                        return true;
                }

     
                /// <summary>
                /// A saved index of -1 puts the placeholder into that slot; otherwise the row at
                /// that index is stored.
                /// </summary>
                public static Boolean Save_largest4b06639a_a6ba_45fb_a41d_7a08e5fc5b43(ref HGReq Qreq, 
                        ref ListShearStressRequirement shearStressArray, 
                        ref ShearStressRequirement nullReq, 
                        ref Int32 iSaveSea, 
                        ref Int32 iSaveHar, 
                        ref Int32 iSaveFlo, IRuleService Service = null)
                {
                        if (iSaveSea > -1) { 
Qreq.QSea = shearStressArray[iSaveSea];
 } /* End of if (iSaveSea > -1)*/ 
else { 
Qreq.QSea = nullReq;
 } /* End of  else => if (iSaveSea > -1) */
if (iSaveHar > -1) { 
Qreq.QHar = shearStressArray[iSaveHar];
 } /* End of if (iSaveHar > -1)*/ 
else { 
Qreq.QHar = nullReq;
 } /* End of  else => if (iSaveHar > -1) */
if (iSaveFlo > -1) { 
Qreq.QFlo = shearStressArray[iSaveFlo];
 } /* End of if (iSaveFlo > -1)*/ 
else { 
Qreq.QFlo = nullReq;
 } /* End of  else => if (iSaveFlo > -1) */
                        return true;
                }

     public static Boolean RunLinkCompiled(
                        ref String HGSPath,
                        ref String HDF5Path,
                        ref Double XPosM,
                        ref HGReq Qreq,
                        ref Boolean anyResults, IRuleService Service = null)
                {
                        Service = Service ?? GlobalService;
                        ListShearStressRequirement _shearStressArray = null;
ShearStressRequirement _nullReq = null;
Double _xPosInmm = 0.0;
DeclareAndInitdd7f4170_f84b_473e_9e78_0a671d9aa39e(ref XPosM, ref _shearStressArray , ref _nullReq , ref _xPosInmm , Service);
DualRuleTaskExecutionContext _DRcontext= new DualRuleTaskExecutionContext();
_DRcontext["HDF5Path"]= HDF5Path;
_DRcontext["HGSPath"]= HGSPath;
_DRcontext["shearStressArray"] = _shearStressArray;
_DRcontext["xPosInmm"]= _xPosInmm;

ReadRuleObjectsFromHDF5 _xReadTask = new ReadRuleObjectsFromHDF5();
_xReadTask.HDF5Group = "HGSPath";
_xReadTask.HDF5Table = @"shearStressRequirement";
_xReadTask.ItemArrayName = "shearStressArray";
_xReadTask.ItemType = "RuleInterfaces.CSRH.ShearStressRequirement";
// Here the millimetre position replaces the key in column 4, not column 0 as in the other
// requirement tables.
_xReadTask.ReplaceKeyColumnIndex = 4;
_xReadTask.ReplaceKeyVariableName = "xPosInmm";
_xReadTask.RowCount = -1;
_xReadTask.RowIndexFirst = -1;
_xReadTask.Execute(null, _DRcontext);
_shearStressArray= (ListShearStressRequirement) _DRcontext["shearStressArray"];
// An empty read leaves Qreq and anyResults as the caller passed them.
if (_shearStressArray.Count > 0)
{
        Int32 nAllReq = 0;
        Int32 iRow = 0;
        String LS = "";
        Int32 iSaveSea = 0;
        Int32 iSaveHar = 0;
        Int32 iSaveFlo = 0;
        Double MinSea = 0.0;
        Double MinHar = 0.0;
        Double MinFlo = 0.0;
        // Must run before the loop to set nAllReq, the -1 indexes and the 1.0E+20 minima; the
        // zeros above would otherwise make every positive margin lose.
        PrepareResultArray0cbb5b50_3e68_45ae_855b_6d74827ad7fa(ref anyResults, ref _shearStressArray, ref nAllReq , ref iRow , ref iSaveSea , ref iSaveHar , ref iSaveFlo , ref MinSea , ref MinHar , ref MinFlo , Service);
        // Example: rows (Ex, 0.30), (Ex, 0.12), (Flood, 0.50) end with MinSea 0.12 at index 1 and
        // MinFlo 0.50 at index 2, while iSaveHar stays -1.
        while (iRow < nAllReq)
        {
                CaseInfod25f1801_20f3_41c1_b87c_6efcb5268358(ref _shearStressArray, ref iRow, ref LS , Service);
                Save_largest_Seagoing9f474303_d741_45d0_994d_f25b362a4db8(ref _shearStressArray, ref iRow, ref LS, ref iSaveSea, ref MinSea, Service);
                Save_largest_Floodingb1d61d84_7c84_458f_adbb_52b3e900c832(ref _shearStressArray, ref iRow, ref LS, ref iSaveFlo, ref MinFlo, Service);
                Save_largest_Harbour07093300_8fca_4670_a159_db0ab09f1478(ref _shearStressArray, ref iRow, ref LS, ref iSaveHar, ref MinHar, Service);
                iRow__aea198d3_1b8c_44e2_aacf_f266e3f0ce2b(ref iRow, Service);
         } /* End of  while (iRow < nAllReq) */

        // With the example above, QSea and QFlo get rows 1 and 2 and QHar gets the "N/A"
        // placeholder.
        Save_largest4b06639a_a6ba_45fb_a41d_7a08e5fc5b43(ref Qreq, ref _shearStressArray, ref _nullReq, ref iSaveSea, ref iSaveHar, ref iSaveFlo, Service);
 }
 
                        return true;
                }
        }
}
#pragma warning disable 0618
