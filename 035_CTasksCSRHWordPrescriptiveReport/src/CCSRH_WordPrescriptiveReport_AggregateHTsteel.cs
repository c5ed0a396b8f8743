/*
 * Reads the high-tension-steel extent rows for one longitudinal position from an HDF5 table and
 * copies the first two rows into the bottom and deck slots of the report requirement object.
 * RunLinkCompiled converts the position from metres to millimetres and stores it, the paths and an
 * empty list in a shared execution context. The read task fills the list through that context.
 * Results are saved only when at least two rows come back.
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
using InputParameters = CTasks_CSRH_WordPrescriptiveReport.Source.CCSRH_WordPrescriptiveReport_AggregateHTsteel;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;
using RuleInterfaces.CSRH;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
        public class CCSRH_WordPrescriptiveReport_AggregateHTsteel : TaskDiagramBase
        {
                /// <summary>
                /// Creates the empty list that the read task fills and derives the millimetre
                /// position used as the lookup key; it always returns true.
                /// </summary>
                public static Boolean DeclareAndInit2785173f_a901_480b_a593_b1094729e4d7(ref Double XPosM, 
                        ref ListHighTensionSteel HTreqArray, 
                        ref Double xPosInmm, IRuleService Service = null)
                {
                        HTreqArray = new ListHighTensionSteel();
// For example, XPosM = 12.5 gives xPosInmm = 12500.0.
xPosInmm = XPosM * 1000.0;
                        return true;
                }

     
                /// <summary>
                /// Index 0 always goes to the bottom slot and index 1 to the deck slot, so the
                /// caller must guarantee at least two rows. Each slot's load reference is the row's
                /// LoadScenario and SagHog joined by a comma and space.
                /// </summary>
                public static Boolean Save_results(ref HGReq zHTreq, 
                        ref Boolean anyResults, 
                        ref ListHighTensionSteel HTreqArray, 
                        ref String LoadRef, IRuleService Service = null)
                {
                        anyResults = true;
zHTreq.HTsteelBott = HTreqArray[0]; 
// With LoadScenario "Ex1" and SagHog "Hog", LoadRef becomes "Ex1, Hog"; the same local is reused
// for the deck row.
LoadRef = zHTreq.HTsteelBott.LoadScenario + ", " + zHTreq.HTsteelBott.SagHog;
zHTreq.HTLoadRefBott = LoadRef;
zHTreq.HTsteelDeck = HTreqArray[1]; 
LoadRef = zHTreq.HTsteelDeck.LoadScenario + ", " + zHTreq.HTsteelDeck.SagHog;
zHTreq.HTLoadRefDeck = LoadRef;
                        return true;
                }

     public static Boolean RunLinkCompiled(
                        ref String HGSPath,
                        ref String HDF5Path,
                        ref Double XPosM,
                        ref HGReq zHTreq,
                        ref Boolean anyResults, IRuleService Service = null)
                {
                        Service = Service ?? GlobalService;
                        ListHighTensionSteel _HTreqArray = null;
Double _xPosInmm = 0.0;
// Must run before the context is filled, because the context stores the list instance and key
// value that this call creates.
DeclareAndInit2785173f_a901_480b_a593_b1094729e4d7(ref XPosM, ref _HTreqArray , ref _xPosInmm , Service);
DualRuleTaskExecutionContext _DRcontext= new DualRuleTaskExecutionContext();
_DRcontext["HDF5Path"]= HDF5Path;
_DRcontext["HGSPath"]= HGSPath;
_DRcontext["HTreqArray"] = _HTreqArray;
_DRcontext["xPosInmm"]= _xPosInmm;

ReadRuleObjectsFromHDF5 _xReadTask = new ReadRuleObjectsFromHDF5();
// "HGSPath" is the context key under which the HGSPath argument was stored above, not the path
// value itself.
_xReadTask.HDF5Group = "HGSPath";
_xReadTask.HDF5Table = @"MaxHTextent";
_xReadTask.ItemArrayName = "HTreqArray";
_xReadTask.ItemType = "RuleInterfaces.CSRH.HighTensionSteel";
_xReadTask.ReplaceKeyColumnIndex = 0;
// Names the context entry "xPosInmm" as the replacement key for column 0, tying the rows read to
// this position.
_xReadTask.ReplaceKeyVariableName = "xPosInmm";
_xReadTask.RowCount = -1;
_xReadTask.RowIndexFirst = -1;
_xReadTask.Execute(null, _DRcontext);
// The list is read back from the context under the same name given as ItemArrayName, so those two
// strings must match.
_HTreqArray= (ListHighTensionSteel) _DRcontext["HTreqArray"];
// With fewer than two rows nothing is saved: zHTreq and anyResults keep whatever values the caller
// passed in.
if (_HTreqArray.Count >= 2)
{
        String LoadRef = "";
        Save_results(ref zHTreq, ref anyResults, ref _HTreqArray, ref LoadRef , Service);
 }
 
                        return true;
                }
        }
}
#pragma warning disable 0618
