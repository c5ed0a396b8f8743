/*
 * Finds, among shear requirements read for the given XPosMM, the row with the highest utilization
 * in each of three load-scenario groups. The groups are seagoing (prefix Ex), harbour (Har) and
 * survival (Sur). RunLinkCompiled fills a list through a ReadRuleObjectsFromHDF5 task and a shared
 * execution context, then walks the rows once in order. For each row it reads the scenario,
 * computes the absolute ratio of Tau_hg to Tau_hg_perm, and offers that ratio to each group's
 * running maximum. The winning row indexes are then written into HGreq, or the shared placeholder
 * where a group had no row. An empty list puts the placeholder in all three slots and leaves
 * anyResults untouched.
 */
using System;
using Allegro.TaskExecution;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source;

public class CRUNAV_WordPrescriptiveReport_AggregateTauHg: TaskDiagramBase
{
    // F:X!  /GENERATOR/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool DeclareAndInitcc3f1095_a5e0_4d49_9637_c84a7ff40006(ref ListTauHgRequirement tauHgArray, ref double currUtilization, ref TauHgRequirement nullReq, IRuleService Service = null)
    {
        tauHgArray = new ListTauHgRequirement();
        currUtilization = 0.0;
        // Placeholder used for any group without a matching row. It carries N/A in LoadScenario
        // and RequirementOK and zeros in both stresses.
        nullReq= new TauHgRequirement
        {
            LoadScenario = "N/A", LoadingCondition = "", LoadCase = "", Panel = "", Plate = "", Tau_hg = 0.0, Tau_hg_perm = 0.0, RequirementOK = "N/A"
        };
        return true;
    }
    
    // F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool PrepareResultArray20e6e27c_eed8_41ef_bd82_f4784d0b4977(ref bool anyResults, ref ListTauHgRequirement tauHgArray, ref int nAllReq, ref int iRow, ref int iSaveSea, ref int iSaveHar, ref int iSaveSur, ref double MaxSea, ref double MaxHar, ref double MaxSur, IRuleService Service = null)
    {
        // anyResults becomes true as soon as the list is non-empty, even if no row matches any of
        // the three prefixes.
        anyResults = true;
        // The row count is captured once, so the loop bound is fixed before iteration starts.
        nAllReq = tauHgArray.Count;
        iRow = 0;
        // -1 marks that no row has been saved for a group yet. Save_largest tests for exactly this
        // value.
        iSaveSea = -1;
        iSaveHar = -1;
        iSaveSur = -1;
        // The starting maximum is far below any possible value, and utilization is an absolute
        // value and so never negative. The first matching row of a group therefore always becomes
        // its maximum.
        MaxSea = -100000000000000000000.0;
        MaxHar = -100000000000000000000.0;
        MaxSur = -100000000000000000000.0;
        return true;
    }
    
    //  F:X!   /GENERATOR/ASG['ForTwIncNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool CaseInfobb27d335_ebea_4ca4_9594_67ac8363a80d(ref ListTauHgRequirement tauHgArray, ref int iRow, ref string LS, IRuleService Service = null)
    {
        // A null LoadScenario here makes the later StartsWith calls throw.
        LS = tauHgArray[iRow].LoadScenario;
        return true;
    }
    
    //  F:X!   /GENERATOR/ASG['ForTwIncNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Current_utilization99bff67a_d1ad_41f8_9223_760d3d170b3e(ref ListTauHgRequirement tauHgArray, ref double currUtilization, ref int iRow, IRuleService Service = null)
    {
        // Example: Tau_hg = -60 and Tau_hg_perm = 120 give 0.5. A zero Tau_hg_perm gives infinity,
        // which beats any held maximum, or NaN when Tau_hg is also zero, which never does.
        currUtilization = System.Math.Abs(tauHgArray[iRow].Tau_hg / tauHgArray[iRow].Tau_hg_perm);
        return true;
    }
    
