/*
 * Gathers, for each prescriptive, flooding and fatigue loading condition of the ship, the load
 * each compartment carries in that condition. It files those loads into group tables keyed by
 * condition name. RunLinkCompiled drives every pass in three steps per condition: a save step
 * records the condition and starts a fresh compartment list, an add step asks the condition for
 * each compartment's load and keeps the non-null ones, and a finish step files the list and raises
 * that category's counter. The helpers share scratch state through ref parameters, so each
 * condition needs that save, add, finish order. Steel coil prescriptive conditions are filed in a
 * table of their own, and the counts are written to the console at the end.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using CTasks_CSRH_WordTrvBhdReport.Interfaces;
using CompartmentLoad = CTasks_CSRH_WordTrvBhdReport.Interfaces.CompartmentLoad;

namespace CTasks_CSRH_WordTrvBhdReport.Source
{
    /// <summary>
    /// Every member is static. The condition lists and group tables passed by ref are outputs: they
    /// are replaced with new instances rather than appended to, while Ship and Compartments are
    /// only read.
    /// </summary>
    public class CCSRH_WordTrvBhdReport_GetCompartmentLoads : TaskDiagramBase
    {
        /// <summary>
        /// Fills the seven output collections from Ship.Loads and Compartments. It returns true
        /// whenever it finishes, and the helpers' return values are never checked. For example,
        /// with two prescriptive conditions of which one is steel coil, PrescrLoadConds ends with
        /// both, one group goes to PrescrCompLoadsSteelCoil and one to PrescrCompLoads, and
        /// noIntactConditions counts those with a loaded compartment.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentList Compartments, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition PrescrLoadConds, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FloodLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FloodCompLoads, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FatigueLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil, IRuleService Service = null)
        {
            // Falls back to GlobalService when the caller passes none, and the result is handed on
            // to every helper.
            Service ??= GlobalService;
            // These scratch variables are shared by all helpers through ref. Each save step resets
            // theLC and compLoadList, and each add step overwrites compCSRHLoad and compLoad.
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compCSRHLoad = null;
            CTasks_CSRH_WordTrvBhdReport.Interfaces.LoadCondition theLC = null;
            CTasks_CSRH_WordTrvBhdReport.Interfaces.CompartmentLoad compLoad = null;
            CTasks_CSRH_WordTrvBhdReport.Interfaces.ListCompartmentLoad compLoadList = null;
            GALDALOR.ShipRules.Common.GroupEntry geCompLoad = null;
            // Count the conditions that produced at least one compartment load; steel coil and
            // ordinary prescriptive conditions both add to noIntactConditions.
            int noIntactConditions = 0;
            int noFloodingConditions = 0;
            int noFatigueConditions = 0;
            // Must run before the prescriptive loop, because it creates the list and both tables
            // that the loop adds to, and it zeroes the counters.
            DeclAndInit(ref Compartments, ref PrescrLoadConds, ref PrescrCompLoads, ref PrescrCompLoadsSteelCoil, ref geCompLoad, ref noIntactConditions, ref noFloodingConditions, ref noFatigueConditions, Service);
            // Each loop bound is read once when its loop starts, so a loop covers the items
            // present at that moment.
            int i, loopTo;
            //Go through all loading conditions.
            for (loopTo = Ship.Loads.CSRHPrescriptive.LoadingConditions.Count, i = 0; i < loopTo; i++)
            {
                GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition = null;
                loadCondition = Ship.Loads.CSRHPrescriptive.LoadingConditions[i];
                // Steel coil conditions take a path whose group entry goes into
                // PrescrCompLoadsSteelCoil, and all others go into PrescrCompLoads; both paths add
                // the condition to PrescrLoadConds.
                if (loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.SteelCoil)
                {
                    //Create a list where each entry is the path from the root to a leaf (ending with a loading condition).
                    SaveLoadCondition(ref PrescrLoadConds, ref PrescrCompLoadsSteelCoil, ref theLC, ref compLoadList, ref geCompLoad, ref loadCondition, Service);
                    //Go through all the compartments and calculate the loads.
                    int j, loopTo1;
                    for (loopTo1 = Compartments.Count, j = 0; j < loopTo1; j++)
                    {
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp = null;
                        comp = Compartments[j];
                        // Compartments with no load in this condition are dropped inside the
                        // helper, so compLoadList holds only loaded ones.
                        AddLoadedCompartments(ref compCSRHLoad, ref compLoad, ref compLoadList, ref loadCondition, ref comp, Service);
                    }
                    // Attaches the list under the group entry SaveLoadCondition already made. If
                    // no compartment was loaded nothing is attached, but that named entry stays in
                    // the steel coil table.
                    AddCompLoads(ref compLoadList, ref geCompLoad, ref noIntactConditions, Service);
                }
                else
                {
                    //Create a list where each entry is the path from the root to a leaf (ending with a loading condition).
                    SaveLoadCondition6e9f7bcd_07aa_449e_8c6d_00f0a284c018(ref PrescrLoadConds, ref theLC, ref compLoadList, ref loadCondition, Service);
                    //Go through all the compartments and calculate the loads.
                    int j, loopTo1;
                    for (loopTo1 = Compartments.Count, j = 0; j < loopTo1; j++)
                    {
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp = null;
                        comp = Compartments[j];
                        AddLoadedCompartments848d63ee_794b_4d62_a16b_4302e35daf6f(ref compCSRHLoad, ref compLoad, ref compLoadList, ref loadCondition, ref comp, Service);
                    }
                    // Unlike the steel coil path, the group entry is created here only when the
                    // list is non-empty. A condition with no loaded compartments therefore leaves
                    // nothing in PrescrCompLoads, though it stays in PrescrLoadConds.
                    AddCompLoadse6e313ec_80d6_4f25_917c_95c71b2a0e9f(ref PrescrCompLoads, ref compLoadList, ref geCompLoad, ref noIntactConditions, ref loadCondition, Service);
                }
            }
            // The flooding list and table are created just before their pass, so whatever the
            // caller passed in for them is discarded.
            Init_FloodingLoads(ref FloodLoadConds, ref FloodCompLoads, Service);
            //Go through all the flooding loading conditions
            int k, loopTo2;
            for (loopTo2 = Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding.Count, k = 0; k < loopTo2; k++)
            {
                GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition floodCondition = null;
                floodCondition = Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding[k];
                Save_FloodedLC(ref FloodLoadConds, ref theLC, ref compLoadList, ref floodCondition, Service);
                //Go through all the compartments and calculate the loads.
                int j, loopTo3;
                for (loopTo3 = Compartments.Count, j = 0; j < loopTo3; j++)
                {
                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp = null;
                    comp = Compartments[j];
                    AddFloodedCompartments(ref compCSRHLoad, ref compLoad, ref compLoadList, ref floodCondition, ref comp, Service);
                }
                // Flooding loads are filed under the child label "Compartment Content", while the
                // prescriptive and fatigue tables use "Compartment Loads"; code reading these
                // tables must look up the matching label.
                AddCompLoads2bcb30b3_1771_47ad_a5d0_c396b2105351(ref FloodCompLoads, ref compLoadList, ref geCompLoad, ref noFloodingConditions, ref floodCondition, Service);
            }
            // Same pattern as flooding, but it reads the CSRHFatigue condition collection instead
            // of CSRHPrescriptive.
            Init_FatigueLoads(ref FatigueLoadConds, ref FatigueCompLoads, Service);
            //Go through all the Fatigue loading conditions.
            int m, loopTo4;
            for (loopTo4 = Ship.Loads.CSRHFatigue.LoadingConditions.Count, m = 0; m < loopTo4; m++)
            {
                GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition fatigueCondition = null;
                fatigueCondition = Ship.Loads.CSRHFatigue.LoadingConditions[m];
                Save_Fatigue_LC(ref FatigueLoadConds, ref theLC, ref compLoadList, ref fatigueCondition, Service);
                //Go through all the compartments and calculate the loads.
                int j, loopTo5;
                for (loopTo5 = Compartments.Count, j = 0; j < loopTo5; j++)
                {
                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp = null;
                    comp = Compartments[j];
                    AddFatigueCompartments(ref compCSRHLoad, ref compLoad, ref compLoadList, ref fatigueCondition, ref comp, Service);
                }
                AddCompLoadsf2bebeae_45df_4e89_862f_7a69ce602216(ref FatigueCompLoads, ref compLoadList, ref geCompLoad, ref noFatigueConditions, ref fatigueCondition, Service);
            }
            // Runs after all three passes, when the counters are final.
            Script12481a8e_10fa_4ca2_8755_7ae04a264b80(ref noIntactConditions, ref noFloodingConditions, ref noFatigueConditions, Service);
            return true;
        }
        /// <summary>
        /// Logs the compartment count, creates the prescriptive outputs and geCompLoad, and zeroes
        /// all three counters. The flooding and fatigue outputs are left alone here; their own Init
        /// methods create them before each pass.
        /// </summary>
        public static bool DeclAndInit(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentList Compartments, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition PrescrLoadConds, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noIntactConditions, ref int noFloodingConditions, ref int noFatigueConditions, IRuleService? Service = null)
        {
            Console.WriteLine("Compartment loads, searching through: " + Compartments.Count + " compartments");
            PrescrCompLoads = new GroupTable();
            PrescrCompLoadsSteelCoil = new GroupTable();
            geCompLoad = new GroupEntry();
            PrescrLoadConds = new ListLoadCondition();
            noIntactConditions = 0;
            noFloodingConditions = 0;
            noFatigueConditions = 0;
            return true;
        }

        /// <summary>
        /// Save step for steel coil conditions. It records the condition in PrescrLoadConds and,
        /// before any loads are known, creates the condition's named entry in the steel coil table.
        /// geCompLoad is pointed at that entry so AddCompLoads can attach to it later.
        /// </summary>
        public static bool SaveLoadCondition(ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition PrescrLoadConds, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.LoadCondition theLC, ref ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition, IRuleService? Service = null)
        {
            theLC = new LoadCondition();
            theLC.CondName = loadCondition.Name;
            theLC.LC = loadCondition;
            PrescrLoadConds.Add(theLC);
            geCompLoad = PrescrCompLoadsSteelCoil.AddGroupEntry(loadCondition.Name, null);
            // A new list per condition keeps the loads of one condition out of the next.
            compLoadList = new ListCompartmentLoad();
            return true;
        }

        /// <summary>
        /// Asks the condition for the compartment's load, and a null result leaves the compartment
        /// out. Each kept entry carries the compartment name, the load object and the condition
        /// name, so it can be read apart from its group.
        /// </summary>
        public static bool AddLoadedCompartments(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compCSRHLoad, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.CompartmentLoad compLoad, ref ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp, IRuleService? Service = null)
        {
            compCSRHLoad = loadCondition.CompartmentLoadFromCompData(comp);
            if (compCSRHLoad is not null)
            {
                compLoad = new CompartmentLoad();
                compLoad.CompName = comp.Name;
                compLoad.Load = compCSRHLoad;
                compLoad.LCName = loadCondition.Name;
                compLoadList.Add(compLoad);
            }
            return true;
        }

        /// <summary>
        /// Relies on geCompLoad having been set by SaveLoadCondition for the same condition. The
        /// counter rises once per condition, not once per compartment.
        /// </summary>
        public static bool AddCompLoads(ref ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noIntactConditions, IRuleService? Service = null)
        {
            if (compLoadList.Count > 0)
            {
                // For example, three loaded compartments give one child holding a three-element
                // array, and noIntactConditions rises by 1.
                geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
                noIntactConditions = noIntactConditions + 1;
            }
            return true;
        }

        /// <summary>
        /// Save step for non-steel-coil prescriptive conditions. It records the condition and
        /// starts an empty list but touches no group table; filing waits until the loads are known.
        /// </summary>
        public static bool SaveLoadCondition6e9f7bcd_07aa_449e_8c6d_00f0a284c018(ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition PrescrLoadConds, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.LoadCondition theLC, ref ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition, IRuleService? Service = null)
        {
            theLC = new LoadCondition();
            theLC.CondName = loadCondition.Name;
            theLC.LC = loadCondition;
            PrescrLoadConds.Add(theLC);
            compLoadList = new ListCompartmentLoad();
            return true;
        }

        /// <summary>
        /// Same filtering as AddLoadedCompartments, applied to non-steel-coil conditions.
        /// </summary>
        public static bool AddLoadedCompartments848d63ee_794b_4d62_a16b_4302e35daf6f(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compCSRHLoad, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.CompartmentLoad compLoad, ref ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp, IRuleService? Service = null)
        {
            compCSRHLoad = loadCondition.CompartmentLoadFromCompData(comp);
            if (compCSRHLoad is not null)
            {
                compLoad = new CompartmentLoad();
                compLoad.CompName = comp.Name;
                compLoad.Load = compCSRHLoad;
                compLoad.LCName = loadCondition.Name;
                compLoadList.Add(compLoad);
            }
            return true;
        }

        /// <summary>
        /// Creates the condition's group entry and its child together, only when at least one
        /// compartment was loaded. geCompLoad is reassigned only inside that branch, so after an
        /// empty condition it still refers to an earlier entry.
        /// </summary>
        public static bool AddCompLoadse6e313ec_80d6_4f25_917c_95c71b2a0e9f(ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads, ref ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noIntactConditions, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition, IRuleService? Service = null)
        {
            if (compLoadList.Count > 0)
            {
                geCompLoad = PrescrCompLoads.AddGroupEntry(loadCondition.Name, null);
                geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
                noIntactConditions = noIntactConditions + 1;
            }
            return true;
        }

        /// <summary>
        /// Creates the flooding condition list and table, once, before the flooding loop.
        /// </summary>
        public static bool Init_FloodingLoads(ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FloodLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FloodCompLoads, IRuleService? Service = null)
        {
            FloodLoadConds = new ListLoadCondition();
            FloodCompLoads = new GroupTable();
            return true;
        }

        /// <summary>
        /// Records the flooding condition whether or not any compartment turns out to be loaded,
        /// and starts its empty compartment list.
        /// </summary>
        public static bool Save_FloodedLC(ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FloodLoadConds, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.LoadCondition theLC, ref ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition floodCondition, IRuleService? Service = null)
        {
            theLC = new LoadCondition();
            theLC.CondName = floodCondition.Name;
            theLC.LC = floodCondition;
            FloodLoadConds.Add(theLC);
            compLoadList = new ListCompartmentLoad();
            return true;
        }

        /// <summary>
        /// Same null filtering as the prescriptive add steps, applied to a flooding condition.
        /// </summary>
        public static bool AddFloodedCompartments(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compCSRHLoad, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.CompartmentLoad compLoad, ref ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition floodCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp, IRuleService? Service = null)
        {
            compCSRHLoad = floodCondition.CompartmentLoadFromCompData(comp);
            if (compCSRHLoad is not null)
            {
                compLoad = new CompartmentLoad();
                compLoad.CompName = comp.Name;
                compLoad.Load = compCSRHLoad;
                compLoad.LCName = floodCondition.Name;
                compLoadList.Add(compLoad);
            }
            return true;
        }

        /// <summary>
        /// Files only non-empty lists, so FloodCompLoads can hold fewer groups than FloodLoadConds
        /// holds conditions. For example, four flooding conditions where one loads no compartment
        /// give four list entries, three groups and noFloodingConditions of 3.
        /// </summary>
        public static bool AddCompLoads2bcb30b3_1771_47ad_a5d0_c396b2105351(ref GALDALOR.ShipRules.Common.GroupTable FloodCompLoads, ref ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noFloodingConditions, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition floodCondition, IRuleService? Service = null)
        {
            if (compLoadList.Count > 0)
            {
                geCompLoad = FloodCompLoads.AddGroupEntry(floodCondition.Name, null);
                geCompLoad.AddGroupEntry("Compartment Content", compLoadList.ToArray());
                noFloodingConditions = noFloodingConditions + 1;
            }
            return true;
        }

        /// <summary>
        /// Creates the fatigue condition list and table before the fatigue loop.
        /// </summary>
        public static bool Init_FatigueLoads(ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FatigueLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads, IRuleService? Service = null)
        {
            FatigueLoadConds = new ListLoadCondition();
            FatigueCompLoads = new GroupTable();
            return true;
        }

        /// <summary>
        /// Records the fatigue condition in FatigueLoadConds whatever its loads, and starts a fresh
        /// compartment list for it.
        /// </summary>
        public static bool Save_Fatigue_LC(ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FatigueLoadConds, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.LoadCondition theLC, ref ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition fatigueCondition, IRuleService? Service = null)
        {
            theLC = new LoadCondition();
            theLC.CondName = fatigueCondition.Name;
            theLC.LC = fatigueCondition;
            FatigueLoadConds.Add(theLC);
            compLoadList = new ListCompartmentLoad();
            return true;
        }

        /// <summary>
        /// Same null filtering as the other add steps, applied to a fatigue condition.
        /// </summary>
        public static bool AddFatigueCompartments(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compCSRHLoad, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.CompartmentLoad compLoad, ref ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition fatigueCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData comp, IRuleService? Service = null)
        {
            compCSRHLoad = fatigueCondition.CompartmentLoadFromCompData(comp);
            if (compCSRHLoad is not null)
            {
                compLoad = new CompartmentLoad();
                compLoad.CompName = comp.Name;
                compLoad.Load = compCSRHLoad;
                compLoad.LCName = fatigueCondition.Name;
                compLoadList.Add(compLoad);
            }
            return true;
        }

        /// <summary>
        /// Creates the group entry and its "Compartment Loads" child only for a non-empty list, and
        /// then counts the condition.
        /// </summary>
        public static bool AddCompLoadsf2bebeae_45df_4e89_862f_7a69ce602216(ref GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads, ref ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noFatigueConditions, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition fatigueCondition, IRuleService? Service = null)
        {
            if (compLoadList.Count > 0)
            {
                geCompLoad = FatigueCompLoads.AddGroupEntry(fatigueCondition.Name, null);
                geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
                noFatigueConditions = noFatigueConditions + 1;
            }
            return true;
        }

        /// <summary>
        /// Writes one console line per category with a nonzero count, so a category in which no
        /// condition loaded any compartment prints nothing.
        /// </summary>
        public static bool Script12481a8e_10fa_4ca2_8755_7ae04a264b80(ref int noIntactConditions, ref int noFloodingConditions, ref int noFatigueConditions, IRuleService? Service = null)
        {
            if (noIntactConditions > 0)
            {
                Console.WriteLine("Number of intact conditions: " + noIntactConditions);
            }
            if (noFloodingConditions > 0)
            {
                Console.WriteLine("Number of flooding conditions: " + noFloodingConditions);
            }
            if (noFatigueConditions > 0)
            {
                Console.WriteLine("Number of fatigue conditions: " + noFatigueConditions);
            }
            return true;
        }
    }
}
