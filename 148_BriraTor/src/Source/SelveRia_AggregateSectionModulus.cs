/*
 * Reads the section modulus requirement rows from an HDF5 table, with XPosMM passed as the
 * replace-key value, and groups them by load scenario. For each scenario it finds the weakest
 * requirement in each of four cases: bottom and equivalent deck line, each in sagging and hogging.
 * RunLinkCompiled drives the steps in a fixed order: declare, read, list scenarios, then per
 * scenario prepare, scan rows, and save. The scan steps share their state through ref locals: the
 * row index, the four saved indices and the four running minima. Each scenario with rows appends
 * one HGReq_SecMod to the caller's HGSecModArray.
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
    // Diagram: AggregateSectionModulus

    public class SelveRia_AggregateSectionModulus : TaskDiagramBase
    {
        // Block(Task): Declare and Init

        public static bool DeclareAndInit1b74a2fb_a8bc_4f21_ba4f_c67315c1e731(
                ref ListHGSectModReq sectModReqArray, // Wants to be an input
                ref HGSectModReq nullReq, // Wants to be an input
                IRuleService Service = null
            )
        {
            // The list starts empty and is placed in the execution context so the HDF5 read task
            // has a typed list to fill.
            sectModReqArray = new ListHGSectModReq();

            // This placeholder fills every case slot for which no row of that position and sag/hog
            // kind was found, and it shows N/A for both the kind and the check result. The same
            // instance is shared by all such slots in all scenarios.
            nullReq = new HGSectModReq();
            nullReq.SagHog = "N/A";
            nullReq.SectModOK = "N/A";
            return true;
        }

        // Block: AggregateSectionModulus.Get load scenarios

        public static bool Get_load_scenarios(
                    ref ListHGSectModReq sectModReqArray,
                    ref List<object> oLoadScenarios,
                    IRuleService Service = null
                )
        {
            // The result is cast to List<object>, and Get_requirements casts each element to
            // string, so every LoadScenario value must be a string.
            oLoadScenarios = (List<object>)PcUtils.SelectProperty(sectModReqArray, "LoadScenario", true);

            return true;
        }

        // Block: AggregateSectionModulus.Get requirements

        public static bool Get_requirements(
                    ref ListHGSectModReq sectModReqArray,
                    ref object oLoadScenario,
                    ref string loadScenario,
                    ref List<object> oRequirements,
                    IRuleService Service = null
                )
        {
            loadScenario = (string)oLoadScenario;

            // The result is the subset of rows whose LoadScenario equals this value. Saved indices
            // later refer to positions in this subset, not in sectModReqArray.
            oRequirements = (List<object>)PcUtils.Where(sectModReqArray, "LoadScenario", loadScenario);

            return true;
        }

        // Block: AggregateSectionModulus.Prepare result array

        public static bool PrepareResultArray771270fa_e10f_4db8_a5b5_351c1366abc1(
                    ref HGReq_SecMod hGSecMod,
                    ref string loadScenario,
                    ref List<object> oRequirements,
                    ref int nAllReq,
                    ref int iRow,
                    ref int iSaveBtSag, 
                    ref int iSaveBtHog,
                    ref int iSaveEqDkSag,
                    ref int iSaveEqDkHog,
                    ref double MinBtSag,
                    ref double MinBtHog,
                    ref double MinEqDkSag,
                    ref double MinEqDkHog,
                    ref double currSMDiff,
                    IRuleService Service = null
                )
        {
            // This resets the scan state for each scenario, because the locals in RunLinkCompiled
            // are reused across loop passes.
            currSMDiff = 0; 

            nAllReq = oRequirements.Count;
            iRow = 0;
            // An index of -1 means no row of that kind has been seen yet; the final save step
            // turns it into the N/A placeholder.
            iSaveBtSag = -1;
            iSaveBtHog = -1;
            iSaveEqDkSag = -1;
            iSaveEqDkHog = -1;
            // The minima start at 1e20 so that the first matching row's margin is normally lower
            // and gets recorded. For example, a margin of -0.3 is below 1e20, so that row becomes
            // the current weakest.
            MinBtSag = 1e20;
            MinBtHog = 1e20;
            MinEqDkSag = 1e20;
            MinEqDkHog = 1e20;

            // HGReq_SecMod is a reference type (the caller initialises it to null), so a new
            // instance per scenario keeps earlier entries in HGSecModArray from being overwritten.
            hGSecMod = new HGReq_SecMod(); // Structure: new instance to be filled with data
            // The operation label is the display form of the scenario key, as returned by
            // PcUtils.LoadScenarioDisplayText.
            hGSecMod.Operation = PcUtils.LoadScenarioDisplayText(loadScenario);

            return true;
        }

        // Block : AggregateSectionModulus.Case info

        public static bool CaseInfo(
                ref List<object> oRequirements,
                ref int iRow,
                ref string LS,
                ref string Pos,
                ref string SH,
                ref HGSectModReq requirement,
                IRuleService Service = null
            )
        {
            // The row at iRow is read from the per-scenario subset, and its position and sag/hog
            // kind are copied out for Save_weakest to test.
            requirement = oRequirements[iRow] as HGSectModReq;
            LS = requirement.LoadScenario;
            Pos = requirement.Position;
            SH = requirement.SagHog;

            return true;
        }

        // Block : AggregateSectionModulus.Current SM diff

        public static bool Current_SM_diff(
            ref double currSMDiff,
            ref HGSectModReq requirement,
            IRuleService Service = null
            )
        {
            // The margin is positive when the section modulus exceeds the requirement and negative
            // when it falls short. For example, SectMod 5.2 with SectModReq 5.0 gives 0.2, and
            // SectMod 4.8 with SectModReq 5.0 gives -0.2, which ranks as weaker.
            currSMDiff = requirement.SectMod - requirement.SectModReq; 

            return true;
        }


        // Block : AggregateSectionModulus.Save weakest

        public static bool Save_weakest(
            ref int iRow,
            ref string Pos,
            ref string SH,
            ref int iSaveBtSag,
            ref int iSaveBtHog,
            ref int iSaveEqDkSag,
            ref int iSaveEqDkHog,
            ref double MinBtSag,
            ref double MinBtHog,
            ref double MinEqDkSag,
            ref double MinEqDkHog,
            ref double currSMDiff,
            IRuleService Service = null
            )
        {
            // Each case keeps the row with the lowest margin seen so far. The test is strict, so
            // on a tie the first row is kept. A row whose Position or SagHog matches none of the
            // four literal strings changes nothing.
            if(Pos =="Bottom" && SH == "Sagging" && currSMDiff < MinBtSag)
                {MinBtSag = currSMDiff; iSaveBtSag = iRow;}

            if(Pos =="Bottom" && SH == "Hogging" && currSMDiff < MinBtHog)
                {MinBtHog = currSMDiff; iSaveBtHog = iRow;}

            if(Pos =="Equivalent deck line" && SH == "Sagging" && currSMDiff < MinEqDkSag)
                {MinEqDkSag = currSMDiff; iSaveEqDkSag = iRow;}

            if(Pos =="Equivalent deck line" && SH == "Hogging" && currSMDiff < MinEqDkHog)
                {MinEqDkHog = currSMDiff; iSaveEqDkHog = iRow;}

            return true;
        }


        // Block : AggregateSectionModulus.iRow ++

        public static bool iRow__(
            ref int iRow,
            IRuleService Service = null
            )
        {
            // This is the only place the scan index advances; without it the while loop in
            // RunLinkCompiled would never end.
            iRow++; 

            return true;
        }


        // Block : AggregateSectionModulus.Save weakest

        public static bool Save_weakeste93a0159_55b5_4548_815e_e2bf24339cf1(
            ref ListHGReq_SecMod HGSecModArray,
            ref Ship theShip,
            ref HGReq_SecMod hGSecMod,
            ref HGSectModReq nullReq,
            ref List<object> oRequirements,
            ref int iSaveBtSag,
            ref int iSaveBtHog,
            ref int iSaveEqDkSag,
            ref int iSaveEqDkHog,
            IRuleService Service = null
            )
        {
            // Using the index, retrieve the weakest requirement from the list of all requirements

            if(iSaveBtSag > -1)
                {hGSecMod.SMBtSag = oRequirements[iSaveBtSag] as HGSectModReq;}
            else
                {hGSecMod.SMBtSag = nullReq; }

            // Each slot gets either the row at the saved index in the subset or the shared N/A
            // placeholder, so no slot is left null.
            if(iSaveBtHog > -1)
                {hGSecMod.SMBtHog = oRequirements[iSaveBtHog] as HGSectModReq;}
            else
                {hGSecMod.SMBtHog = nullReq; }

            if(iSaveEqDkSag > -1)
                {hGSecMod.SMEqDkSag = oRequirements[iSaveEqDkSag] as HGSectModReq;}
            else
                {hGSecMod.SMEqDkSag = nullReq; }

            if(iSaveEqDkHog > -1)
                {hGSecMod.SMEqDkHog = oRequirements[iSaveEqDkHog] as HGSectModReq;}
            else
                {hGSecMod.SMEqDkHog = nullReq; }

            // Only the labels depend on the ship type: container carriers get minimum and maximum
            // hogging in place of sagging and hogging.
            if(theShip.ApplicableRules.IsContainerCarrier)
            {
                hGSecMod.SagStr = "Min. hogging";
                hGSecMod.HogStr = "Max. hogging";
            }
            else
            {
                hGSecMod.SagStr = "Sagging";
                hGSecMod.HogStr = "Hogging";
            }

            // One record is appended per scenario that has rows; the caller must pass a non-null
            // list.
            HGSecModArray.Add(hGSecMod);

            return true;
        }


        // Program
        public static bool RunLinkCompiled(
                ref string HGSPath,
                ref string HDF5Path,
                ref double XPosMM,
                ref ListHGReq_SecMod HGSecModArray,
                ref Ship theShip,
                 IRuleService Service = null
            )
        {
        // Falls back to the shared GlobalService when none is given.
        if(Service == null) { Service = GlobalService; }

        ListHGSectModReq sectModReqArray = null; // Initial input
        HGReq_SecMod hGSecMod = null;
        HGSectModReq nullReq = null;


        DeclareAndInit1b74a2fb_a8bc_4f21_ba4f_c67315c1e731(
            ref sectModReqArray, // Wants to be an input
            ref nullReq, // Wants to be an input
            Service
            );

        // Function: AggregateSectionModulus.ReadHTreq
        var processContextReadFixtures = new DualRuleTaskExecutionContext();
        // The read task reads and writes through this context, so the keys must match the names in
        // the task settings.
        processContextReadFixtures["HDF5Path"] = HDF5Path;
        processContextReadFixtures["HGSPath"] = HGSPath;
        processContextReadFixtures["sectModReqArray"] = sectModReqArray;
        processContextReadFixtures["XPosMM"] = XPosMM;
        new ReadRuleObjectsFromHDF5
        {
            // The group is given as the name "HGSPath", which is the context key holding the path
            // set above.
            HDF5Group = "HGSPath",
            HDF5Table = "SectionModulusRequirements",
            ItemArrayName = "sectModReqArray",
            ItemType = "Scripting.HGSectModReq",
            ReplaceKeyColumnIndex = 0,
            ReplaceKeyVariableName = "XPosMM",
            RowCount = -1,
            RowIndexFirst = -1
        }.Execute(null, processContextReadFixtures);
        // The filled list is fetched back from the context by name, because the task stores its
        // result there.
        sectModReqArray = (ListHGSectModReq)processContextReadFixtures["sectModReqArray"];

        // When the table yields no rows, no scenarios are listed and HGSecModArray stays
        // unchanged.
        if(sectModReqArray.Count > 0) // Ensure that the requirements exist
        {
            // Function: AggregateSectionModulus.Get load scenarios
            List<object> oLoadScenarios = null;

            Get_load_scenarios(
                    ref sectModReqArray,
                    ref oLoadScenarios,
                    Service
                );
            {
            int nLS;
            // The scenario count is read once; each pass handles one scenario from start to
            // finish.
            int nAllLS = oLoadScenarios.Count;
            for(nLS = 0; nLS < nAllLS; nLS++)
                {
                    //Function: AggregateSectionModulus.SingleLoadScenario
                    object oLoadScenario = null;
                    oLoadScenario = oLoadScenarios[nLS];

                
                    // Function: AggregateSectionModulus.Get requirements
                    string loadScenario = "";
                    List<object> oRequirements = null;

                    Get_requirements(
                            ref sectModReqArray,
                            ref oLoadScenario,
                            ref loadScenario,
                            ref oRequirements,
                            Service
                        );

                    // A scenario whose filter returns no rows adds nothing to HGSecModArray.
                    if(oRequirements.Count > 0) // Ensure that there are requirements for the load scenario 
                    {
                        // Function: AggregateSectionModulus.Prepare result array
                        int nAllReq = 0; 
                        int iRow = 0;

                        string LS = ""; 
                        string Pos = "";
                        string SH = "";

                        int iSaveBtSag = -1;
                        int iSaveBtHog = -1;
                        int iSaveEqDkSag = -1;
                        int iSaveEqDkHog = -1;
                        // These zero starting values are overwritten by the prepare step, which
                        // sets the minima to 1e20 and the indices to -1 before the scan.
                        double MinBtSag = 0; 
                        double MinBtHog = 0; 
                        double MinEqDkSag = 0; 
                        double MinEqDkHog = 0; 

                        double currSMDiff = 0; 

                        // This must run before the scan, because it sets nAllReq, which bounds the
                        // while loop, and creates the record that the final save fills.
                        PrepareResultArray771270fa_e10f_4db8_a5b5_351c1366abc1(
                                ref hGSecMod,
                                ref loadScenario,
                                ref oRequirements,
                                ref nAllReq,
                                ref iRow,
                                ref iSaveBtSag,
                                ref iSaveBtHog,
                                ref iSaveEqDkSag,
                                ref iSaveEqDkHog,
                                ref MinBtSag,
                                ref MinBtHog,
                                ref MinEqDkSag,
                                ref MinEqDkHog,
                                ref currSMDiff,
                                Service
                            );

                        // Function: AggregateSectionModulus.loop over requirements
                        while(iRow < nAllReq)        // Case 1: Loop ends after the last requirement
                        {

                            // Function: AggregateSectionModulus.Case info
                            HGSectModReq requirement = null;

                            // Each pass runs the steps in order: read the row at iRow, compute its
                            // margin, compare it with the four minima, then advance iRow.
                            // Reordering them would compare a stale margin or skip a row.
                            CaseInfo(
                                    ref oRequirements,
                                    ref iRow,
                                    ref LS,
                                    ref Pos,
                                    ref SH,
                                    ref requirement,
                                    Service
                                );

                            // Function: AggregateSectionModulus.Current SM diff
                            Current_SM_diff(
                                    ref currSMDiff, 
                                    ref requirement,
                                    Service
                                );

                            // Function: AggregateSectionModulus.Save weakest
                            Save_weakest(
                                    ref iRow,
                                    ref Pos,
                                    ref SH,
                                    ref iSaveBtSag,
                                    ref iSaveBtHog,
                                    ref iSaveEqDkSag,
                                    ref iSaveEqDkHog,
                                    ref MinBtSag,
                                    ref MinBtHog,
                                    ref MinEqDkSag,
                                    ref MinEqDkHog,
                                    ref currSMDiff,
                                Service
                                );
                            
                            // Function: AggregateSectionModulus.iRow ++
                            iRow__(
                                    ref iRow,
                                Service
                                );
                        }

                        // Function: AggregateSectionModulus.Save weakest
                        Save_weakeste93a0159_55b5_4548_815e_e2bf24339cf1(
                                ref HGSecModArray,
                                ref theShip,
                                ref hGSecMod,
                                ref nullReq,
                                ref oRequirements,
                                ref iSaveBtSag,
                                ref iSaveBtHog,
                                ref iSaveEqDkSag,
                                ref iSaveEqDkHog,
                                Service
                            );
                    }
                }
            }
        }

        // The result is reported only through HGSecModArray; the method returns true on every path
        // that does not throw.
        return true;
    }
    }
}