    //  F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Save_largest_Seagoingcffaa0e9_5e25_462d_8551_930a5064315d(ref double currUtilization, ref int iRow, ref string LS, ref int iSaveSea, ref double MaxSea, IRuleService Service = null)
    {
        // StartsWith is case-sensitive here. Because the three prefixes differ in their first
        // letter, a row can update at most one group. The strict > keeps the earlier row on ties.
        if (LS.StartsWith("Ex")  && currUtilization > MaxSea)
        {
            MaxSea = currUtilization;
            iSaveSea = iRow;;
        }
        return true;
    }
    
    //  F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Save_largest_Harbourcbccc3dd_babf_4b41_a35f_e77b5a76fdd3(ref double currUtilization, ref int iRow, ref string LS, ref int iSaveHar, ref double MaxHar, IRuleService Service = null)
    {
        if (LS.StartsWith("Har")  && currUtilization > MaxHar)
        {
            // Same rule as the seagoing group, for scenarios starting with Har.
            MaxHar = currUtilization;
            iSaveHar = iRow;
        }
        return true;
    }
    
    //  F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Save_largest_Survival08081a09_f095_4397_b4e2_1dc7d2066493(ref double currUtilization, ref int iRow, ref string LS, ref int iSaveSur, ref double MaxSur, IRuleService Service = null)
    {
        if (LS.StartsWith("Sur")  && currUtilization > MaxSur)
        {
            // Same rule again, for scenarios starting with Sur.
            MaxSur = currUtilization;
            iSaveSur = iRow;
        }
        return true;
    }
    
    // F:X!   /GENERATOR/ASG['ForTwIncNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool iRow__dc1f7f25_72bb_4347_9414_a3931a0553ca(ref int iRow, IRuleService Service = null)
    {
        // This is the only step that advances the loop. Leaving it out of the while body would
        // make RunLinkCompiled loop forever.
        iRow = iRow + 1;
        return true;
    }
    
    //F:X!   /GENERATOR/ASG['ForLoppNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Save_largest631b6f3f_c2f8_480d_8797_3b954bfc1a23(ref HGReq HGreq, ref ListTauHgRequirement tauHgArray, ref TauHgRequirement nullReq, ref int iSaveSea, ref int iSaveHar, ref int iSaveSur, IRuleService Service = null)
    {
        // Each group gets its saved row, or the same nullReq instance when its index is still -1.
        // Several slots can therefore share one placeholder object.
        HGreq.TauHgSea = (iSaveSea > -1) ? tauHgArray[iSaveSea] : nullReq;
        HGreq.TauHgHar = (iSaveHar > -1) ? tauHgArray[iSaveHar] : nullReq;
        HGreq.TauHgSur = (iSaveSur > -1) ? tauHgArray[iSaveSur] : nullReq;
        return true;
    }
    
    // F:X!   /GENERATOR/ASG['ElseNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool Set_NA08471c73_27ff_483c_8650_4caf97c5f4ee(ref HGReq HGreq, ref TauHgRequirement nullReq, IRuleService Service = null)
    {
        // Used when the list is empty. All three slots receive the placeholder.
        HGreq.TauHgSea = nullReq;
        HGreq.TauHgHar = nullReq;
        HGreq.TauHgSur = nullReq;
        return true;
    }
    
