/*
 * Reads the high tension steel requirement rows from an HDF5 table, with XPosMM passed as the
 * replace-key value, and reduces them to one summary record. The record holds the governing row
 * for each of four cases: bottom and equivalent deck line, each in sagging and hogging.
 * RunLinkCompiled creates an empty list and lets the ReadRuleObjectsFromHDF5 task fill it through
 * a shared execution context. It calls Save_results only when at least four rows came back, and
 * Save_results appends the summary to the caller's HGHTSteelArray, so repeated runs accumulate
 * records there.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis.Core;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Framework.TaskExecution;
using Allegro.TaskExecution;
using MessageHandler = GALDALOR.Common.MessageHandler;
using MessageHandlerUtility = GALDALOR.Common.MessageHandlerUtility;
using Circle = GALDALOR.Common.Geometry.Circle;
using Point = System.Windows.Point;

using GALDALOR.BRIX.Rules.Tasks;

using RuleInterfaces.MELVENIX_RV5;
using BriraTor.Interfaces; // Interfaces

using GALDALOR.ShipRules.Visualization;
using System.Windows;
using GALDALOR.ShipRules.VisualizationService;


namespace BriraTor.Source
{
    // Diagram: AggregateHTsteel

    public class SelveRia_AggregateHTsteel : TaskDiagramBase
    {
        // Block(Task): Declare and Init

        public static bool DeclareAndInit9f9c7cf3_72ff_43a0_a6fe_f341438ea571(
                ref ListHighTensionSteel HTreqArray, // Wants to be an input 
                IRuleService Service = null
            )
        {
            // An empty list is stored in the execution context before the read, so the task has a
            // typed list under the name HTreqArray to fill.
            HTreqArray = new ListHighTensionSteel();
            return true;
        }

        // Block: AggregateHTsteel.Save results

        public static bool Save_results(
                    ref ListHGReq_HTSteel HGHTSteelArray,
                    ref Ship theShip,
                    ref ListHighTensionSteel HTreqArray,
                    ref HGReq_HTSteel zHTreq,
                    ref int i,
                    IRuleService Service = null
                )
        {
            // HGReq_HTSteel is a reference type (the caller initialises it to null), so each call
            // builds a fresh record; reusing one would overwrite the entry already added to
            // HGHTSteelArray.
            zHTreq = new HGReq_HTSteel(); // Structure: new instance to be filled

            // Save the four basic requirements

            zHTreq.HTsteelBottSag = HTreqArray[0];
            zHTreq.HTsteelBottHog = HTreqArray[1];
            zHTreq.HTsteelEqDeckSag = HTreqArray[2];
            zHTreq.HTsteelEqDeckHog = HTreqArray[3];

            // Find the extreme additional cases

            i = 4;
            // Rows 0 to 3 are taken as the seeds for the four cases without checking their
            // Position or SagHog, and only rows from index 4 onward compete with them. Rows whose
            // Position or SagHog match none of the four literal strings are skipped, and i ends
            // equal to the row count.
            while(i < HTreqArray.Count)
            {
                if(HTreqArray[i].Position == "Bottom" && HTreqArray[i].SagHog == "Sagging")
                {
                    // The governing row is the one with the smallest margin Zhts - ZhtsReq. For
                    // example, a seed with Zhts 10 and ZhtsReq 8 (margin 2) is replaced by a
                    // bottom sagging row with 9 and 8 (margin 1). The comparison is strict, so on
                    // a tie the earlier row is kept.
                    if(HTreqArray[i].Zhts - HTreqArray[i].ZhtsReq < zHTreq.HTsteelBottSag.Zhts - zHTreq.HTsteelBottSag.ZhtsReq)
                        {zHTreq.HTsteelBottSag = HTreqArray[i];}
                }

                if(HTreqArray[i].Position == "Bottom" && HTreqArray[i].SagHog == "Hogging")
                {
                    if(HTreqArray[i].Zhts - HTreqArray[i].ZhtsReq < zHTreq.HTsteelBottHog.Zhts - zHTreq.HTsteelBottHog.ZhtsReq)
                        {zHTreq.HTsteelBottHog = HTreqArray[i];}
                }

                if(HTreqArray[i].Position == "Equivalent deck line" && HTreqArray[i].SagHog == "Sagging")
                {
                    if(HTreqArray[i].Zhts - HTreqArray[i].ZhtsReq < zHTreq.HTsteelEqDeckSag.Zhts - zHTreq.HTsteelEqDeckSag.ZhtsReq)
                        {zHTreq.HTsteelEqDeckSag = HTreqArray[i];}
                }

                if(HTreqArray[i].Position == "Equivalent deck line" && HTreqArray[i].SagHog == "Hogging")
                {
                    if(HTreqArray[i].Zhts - HTreqArray[i].ZhtsReq < zHTreq.HTsteelEqDeckHog.Zhts - zHTreq.HTsteelEqDeckHog.ZhtsReq)
                        {zHTreq.HTsteelEqDeckHog = HTreqArray[i];}
                }

                i++; // Next
            }

            // Only the display labels depend on the ship type: container carriers get minimum and
            // maximum hogging instead of sagging and hogging, while the selected rows stay the
            // same.
            if(theShip.ApplicableRules.IsContainerCarrier)
            {
                zHTreq.SagStr = "Min. hogging";
                zHTreq.HogStr = "Max. hogging";
            }
            else
            {
                zHTreq.SagStr = "Sagging";
                zHTreq.HogStr = "Hogging";
            }

            // The caller owns HGHTSteelArray and must pass a non-null list; one record is appended
            // per call.
            HGHTSteelArray.Add(zHTreq);

            return true;
        }

        // Program
        public static bool RunLinkCompiled(
                ref string HGSPath,
                ref string HDF5Path,
                ref double XPosMM,
                ref ListHGReq_HTSteel HGHTSteelArray,
                ref Ship theShip,
                 IRuleService Service = null
            )
        {
        // Falls back to the shared GlobalService when no service is passed in.
        if(Service == null) { Service = GlobalService; }

        ListHighTensionSteel HTreqArray = null; // Initial input
        HGReq_HTSteel hGHTSteel = null;
        int i = 0;

        DeclareAndInit9f9c7cf3_72ff_43a0_a6fe_f341438ea571(
            ref HTreqArray, // Wants to be an input 
            Service
            );

        // Function: AggregateHTsteel.ReadHTreq
        var processContextReadFixtures = new DualRuleTaskExecutionContext();
        // The task reads its inputs and writes its output through this context, so the keys must
        // match the names used in the task settings below.
        processContextReadFixtures["HDF5Path"] = HDF5Path;
        processContextReadFixtures["HGSPath"] = HGSPath;
        processContextReadFixtures["HTreqArray"] = HTreqArray;
        processContextReadFixtures["XPosMM"] = XPosMM;
        new ReadRuleObjectsFromHDF5
        {
            // The group is named by the string "HGSPath", which is also the key of the path value
            // placed in the context above.
            HDF5Group = "HGSPath",
            HDF5Table = "HighTensionSteel",
            ItemArrayName = "HTreqArray",
            ItemType = "Scripting.HighTensionSteel",
            ReplaceKeyColumnIndex = 0,
            ReplaceKeyVariableName = "XPosMM",
            RowCount = -1,
            RowIndexFirst = -1
        }.Execute(null, processContextReadFixtures);
        // The list is fetched back from the context by name after Execute, because the task's
        // result is stored there rather than returned.
        HTreqArray = (ListHighTensionSteel)processContextReadFixtures["HTreqArray"];

        // Save_results indexes rows 0 to 3 unconditionally, so with fewer rows nothing is saved
        // and nothing is added to HGHTSteelArray.
        if(HTreqArray.Count >= 4) // Ensure that the requirements exist
        {
            Save_results(
                    ref HGHTSteelArray,
                    ref theShip,
                    ref HTreqArray,
                    ref hGHTSteel,
                    ref i,          // used as: loop stopper
                    Service
                );
        }

        return true;
    }
    }
}
