/*
 * Reads the shear stress requirement rows from an HDF5 table, with XPosMM passed as the
 * replace-key value, and groups them by load scenario. For each scenario it keeps the row with the
 * lowest permissible sea shear force. RunLinkCompiled runs a fixed sequence: declare, read, list
 * scenarios, then per scenario prepare, scan, and save. The scan steps share the row index, the
 * saved index and the running minimum through ref locals. A scenario adds one HGReq_Q to the
 * caller's HGQArray only when a lowest row was recorded, and unlike the other aggregations there
 * is no per-ship labelling.
 */
using System.Collections.Generic;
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
using OBBEBEX.ShipRules.PanelCalcComponent;


namespace BriraTor.Source
{
    // Diagram: AggregateShearStress

    public class SelveRia_AggregateShearStress : TaskDiagramBase
    {
        // Block(Task): Declare and Init

        public static bool DeclareAndInit3bbf63b9_bc17_48c9_ad5a_ed430ea0d046(
                ref ListShearStressRequirement shearStressArray, // Wants to be an input
                ref ShearStressRequirement nullReq, // Wants to be an input
                IRuleService Service = null
            )
        {
            // The list starts empty and goes into the execution context for the HDF5 read task to
            // fill.
            shearStressArray = new ListShearStressRequirement();

            // This builds a requirement whose text fields read N/A or are empty.
            nullReq = new ShearStressRequirement();
            nullReq.LoadScenario = "N/A";
            nullReq.Panel = "";
            nullReq.Plate = "";
            nullReq.PermVertShearForceOK = "N/A";
            return true;
        }

        // Block: AggregateShearStress.Get load scenarios

        public static bool Get_load_scenarios2bcb9399_67f7_4845_a882_3fcde8c71514(
                    ref ListShearStressRequirement shearStressArray,
                    ref List<object> oLoadScenarios,
                    IRuleService Service = null
                )
        {
            // The result is cast to List<object>, and each element is later cast to string, so
            // every LoadScenario value must be a string.
            oLoadScenarios = (List<object>)PcUtils.SelectProperty(shearStressArray, "LoadScenario", true);

            return true;
        }

        // Block: AggregateShearStress.Get requirements

        public static bool Get_requirements144b4720_982f_43ad_a5d2_aa2de6a5c3e4(
                    ref ListShearStressRequirement shearStressArray,
                    ref object oLoadScenario,
                    ref string loadScenario,
                    ref List<object> oRequirements,
                    IRuleService Service = null
                )
        {
            loadScenario = (string)oLoadScenario;

            // The result is the subset of rows for this scenario; the saved index later points
            // into this subset.
            oRequirements = (List<object>)PcUtils.Where(shearStressArray, "LoadScenario", loadScenario);

            return true;
        }

        // Block: AggregateShearStress.Prepare result array

        public static bool PrepareResultArraye06d6456_0b75_4aed_8647_9ab005d66360(
                    ref HGReq_Q hGQ,
                    ref string loadScenario,
                    ref List<object> oRequirements,
                    ref int nAllReq,
                    ref int iRow,
                    ref int iSaveSea,
                    ref double MinSea,
                    IRuleService Service = null
                )
        {
            // HGReq_Q is a reference type (the caller initialises it to null), so a fresh record
            // per scenario keeps earlier entries in HGQArray from being changed.
            hGQ = new HGReq_Q(); // Structure: new instance to be filled with data

            hGQ.Operation = PcUtils.LoadScenarioDisplayText(loadScenario);

            // This resets the shared scan state for each scenario: nAllReq bounds the loop, -1
            // marks that no row is saved yet, and 1e20 lets the first real value become the
            // minimum.
            nAllReq = oRequirements.Count;
            iRow = 0;
            iSaveSea = -1;
            MinSea = 1e20;

            return true;
        }

        // Block : AggregateShearStress.Case info

        public static bool CaseInfo273404e5_9ec0_4921_ab24_a322ac2495c4(
                ref ShearStressRequirement requirement,
                ref List<object> oRequirements,
                ref int iRow,
                ref string LS,
                IRuleService Service = null
            )
        {
            // The row at iRow in the scenario subset becomes the current requirement, and it is
            // reused by the next step.
            requirement = oRequirements[iRow] as ShearStressRequirement;
            LS = requirement.LoadScenario;

            return true;
        }


        // Block : AggregateShearStress.Save weakest

        public static bool Save_weakest919e5005_e01f_4916_9174_7ccda8cd4ec2(
            ref ShearStressRequirement requirement,
            ref int iRow,
            ref int iSaveSea,
            ref double MinSea,
            IRuleService Service = null
            )
        {
            // Unlike the other aggregations, this compares the permissible value Qsw_perm itself,
            // not a margin against a requirement. For example, with rows of 120 and 95, row 1 is
            // saved with 95. The test is strict, so on a tie the first row is kept.
            if(requirement.Qsw_perm < MinSea)
                {MinSea = requirement.Qsw_perm; iSaveSea = iRow; }

            return true;
        }


        // Block : AggregateShearStress.iRow ++

        public static bool iRow__c744fc5b_1449_488a_bc62_762483a166dd(
            ref int iRow,
            IRuleService Service = null
            )
        {
            // This is the only place the scan index advances, and it is what ends the while loop.
            iRow++; 

            return true;
        }


        // Block : AggregateShearStress.Save weakest

        public static bool Save_weakest835abc04_8a4b_4ac8_a9fc_229758b462ed(
            ref ListHGReq_Q HGQArray,
            ref HGReq_Q hGQ,
            ref List<object> oRequirements,
            ref int iSaveSea,
            IRuleService Service = null
            )
        {
            // Using the index, retrieve the weakest requirement from the list of all requirements

            if(iSaveSea > -1)
                {
                    // The weakest row is taken from the scenario subset by its saved index.
                    hGQ.Q = oRequirements[iSaveSea] as ShearStressRequirement;

                    // The record is added only when a row was saved; if no Qsw_perm fell below
                    // 1e20, the scenario contributes nothing to HGQArray.
                    HGQArray.Add(hGQ);
                }

            return true;
        }