    // F:X!   /GENERATOR/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref HGReq HGreq, ref bool anyResults, IRuleService Service = null)
    {
        // Falls back to GlobalService when no service is passed.
        if (Service == null) Service = GlobalService;
        //Variable declarations
        ListTauHgRequirement tauHgArray = null ;
        double currUtilization = 0 ;
        TauHgRequirement nullReq = null ;
        
        
        // Running this first puts a non-null empty list into the context before the read task
        // executes.
        DeclareAndInitcc3f1095_a5e0_4d49_9637_c84a7ff40006(ref tauHgArray, ref currUtilization, ref nullReq, Service);
        
        DualRuleTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
        executionContext["HDF5Path"] = HDF5Path;
        executionContext["HGSPath"] = HGSPath;
        executionContext["tauHgArray"] = tauHgArray;
        executionContext["XPosMM"] = XPosMM;
        // This read differs from the Sigma_L read in its table, item type and
        // ReplaceKeyColumnIndex, which is 4 here.
        ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5Task = new ReadRuleObjectsFromHDF5()
        {
            HDF5Group =  "HGSPath",
            HDF5Table = @"Tau_hg",
            ItemArrayName = "tauHgArray",
            ItemType = @"Scripting.TauHgRequirement",
            ReplaceKeyColumnIndex = 4,
            ReplaceKeyVariableName = "XPosMM",
            RowCount = -1,
            RowIndexFirst = -1
            
        };
        
        
        readRuleObjectsFromHDF5Task.Execute(null, executionContext);
        
        
        
        
        // The list the task leaves under the tauHgArray key replaces the local one.
        tauHgArray = (ListTauHgRequirement)executionContext["tauHgArray"];
        
        if ((tauHgArray.Count > 0))
        {
            //initialize
            int nAllReq = 0;
            // These starting values are all overwritten by PrepareResultArray before the loop
            // reads them.
            int iRow = 0;
            string LS = "";
            int iSaveSea = 0, iSaveHar = 0, iSaveSur = 0;
            double MaxSea = 0, MaxHar = 0, MaxSur = 0;
            
            ////F: X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
            PrepareResultArray20e6e27c_eed8_41ef_bd82_f4784d0b4977(ref  anyResults, ref  tauHgArray, ref  nAllReq, ref  iRow, ref  iSaveSea, ref  iSaveHar, ref  iSaveSur, ref  MaxSea, ref  MaxHar, ref  MaxSur, Service);
            //cycle through all actual cases
            while (iRow < nAllReq)
            {
                //F:X!   /GENERATOR/ASG['ForTwIncNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
                CaseInfobb27d335_ebea_4ca4_9594_67ac8363a80d(ref  tauHgArray, ref  iRow, ref  LS, Service);
                
                //Set current utilization
                
                //F:X!   /GENERATOR/ASG['ForTwIncNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
                Current_utilization99bff67a_d1ad_41f8_9223_760d3d170b3e(ref  tauHgArray, ref  currUtilization, ref  iRow, Service);
                
                //save maximum sea/harbour/survival case
                
                //F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
                Save_largest_Seagoingcffaa0e9_5e25_462d_8551_930a5064315d(ref  currUtilization, ref  iRow, ref  LS, ref  iSaveSea, ref  MaxSea, Service);
                
                 
                //F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
                Save_largest_Harbourcbccc3dd_babf_4b41_a35f_e77b5a76fdd3(ref  currUtilization, ref  iRow, ref  LS, ref  iSaveHar, ref  MaxHar, Service);
                
                                 
                 
                //F:X!   /GENERATOR/ASG['IfNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
                Save_largest_Survival08081a09_f095_4397_b4e2_1dc7d2066493(ref  currUtilization, ref  iRow, ref  LS, ref  iSaveSur, ref  MaxSur, Service);
                
                
                //move to next line
                
                //F:X!   /GENERATOR/ASG['ForTwIncNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
                iRow__dc1f7f25_72bb_4347_9414_a3931a0553ca(ref  iRow, Service);
            }
            
            
            
            //save results
            
            //F:X!   /GENERATOR/ASG['ForLoppNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
            Save_largest631b6f3f_c2f8_480d_8797_3b954bfc1a23(ref  HGreq, ref  tauHgArray, ref  nullReq, ref  iSaveSea, ref  iSaveHar, ref  iSaveSur, Service);
        }
        else
        {
            //F:X!   /GENERATOR/ASG['ElseNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
            Set_NA08471c73_27ff_483c_8650_4caf97c5f4ee(ref  HGreq, ref  nullReq, Service);
        }
        // Always returns true.
        return true;
    }
}
