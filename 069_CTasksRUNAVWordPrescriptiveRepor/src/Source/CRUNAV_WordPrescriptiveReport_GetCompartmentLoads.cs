/*
 * Builds the compartment-load tables for a report from the ship's prescriptive loading conditions
 * and flooding conditions. RunLinkCompiled first runs the intact conditions, then the flooding
 * ones, in two passes of the same shape. For each condition, a record goes into a list and a named
 * group entry goes into a GroupTable. Each compartment that yields a load under that condition is
 * then gathered into a fresh list. That list is attached under the condition's entry only if it is
 * non-empty, and only then does the matching counter rise. All four result collections are new
 * objects returned through the ref parameters, and the two counters are finally written to the
 * console when non-zero.
 */
using System;
using Allegro.TaskExecution;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using CompartmentLoad = CTasks_RUNAV_WordPrescriptiveReport.Interfaces.CompartmentLoad;



namespace CTasks_RUNAV_WordPrescriptiveReport.Source;

/// <summary>
/// Every method returns true, and RunLinkCompiled ignores these return values.
/// </summary>
public class CRUNAV_WordPrescriptiveReport_GetCompartmentLoads: TaskDiagramBase
{
    // -- ---- F:X!   /GENERATOR/GENERATOR/LANGUAGE['fortran']/_:P-equals
    public static bool DeclAndInit(ref ListLoadCondition PrescrLoadConds, ref GroupTable PrescrCompLoads, ref GroupEntry geCompLoad, ref int noIntactConditions, ref int noFloodingConditions, IRuleService Service = null)
    {
        // Replaces whatever tables the caller passed in, so results never mix with earlier
        // contents.
        PrescrCompLoads = new GroupTable();
        geCompLoad = new GroupEntry();
        PrescrLoadConds = new ListLoadCondition();
        // Both counters count only conditions that end up with at least one compartment load, not
        // all conditions.
        noIntactConditions = 0;
        noFloodingConditions = 0;
        return true;
    }
    
    // -- ---- F:X!   /GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool SaveLoadCondition(ref ListLoadCondition PrescrLoadConds, ref GroupTable PrescrCompLoads, ref LoadCondition theLC, ref ListCompartmentLoad compLoadList, ref GroupEntry geCompLoad, ref RUNAVLoadingCondition loadCondition, IRuleService Service = null)
    {
        // Every condition gets a record and a group entry, including those with no loaded
        // compartment.
        theLC = new LoadCondition()
        {
            CondName = loadCondition.Name, LC = loadCondition
        };
        
        PrescrLoadConds.Add(theLC);
        // The entry is created with a null value and holds the condition's name. The compartment
        // list is added beneath it later by AddCompLoads.
        geCompLoad = PrescrCompLoads.AddGroupEntry(loadCondition.Name, null);
        // A new list for each condition keeps compartments from leaking into the next condition's
        // entry. This is why this step must run before the compartment loop.
        compLoadList = new ListCompartmentLoad();
        return true;
    }
    
    //  -- ---- F:X!   /GENERATOR/ASG['ForLoppNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool AddLoadedCompartments(ref RUNAVCompartmentLoad compRUNAVLoad, ref CompartmentLoad compLoad, ref ListCompartmentLoad compLoadList, ref RUNAVLoadingCondition loadCondition, ref RUNAVCompartmentData comp, IRuleService Service = null)
    {
        // A null result means the compartment has no load in this condition and is skipped.
        compRUNAVLoad = loadCondition.CompartmentLoadFromCompData(comp);
        if (compRUNAVLoad != null)
        {
            // Each item records the compartment name, the load and the condition name, so it can
            // be read without its parent entry.
            compLoad = new CompartmentLoad
            {
                CompName = comp.Name, Load = compRUNAVLoad, LCName = loadCondition.Name
            };
            
            compLoadList.Add(compLoad);
        }
        return true;
    }
    
    // -- ---- F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool AddCompLoads(ref ListCompartmentLoad compLoadList, ref GroupEntry geCompLoad, ref int noIntactConditions, IRuleService Service = null)
    {
        if (compLoadList.Count > 0)
        {
            // Empty lists are not attached, so such a condition keeps its entry but has no
            // Compartment Loads child.
            geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
            noIntactConditions += 1;
        }
        return true;
    }
    