        // Program
        public static bool RunLinkCompiled(
                ref string HGSPath,
                ref string HDF5Path,
                ref double XPosMM,
                ref ListHGReq_Q HGQArray,
                 IRuleService Service = null
            )
        {
        // Falls back to the shared GlobalService when none is given.
        if(Service == null) { Service = GlobalService; }

        ListShearStressRequirement shearStressArray = null; // Initial input
        // This single variable is reused for the current row in every scenario.
        ShearStressRequirement requirement = null;
        HGReq_Q hGQ = null;
        ShearStressRequirement nullReq = null;


        DeclareAndInit3bbf63b9_bc17_48c9_ad5a_ed430ea0d046(
            ref shearStressArray, // Wants to be an input
            ref nullReq, // Wants to be an input
            Service
            );

        // Function: AggregateShearStress.ReadHTreq
        var processContextReadFixtures = new DualRuleTaskExecutionContext();
        // The read task reads and writes through this context, so the keys must match the names in
        // the task settings.
        processContextReadFixtures["HDF5Path"] = HDF5Path;
        processContextReadFixtures["HGSPath"] = HGSPath;
        processContextReadFixtures["shearStressArray"] = shearStressArray;
        processContextReadFixtures["XPosMM"] = XPosMM;
        new ReadRuleObjectsFromHDF5
        {
            // The group is given as the name "HGSPath", which is the context key for the path
            // above. The key column index here is 4, whereas the other aggregations use 0.
            HDF5Group = "HGSPath",
            HDF5Table = "shearStressRequirement",
            ItemArrayName = "shearStressArray",
            ItemType = "Scripting.ShearStressRequirement",
            ReplaceKeyColumnIndex = 4,
            ReplaceKeyVariableName = "XPosMM",
            RowCount = -1,
            RowIndexFirst = -1
        }.Execute(null, processContextReadFixtures);
        // The filled list is fetched back from the context by name after Execute.
        shearStressArray = (ListShearStressRequirement)processContextReadFixtures["shearStressArray"];

        // When no rows are read, no scenarios are processed and HGQArray is left unchanged.
        if(shearStressArray.Count > 0) // Ensure that there is one requirement 
        {
            // Function: AggregateShearStress.Get load scenarios
            List<object> oLoadScenarios = null;

            Get_load_scenarios2bcb9399_67f7_4845_a882_3fcde8c71514(
                    ref shearStressArray,
                    ref oLoadScenarios,
                    Service
                );
            {
            int nLS;
            // The count is taken once, and each pass handles one scenario from start to finish.
            int nAllLS = oLoadScenarios.Count;
            for(nLS = 0; nLS < nAllLS; nLS++)
                {
                    //Function: AggregateShearStress.SingleLoadScenario
                    object oLoadScenario = null;
                    oLoadScenario = oLoadScenarios[nLS];

                
                    // Function: AggregateShearStress.Get requirements
                    string loadScenario = "";
                    List<object> oRequirements = null;

                    Get_requirements144b4720_982f_43ad_a5d2_aa2de6a5c3e4(
                            ref shearStressArray,
                            ref oLoadScenario,
                            ref loadScenario,
                            ref oRequirements,
                            Service
                        );

                    // A scenario whose filter returns no rows is skipped without adding a record.
                    if(oRequirements.Count > 0) // Ensure that there are requirements for the load scenario 
                    {
                        // Function: AggregateShearStress.Prepare result array
                        int nAllReq = 0;
                        int iRow = 0;

                        string LS = "";
                        int iSaveSea = -1;
                        // This zero is overwritten by the prepare step, which sets the minimum to
                        // 1e20 before the scan.
                        double MinSea = 0;

                        // This must run first, because it creates the record, sets the loop bound
                        // nAllReq and resets the saved index and minimum.
                        PrepareResultArraye06d6456_0b75_4aed_8647_9ab005d66360(
                                ref hGQ,
                                ref loadScenario,
                                ref oRequirements,
                                ref nAllReq,
                                ref iRow,
                                ref iSaveSea,
                                ref MinSea,
                                Service
                            );

                        // Function: AggregateShearStress.loop over requirements
                        while(iRow < nAllReq)        // Case 1: Loop ends after the last requirement
                        {

                            // Function: AggregateShearStress.Case info
                            CaseInfo273404e5_9ec0_4921_ab24_a322ac2495c4(
                                    ref requirement,
                                    ref oRequirements,
                                    ref iRow,
                                    ref LS,
                                    Service
                                );

                            // Function: AggregateShearStress.Save weakest
                            Save_weakest919e5005_e01f_4916_9174_7ccda8cd4ec2(
                                    ref requirement,
                                    ref iRow,
                                    ref iSaveSea,
                                    ref MinSea,
                                Service
                                );
                            
                            // Function: AggregateShearStress.iRow ++
                            iRow__c744fc5b_1449_488a_bc62_762483a166dd(
                                    ref iRow,
                                Service
                                );
                        }

                        // Function: AggregateShearStress.Save weakest
                        Save_weakest835abc04_8a4b_4ac8_a9fc_229758b462ed(
                                ref HGQArray,
                                ref hGQ,
                                ref oRequirements,
                                ref iSaveSea,
                                Service
                            );
                        }
                    }
                }
            }
        
        // The result is passed back only through HGQArray; the method returns true on every path
        // that does not throw.
        return true;
    }
    }
}
