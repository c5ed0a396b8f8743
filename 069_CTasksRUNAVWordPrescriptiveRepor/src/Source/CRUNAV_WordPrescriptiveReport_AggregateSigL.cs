/*
 * Picks, for the given XPosMM, the four longitudinal stress requirements with the smallest
 * remaining margin: bottom and equivalent deck line, each for sagging and hogging. RunLinkCompiled
 * creates an empty list and passes it, the two paths and XPosMM to a ReadRuleObjectsFromHDF5 task
 * through a shared execution context. It then reads the list back from that context under the same
 * key. Only when at least four entries come back does Save_largest fill HGreq and set anyResults.
 * With fewer entries, both ref outputs keep whatever the caller passed in.
 */
using Allegro.TaskExecution;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source;

public class CRUNAV_WordPrescriptiveReport_AggregateSigL: TaskDiagramBase
{
    // F:X!  /GENERATOR/GENERATOR/LANGUAGE['fortran']/_:P-equals
    public static bool DeclareAndInit80c61f89_7b39_49a1_8b71_38575d05345a(ref ListSigmaLRequirement sigLArray, ref double currUtilization, ref SigmaLRequirement nullReq, IRuleService Service = null)
    {
        sigLArray = new ListSigmaLRequirement();
        currUtilization = 0.0;
        // nullReq is a placeholder requirement with zero stresses and the text N/A in
        // RequirementOK.
        nullReq = new SigmaLRequirement
        {
            Sigma_L = 0.0, Sigma_L_perm = 0.0, RequirementOK = "N/A"
        };
        return true;
    }
    //  F:X!   /GENERATOR/GENERATOR/LANGUAGE['fortran']/_:P-equals
    public static bool Save_largestf07ffba4_76a9_4e8e_8035_ea3625375985(ref HGReq HGreq, ref bool anyResults, ref ListSigmaLRequirement sigLArray, ref int i, IRuleService Service = null)
    {
        // anyResults is set before any comparison, so it is true whenever this method runs, even
        // if no entry past the first four exists.
        anyResults = true;
        // The first four entries seed the four slots by index alone, with no check of their
        // Position or SagHogCreHol. The caller's Count >= 4 guard is what keeps indexes 0 to 3 in
        // range.
        HGreq.SigLBotSag = sigLArray[0];
        HGreq.SigLBotHog = sigLArray[1];
        HGreq.SigLEqDkSag = sigLArray[2];
        HGreq.SigLEqDkHog = sigLArray[3];
        
        // Only entries from index 4 onward are compared. i is the caller's variable passed by ref
        // and ends equal to sigLArray.Count.
        for(i = 4; i < sigLArray.Count; i+=1)
        {
            // Margin is Sigma_L_perm minus Sigma_L, and only a strictly smaller margin replaces
            // the held entry. Example: the held entry has perm 150 and actual 120, a margin of 30;
            // a candidate with 140 and 120 has a margin of 20 and takes the slot. On equal margins
            // the earlier entry stays.
            if (sigLArray[i].Position == "Bottom" && sigLArray[i].SagHogCreHol == "Sagging" &&
                (sigLArray[i].Sigma_L_perm-sigLArray[i].Sigma_L) < (HGreq.SigLBotSag.Sigma_L_perm - HGreq.SigLBotSag.Sigma_L))
            {
                HGreq.SigLBotSag = sigLArray[i];
            }
            if (sigLArray[i].Position == "Bottom" && sigLArray[i].SagHogCreHol == "Hogging" && (sigLArray[i].Sigma_L_perm-sigLArray[i].Sigma_L) < (HGreq.SigLBotHog.Sigma_L_perm - HGreq.SigLBotHog.Sigma_L))
            {
                HGreq.SigLBotHog = sigLArray[i];
            }
        
            // Position and case texts must match exactly and case-sensitively. An entry with any
            // other text never replaces a slot.
            if (sigLArray[i].Position == "Equivalent deck line" && sigLArray[i].SagHogCreHol == "Sagging" &&
                (sigLArray[i].Sigma_L_perm-sigLArray[i].Sigma_L) < (HGreq.SigLEqDkSag.Sigma_L_perm - HGreq.SigLEqDkSag.Sigma_L))
            {
                HGreq.SigLEqDkSag = sigLArray[i];
            }
            if (sigLArray[i].Position == "Equivalent deck line" && sigLArray[i].SagHogCreHol == "Hogging" && (sigLArray[i].Sigma_L_perm-sigLArray[i].Sigma_L) < (HGreq.SigLEqDkHog.Sigma_L_perm - HGreq.SigLEqDkHog.Sigma_L))
            {
                HGreq.SigLEqDkHog = sigLArray[i];
            }
        }
        return true;
    }
    // F:X!   /GENERATOR/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body
    public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref HGReq HGreq, ref bool anyResults, IRuleService Service = null)
    
    {
        // Falls back to GlobalService when no service is passed.
        if (Service == null) Service = GlobalService;
        //Variable declarations
        
        ListSigmaLRequirement sigLArray = null;
        double currUtilization = 0;
        SigmaLRequirement nullReq = null;
        int i = 0;
        
        DeclareAndInit80c61f89_7b39_49a1_8b71_38575d05345a(ref sigLArray, ref currUtilization, ref nullReq, Service);
        
        DualRuleTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
        executionContext["HDF5Path"] = HDF5Path;
        executionContext["HGSPath"] = HGSPath;
        executionContext["sigLArray"] = sigLArray;
        executionContext["XPosMM"] = XPosMM;
      
        // HDF5Group holds the literal text HGSPath, which is the same key under which the HGSPath
        // value was stored in the context.
        ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5Task = new ReadRuleObjectsFromHDF5()
        {
            HDF5Group =  "HGSPath",
            HDF5Table = @"Sigma_L",
            ItemArrayName = "sigLArray",
            ItemType = @"Scripting.SigmaLRequirement",
            ReplaceKeyColumnIndex = 0,
            ReplaceKeyVariableName = "XPosMM",
            RowCount = -1,
            RowIndexFirst = -1
            
        };
        
        
        readRuleObjectsFromHDF5Task.Execute(null, executionContext);
        
        
        
        
        
        
        // The result is taken from the context rather than the local variable, so whatever list
        // the task leaves under sigLArray is the one used.
        sigLArray = (ListSigmaLRequirement)executionContext["sigLArray"];
        //F: X!   /GENERATOR/ASG['GuardNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
        
         
        if (sigLArray.Count >= 4)
        {
            ////F: X!   /GENERATOR/ASG['GuardNode']/GENERATOR/LANGUAGE/PYTHON/MAIN['main/']/_:body -- ret
            Save_largestf07ffba4_76a9_4e8e_8035_ea3625375985(ref  HGreq, ref  anyResults, ref  sigLArray, ref  i, Service);
        }
        
        
        
        // Always returns true. Success or absence of data is reported only through anyResults and
        // HGreq.
        return true;
    }
}