    // -- ---- F:X!   /GENERATOR/ASG['ForLoppNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Init_FloodingLoads(ref ListLoadCondition FloodLoadConds, ref GroupTable FloodCompLoads, IRuleService Service = null)
    {
        // Replaces the caller's flooding collections, as DeclAndInit does for the intact ones.
        FloodLoadConds = new ListLoadCondition();
        FloodCompLoads = new GroupTable();
        return true;
    }
    
    // -- ---- F:X!   /GENERATOR/ASG['ForLoppNode2']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Save_FloodedLC(ref ListLoadCondition FloodLoadConds, ref GroupTable FloodCompLoads, ref LoadCondition theLC, ref ListCompartmentLoad compLoadList, ref GroupEntry geCompLoad, ref RUNAVLoadingCondition floodCondition, IRuleService Service = null)
    {
        // Mirrors SaveLoadCondition but writes into the flooding list and table.
        theLC = new LoadCondition()
        {
            CondName = floodCondition.Name, LC = floodCondition
        };
        
        FloodLoadConds.Add(theLC);
        geCompLoad = FloodCompLoads.AddGroupEntry(floodCondition.Name, null);
        // A fresh list is needed again here. Without it, compartments from the last intact
        // condition would carry into the first flooding condition.
        compLoadList = new ListCompartmentLoad();
        return true;
    }
    
    // -- ---- F:X!   /GENERATOR/ASG['ForLoppNode3']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool AddFloodedCompartments(ref RUNAVCompartmentLoad compRUNAVLoad, ref CompartmentLoad compLoad, ref ListCompartmentLoad compLoadList, ref RUNAVLoadingCondition floodCondition, ref RUNAVCompartmentData comp, IRuleService Service = null)
    {
        // A null result skips the compartment, as in the intact pass.
        compRUNAVLoad = floodCondition.CompartmentLoadFromCompData(comp);
        if (compRUNAVLoad != null)
        {
            compLoad = new CompartmentLoad
            {
                CompName = comp.Name, Load = compRUNAVLoad, LCName = floodCondition.Name
            };
            
            compLoadList.Add(compLoad);
        }
        return true;
    }
    
    //  -- ---- F:X!   /GENERATOR/ASG['IfNode2']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool AddCompLoads528b8e42_d214_41fa_a14c_fa38536161f4(ref ListCompartmentLoad compLoadList, ref GroupEntry geCompLoad, ref int noFloodingConditions, IRuleService Service = null)
    {
        if (compLoadList.Count > 0)
        {
            // Flooding conditions use the child name Compartment Content, while intact ones use
            // Compartment Loads. Code reading these tables must use the matching name.
            geCompLoad.AddGroupEntry("Compartment Content", compLoadList.ToArray());
            noFloodingConditions += 1;
        }
        return true;
    }
    
    // -- ---- F:X!   /GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Scriptc6b0717c_6bc5_4b47_8c45_89a537cd5672(ref int noIntactConditions, ref int noFloodingConditions, IRuleService Service = null)
    {
        // Nothing is printed for a counter that is zero.
        if (noIntactConditions > 0)
            Console.WriteLine("Number of intact conditions: " + noIntactConditions);
        if (noFloodingConditions > 0)
            Console.WriteLine("Number of flooding conditions: " + noFloodingConditions);
        return true;
    }
    
