/*
 * Reads the section modulus requirement rows for one longitudinal position from an HDF5 table and
 * picks, for each load-scenario family and for deck and bottom separately, the row with the
 * largest required section modulus. Rows are sorted into seagoing, flooding and harbour by the
 * prefix of LoadScenario, and into bottom or deck by the prefix of Position. RunLinkCompiled
 * drives a row loop in which CaseInfo must run first, the three Save_largest_* steps then update
 * their own running maxima and row indexes, and iRow__ advances the loop. Save_largest finally
 * copies the six winning rows into SMod, filling any slot with no matching row from a placeholder.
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
using InputParameters = CTasks_CSRH_WordPrescriptiveReport.Source.CCSRH_WordPrescriptiveReport_AggregateSectionModulus;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
        public class CCSRH_WordPrescriptiveReport_AggregateSectionModulus : TaskDiagramBase
        {
                /// <summary>
                /// Besides the empty list and the millimetre key, builds the placeholder that
                /// Save_largest writes into any slot no row matched; its SagHog and SectModOK read
                /// "N/A".
                /// </summary>
                public static Boolean DeclareAndInit87ae719a_93f4_4d85_a82b_255160c2d90e(ref Double XPosM, 
                        ref ListHGSectModReq sectModReqArray, 
                        ref HGSectModReq nullReq, 
                        ref Double xPosInmm, IRuleService Service = null)
                {
                        sectModReqArray = new ListHGSectModReq();
nullReq = new HGSectModReq();
nullReq.SagHog = "N/A";
nullReq.SectModOK = "N/A";
xPosInmm = XPosM * 1000.0;
                        return true;
                }

     
                /// <summary>
                /// Sets every saved index to -1, meaning no row chosen yet, and every running
                /// maximum to -1.0, so any row with SectModReq above -1.0 can win. nAllReq fixes
                /// the loop bound from the list count at this moment.
                /// </summary>
                public static Boolean PrepareResultArray193bfead_5d37_4f19_85dd_0815b55b0167(ref Boolean anyResults, 
                        ref ListHGSectModReq sectModReqArray, 
                        ref Int32 nAllReq, 
                        ref Int32 iRow, 
                        ref Int32 iSaveSeaDk, 
                        ref Int32 iSaveSeaBt, 
                        ref Int32 iSaveHarDk, 
                        ref Int32 iSaveHarBt, 
                        ref Int32 iSaveFloDk, 
                        ref Int32 iSaveFloBt, 
                        ref Double MaxSeaDk, 
                        ref Double MaxSeaBt, 
                        ref Double MaxHarDk, 
                        ref Double MaxHarBt, 
                        ref Double MaxFloDk, 
                        ref Double MaxFloBt, IRuleService Service = null)
                {
                        anyResults =  true;
nAllReq = sectModReqArray.Count;
iRow = 0;
iSaveSeaDk = -1;
iSaveSeaBt = -1;
iSaveHarDk = -1;
iSaveHarBt = -1;
iSaveFloDk = -1;
iSaveFloBt = -1;
MaxSeaBt = -1.0;
MaxSeaDk = -1.0;
MaxFloBt = -1.0;
MaxFloDk = -1.0;
MaxHarBt = -1.0;
MaxHarDk = -1.0;
                        return true;
                }

     
                /// <summary>
                /// Loads the scenario and position text of the current row into LS and DkBot, which
                /// the three Save_largest_* steps read; it must run before them in each pass.
                /// </summary>
                public static Boolean CaseInfo(ref ListHGSectModReq sectModReqArray, 
                        ref Int32 iRow, 
                        ref String LS, 
                        ref String DkBot, IRuleService Service = null)
                {
                        LS = sectModReqArray[iRow].LoadScenario;
DkBot = sectModReqArray[iRow].Position;
                        return true;
                }

     
                /// <summary>
                /// Only rows whose LoadScenario starts with "Ex" count as seagoing. LS and DkBot
                /// must not be null, since StartsWith is called on them.
                /// </summary>
                public static Boolean Save_largest_Seagoing(ref ListHGSectModReq sectModReqArray, 
                        ref Int32 iRow, 
                        ref String LS, 
                        ref String DkBot, 
                        ref Int32 iSaveSeaDk, 
                        ref Int32 iSaveSeaBt, 
                        ref Double MaxSeaDk, 
                        ref Double MaxSeaBt, IRuleService Service = null)
                {
                        if (LS.StartsWith("Ex")) { 
// Positions starting with "Bot" go to the bottom maximum; every other position is treated as deck.
if (DkBot.StartsWith("Bot")) { 
// Strict comparison keeps the first row when two rows share the same maximum.
if (sectModReqArray[iRow].SectModReq > MaxSeaBt) { 
MaxSeaBt = sectModReqArray[iRow].SectModReq;
iSaveSeaBt = iRow;
} /* End of if (sectModReqArray[iRow].SectModReq > MaxSeaBt });
*/

 } /* End of if (DkBot.StartsWith("Bot")) */