    // -- ---- F:X!   /GENERATOR/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool RunLinkCompiled(ref Ship Ship, ref RUNAVCompartmentList Compartments, ref ListLoadCondition PrescrLoadConds, ref GroupTable PrescrCompLoads, ref ListLoadCondition FloodLoadConds, ref GroupTable FloodCompLoads, IRuleService Service = null)
    {
        // Falls back to GlobalService when no service is passed.
        if (Service == null) Service = GlobalService;
        
        //Variable declarations
        RUNAVCompartmentLoad compRUNAVLoad = null ;
        // These locals are scratch slots that the helpers overwrite on each call through ref.
        // theLC, compRUNAVLoad and compLoad hold only the last item handled.
        LoadCondition theLC = null ;
        CompartmentLoad compLoad = null ;
        ListCompartmentLoad compLoadList = null ;
        GroupEntry geCompLoad = null ;
        int noIntactConditions = 0 ;
        int noFloodingConditions = 0 ;
        // geCompLoad is set to a fresh GroupEntry here, but SaveLoadCondition replaces it before
        // any use.
        DeclAndInit(ref PrescrLoadConds, ref PrescrCompLoads, ref geCompLoad, ref noIntactConditions, ref noFloodingConditions, Service);
        
        // Each condition is checked against every compartment. Example: 3 conditions and 10
        // compartments make 30 load lookups in this pass.
        int nLoadCond = Ship.Loads.RUNAVPrescriptive.AllLoadingConditions.Count;
        for (int iLoadCond = 0; iLoadCond < nLoadCond; iLoadCond++)
        {
            RUNAVLoadingCondition thisCond = Ship.Loads.RUNAVPrescriptive.AllLoadingConditions[iLoadCond];
            
            // -- ---- F:X-- ------ F:X!   /GENERATOR/LANGUAGE/PYTHON/MAIN[\"main/\"]/_:body -- ret
            SaveLoadCondition(ref PrescrLoadConds, ref PrescrCompLoads, ref theLC, ref compLoadList, ref geCompLoad, ref thisCond, Service);
            
            int nComp = Compartments.Count;
            for (int iComp = 0; iComp < nComp; iComp++)
            {
                // After the inner loop, AddCompLoads attaches the gathered list to the current
                // condition's entry and counts the condition if the list is non-empty.
                RUNAVCompartmentData thisComp = Compartments[iComp];
                
                // -- ---- F:X-- ------ F:X-- ------ -- F:X!   /GENERATOR/ASG[\"ForLoppNode\"]/GENERATOR/LANGUAGE/PYTHON/MAIN[\"main/\"]/_:body -- ret
                AddLoadedCompartments(ref compRUNAVLoad, ref compLoad, ref compLoadList, ref thisCond, ref thisComp, Service);
            }
            
            // -- ---- F:X-- ------ F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
            AddCompLoads(ref compLoadList, ref geCompLoad, ref noIntactConditions, Service);
        }
        
        // -- ---- F:X-- ---- F:X!   /GENERATOR/ASG['ForLoppNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
        Init_FloodingLoads(ref FloodLoadConds, ref FloodCompLoads, Service);
        
        // The flooding pass repeats the intact pass over LoadingConditionsFlooding. It reuses the
        // same scratch variables, which are reset per condition by Save_FloodedLC.
        int nLoadCondFlooding = Ship.Loads.RUNAVPrescriptive.LoadingConditionsFlooding.Count;
        for (int iLoadCond = 0; iLoadCond < nLoadCondFlooding; iLoadCond++)
        {
            RUNAVLoadingCondition thisCond = Ship.Loads.RUNAVPrescriptive.LoadingConditionsFlooding[iLoadCond];
            
            // -- ---- F:X-- ---------- F:X!   /GENERATOR/ASG['ForLoppNode2']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
            Save_FloodedLC(ref FloodLoadConds, ref FloodCompLoads, ref theLC, ref compLoadList, ref geCompLoad, ref thisCond, Service);
            
            int nComp = Compartments.Count;
            for (int iComp = 0; iComp < nComp; iComp++)
            {
                RUNAVCompartmentData thisComp = Compartments[iComp];
                
                // -- ---- F:X-- ------ F:X-- ------ -- F:X!   /GENERATOR/ASG[\"ForLoppNode3\"]/GENERATOR/LANGUAGE/PYTHON/MAIN[\"main/\"]/_:body -- ret
                AddFloodedCompartments(ref compRUNAVLoad, ref compLoad, ref compLoadList, ref thisCond, ref thisComp, Service);
            }
            
            // -- ---- F:X-- ------ F:X!   /GENERATOR/ASG[\"IfNode2\"]/GENERATOR/LANGUAGE/PYTHON/MAIN[\"main/\"]/_:body -- ret
            AddCompLoads528b8e42_d214_41fa_a14c_fa38536161f4(ref compLoadList, ref geCompLoad, ref noFloodingConditions, Service);
        }
        
        // -- ---- F:X-- ---- -- -- F:X!   /GENERATOR/LANGUAGE/PYTHON/MAIN[\"main/\"]/_:body -- ret
        Scriptc6b0717c_6bc5_4b47_8c45_89a537cd5672(ref noIntactConditions, ref noFloodingConditions, Service);
        // Always returns true. The results reach the caller only through the four ref collections.
        return true;
    }
}