else
if (sectModReqArray[iRow].SectModReq > MaxSeaDk) { 
MaxSeaDk = sectModReqArray[iRow].SectModReq;
iSaveSeaDk = iRow;
} /* End of if (sectModReqArray[iRow].SectModReq > MaxSeaDk });
*/

 } /* End of if (LS.StartsWith(@"Ex"))*/

                        return true;
                }

     
                /// <summary>
                /// Same pattern as the seagoing step, for scenarios starting with "Flo".
                /// </summary>
                public static Boolean Save_largest_Flooding(ref ListHGSectModReq sectModReqArray, 
                        ref Int32 iRow, 
                        ref String LS, 
                        ref String DkBot, 
                        ref Int32 iSaveFloDk, 
                        ref Int32 iSaveFloBt, 
                        ref Double MaxFloDk, 
                        ref Double MaxFloBt, IRuleService Service = null)
                {
                        if (LS.StartsWith("Flo")) { 
if (DkBot.StartsWith("Bot")) { 
if (sectModReqArray[iRow].SectModReq > MaxFloBt) { 
MaxFloBt = sectModReqArray[iRow].SectModReq;
iSaveFloBt = iRow;
} /* End of if (sectModReqArray[iRow].SectModReq > MaxFloBt });
*/

 } /* End of if (DkBot.StartsWith("Bot")) */
else
if (sectModReqArray[iRow].SectModReq > MaxFloDk) { 
MaxFloDk = sectModReqArray[iRow].SectModReq;
iSaveFloDk = iRow;
} /* End of if (sectModReqArray[iRow].SectModReq > MaxFloDk });
*/

 } /* End of if (LS.StartsWith(@"Flo"))*/

                        return true;
                }

     
                /// <summary>
                /// Same pattern as the seagoing step, for scenarios starting with "Har".
                /// </summary>
                public static Boolean Save_largest_Harbour(ref ListHGSectModReq sectModReqArray, 
                        ref Int32 iRow, 
                        ref String LS, 
                        ref String DkBot, 
                        ref Int32 iSaveHarDk, 
                        ref Int32 iSaveHarBt, 
                        ref Double MaxHarDk, 
                        ref Double MaxHarBt, IRuleService Service = null)
                {
                        if (LS.StartsWith("Har")) { 
if (DkBot.StartsWith("Bot")) { 
if (sectModReqArray[iRow].SectModReq > MaxHarBt) { 
MaxHarBt = sectModReqArray[iRow].SectModReq;
iSaveHarBt = iRow;
} /* End of if (sectModReqArray[iRow].SectModReq > MaxHarBt });
*/

 } /* End of if (DkBot.StartsWith("Bot")) */
else
if (sectModReqArray[iRow].SectModReq > MaxHarDk) { 
MaxHarDk = sectModReqArray[iRow].SectModReq;
iSaveHarDk = iRow;
} /* End of if (sectModReqArray[iRow].SectModReq > MaxHarDk });
*/

 } /* End of if (LS.StartsWith(@"Har"))*/

                        return true;
                }

     
                /// <summary>
                /// Advances the loop index; without this step the loop in RunLinkCompiled would
                /// never end.
                /// </summary>
                public static Boolean iRow__(ref Int32 iRow, IRuleService Service = null)
                {
                        iRow = iRow + 1;
                        return true;
                }

     
                /// <summary>
                /// An index of -1 means no row of that family and side was found, and the slot gets
                /// the placeholder; otherwise it gets the row at the saved index.
                /// </summary>
                public static Boolean Save_largest(ref HGReq SMod, 
                        ref ListHGSectModReq sectModReqArray, 
                        ref HGSectModReq nullReq, 
                        ref Int32 iSaveSeaDk, 
                        ref Int32 iSaveSeaBt, 
                        ref Int32 iSaveHarDk, 
                        ref Int32 iSaveHarBt, 
                        ref Int32 iSaveFloDk, 
                        ref Int32 iSaveFloBt, IRuleService Service = null)
                {
                        if (iSaveSeaBt > -1) { 
SMod.SMSeaBt = sectModReqArray[iSaveSeaBt];
 } /* End of if (iSaveSeaBt > -1)*/ 
else { 
SMod.SMSeaBt = nullReq;
 } /* End of  else => if (iSaveSeaBt > -1) */
if (iSaveSeaDk > -1) { 
SMod.SMSeaDk = sectModReqArray[iSaveSeaDk];
 } /* End of if (iSaveSeaDk > -1)*/ 
else { 
SMod.SMSeaDk = nullReq;
 } /* End of  else => if (iSaveSeaDk > -1) */
if (iSaveHarBt > -1) { 
SMod.SMHarBt = sectModReqArray[iSaveHarBt];
 } /* End of if (iSaveHarBt > -1)*/ 
else { 
SMod.SMHarBt = nullReq;
 } /* End of  else => if (iSaveHarBt > -1) */
if (iSaveHarDk > -1) { 
SMod.SMHarDk = sectModReqArray[iSaveHarDk];
 } /* End of if (iSaveHarDk > -1)*/ 
else { 
SMod.SMHarDk = nullReq;
 } /* End of  else => if (iSaveHarDk > -1) */
if (iSaveFloBt > -1) { 
SMod.SMFloBt = sectModReqArray[iSaveFloBt];
 } /* End of if (iSaveFloBt > -1)*/ 
else { 
SMod.SMFloBt = nullReq;
 } /* End of  else => if (iSaveFloBt > -1) */
if (iSaveFloDk > -1) { 
SMod.SMFloDk = sectModReqArray[iSaveFloDk];
 } /* End of if (iSaveFloDk > -1)*/ 
else { 
SMod.SMFloDk = nullReq;
 } /* End of  else => if (iSaveFloDk > -1) */
                        return true;
                }

     public static Boolean RunLinkCompiled(
                        ref String HGSPath,
                        ref String HDF5Path,
                        ref Double XPosM,
                        ref HGReq SMod,
                        ref Boolean anyResults, IRuleService Service = null)
                {
                        Service = Service ?? GlobalService;
                        ListHGSectModReq _sectModReqArray = null;
HGSectModReq _nullReq = null;
Double _xPosInmm = 0.0;
// Must run before the context is filled, since the context holds the list instance created here.
DeclareAndInit87ae719a_93f4_4d85_a82b_255160c2d90e(ref XPosM, ref _sectModReqArray , ref _nullReq , ref _xPosInmm , Service);
DualRuleTaskExecutionContext _DRcontext= new DualRuleTaskExecutionContext();
_DRcontext["HDF5Path"]= HDF5Path;
_DRcontext["HGSPath"]= HGSPath;
_DRcontext["sectModReqArray"] = _sectModReqArray;
_DRcontext["xPosInmm"]= _xPosInmm;

ReadRuleObjectsFromHDF5 _xReadTask = new ReadRuleObjectsFromHDF5();
_xReadTask.HDF5Group = "HGSPath";
_xReadTask.HDF5Table = @"SectionModulusRequirements";
_xReadTask.ItemArrayName = "sectModReqArray";
_xReadTask.ItemType = "RuleInterfaces.CSRH.HGSectModReq";
// The millimetre position is the replacement key for column 0 of this table.
_xReadTask.ReplaceKeyColumnIndex = 0;
_xReadTask.ReplaceKeyVariableName = "xPosInmm";
_xReadTask.RowCount = -1;
_xReadTask.RowIndexFirst = -1;
_xReadTask.Execute(null, _DRcontext);
_sectModReqArray= (ListHGSectModReq) _DRcontext["sectModReqArray"];
// An empty read leaves SMod and anyResults as the caller passed them.
if (_sectModReqArray.Count > 0)
{
        // These starting values are overwritten by PrepareResultArray before they are used.
        Int32 nAllReq = 0;
        Int32 iRow = 0;
        String LS = "";
        String DkBot = "";
        Int32 iSaveSeaDk = 0;
        Int32 iSaveSeaBt = 0;
        Int32 iSaveHarDk = 0;
        Int32 iSaveHarBt = 0;
        Int32 iSaveFloDk = 0;
        Int32 iSaveFloBt = 0;
        Double MaxSeaDk = 0.0;
        Double MaxSeaBt = 0.0;
        Double MaxHarDk = 0.0;
        Double MaxHarBt = 0.0;
        Double MaxFloDk = 0.0;
        Double MaxFloBt = 0.0;
        // Must run before the loop, since it sets the bound nAllReq and the -1 sentinels that the
        // comparisons and Save_largest rely on.
        PrepareResultArray193bfead_5d37_4f19_85dd_0815b55b0167(ref anyResults, ref _sectModReqArray, ref nAllReq , ref iRow , ref iSaveSeaDk , ref iSaveSeaBt , ref iSaveHarDk , ref iSaveHarBt , ref iSaveFloDk , ref iSaveFloBt , ref MaxSeaDk , ref MaxSeaBt , ref MaxHarDk , ref MaxHarBt , ref MaxFloDk , ref MaxFloBt , Service);
        // Example: rows (Ex, Bottom, 5.0), (Ex, Bottom, 7.0), (Harbour, Deck, 3.0) end with
        // MaxSeaBt 7.0 at index 1 and MaxHarDk 3.0 at index 2; the other four indexes stay -1.
        while (iRow < nAllReq)
        {
                CaseInfo(ref _sectModReqArray, ref iRow, ref LS , ref DkBot , Service);
                Save_largest_Seagoing(ref _sectModReqArray, ref iRow, ref LS, ref DkBot, ref iSaveSeaDk, ref iSaveSeaBt, ref MaxSeaDk, ref MaxSeaBt, Service);
                Save_largest_Flooding(ref _sectModReqArray, ref iRow, ref LS, ref DkBot, ref iSaveFloDk, ref iSaveFloBt, ref MaxFloDk, ref MaxFloBt, Service);
                Save_largest_Harbour(ref _sectModReqArray, ref iRow, ref LS, ref DkBot, ref iSaveHarDk, ref iSaveHarBt, ref MaxHarDk, ref MaxHarBt, Service);
                iRow__(ref iRow, Service);
         } /* End of  while (iRow < nAllReq) */

        // With the example above, SMSeaBt and SMHarDk receive rows 1 and 2 and the other four
        // slots receive the "N/A" placeholder.
        Save_largest(ref SMod, ref _sectModReqArray, ref _nullReq, ref iSaveSeaDk, ref iSaveSeaBt, ref iSaveHarDk, ref iSaveHarBt, ref iSaveFloDk, ref iSaveFloBt, Service);
 }
 
                        return true;
                }
        }
}
#pragma warning disable 0618
