/*
 * Computes the fatigue result for one FEM hot spot and can optionally store the results in an HDF5
 * file. It first builds the HDF5 group path from the hot spot's identity and position. It then
 * prepares the stress read-out geometry according to the hot spot type. Next it runs the
 * load-condition loop, which fills the four sigma_max values, and then the fatigue task, which
 * consumes them. Finally it marks the hot spot as passing or failing and, when requested, merges
 * the hot spot, load conditions and load cases into HDF5 tables. Each step reads what the previous
 * one left on theHotSpot, so the call order matters.
 */
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;


namespace Scripting
{
    public class CCSRH_FEMFatigue_CalculateFEMFatigue : TaskDiagramBase
    {
        /// <summary>
        /// Every argument is passed by ref, so changes made by the sub-tasks reach the caller,
        /// including a new FEMfatigueGroup path and any replaced hot spot, element list or
        /// load-condition list. The method always returns true.
        /// </summary>
        public static bool RunLinkCompiled(ref bool bAdd2HDF5, ref ListFEMLoadCondition theLoadConds, ref ListString loadCaseList, ref FEMHotSpot theHotSpot, ref int ruleEdition, ref RuleErrorList ErrorList, ref ListFileFEMstresses stressList, ref ListFEMElementData elementList, ref double elementWidth, ref ListFEMLoadCase allLoadCases, ref string HDF5Path, ref string FEMfatigueGroup, IRuleService Service = null)
        {
			// When no service is given, the inherited GlobalService is used and then passed on to
			// every sub-task.
			if (Service == null)
                Service = GlobalService;

            //Task-local variables
            ListFEMHotSpot HSarr = null;


            // The four stress maxima start at zero and are passed by ref first into the
            // load-condition loop and then into the fatigue task, so the fatigue task sees
            // whatever the loop left in them.
            double sigma_max1 = (double)0;
            double sigma_max2 = (double)0;
            double sigma_max1Left = (double)0;
            double sigma_max2Left = (double)0;

            // Only serves as scratch space for HDF5Spec while it builds the group path.
            string HStag =  (string)"";

            Script4197ad2d_9f9b_46d4_9cbf_530bf89ac1d6(Service);
            // This call overwrites the caller's FEMfatigueGroup before anything else runs, so both
            // the HDF5 writes and the caller see the per-hot-spot path.
            HDF5Spec(ref theHotSpot, ref FEMfatigueGroup, ref HStag, Service);

            // HG_Bot and HG_Deadwood hot spots skip every geometry step, so their x_shift and beta
            // keep whatever values they already carried.
            if ((theHotSpot.HSlocNo != FEMFatigueHotSpotType.HG_Bot) && (theHotSpot.HSlocNo != FEMFatigueHotSpotType.HG_Deadwood))
            {
                if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.Intersection)
                {
                    //Call Task '@CCSRH_FEMFatigue_IntersectionsOnWeb', defined by DETAIL 'CCSRH_FEMFatigue_IntersectionsOnWeb_190001'
FEMHotSpot IN1_HS_0;
IN1_HS_0 = null;
// The hot spot is copied into a local, passed by ref and copied back, so if the intersection task
// assigns a different hot spot object, the rest of this method uses the new one.
IN1_HS_0 = theHotSpot;
Call_CCSRH_FEMFatigue_IntersectionsOnWeb_190001(ref IN1_HS_0, Service);
theHotSpot = IN1_HS_0;

                    //Call ended
                }
                else if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.KnuckleT)
                {
                    //Call Task '@CalcXshift', defined by DETAIL 'CalcXshift'
double OU1_Xshift_Call0;
OU1_Xshift_Call0 = (double)0;
// The shift is stored on theHotSpot inside CalcXshift; the local output variable is not read
// again.
CalcXshift(ref theHotSpot, ref OU1_Xshift_Call0, Service);

                    //Call ended
                    //Call Task '@Get_beta', defined by DETAIL 'Get_beta'
double OU1_beta_Call1;
OU1_beta_Call1 = (double)0;
// Beta is likewise written to theHotSpot.beta; the local output is only the call's out slot.
Get_beta(ref theHotSpot, ref OU1_beta_Call1, Service);

                    //Call ended
                    //Call Task '@Warning_if_x_wt___t1n50', defined by DETAIL 'Warning_if_x_wt___t1n50'
Warning_if_x_wt___t1n50(ref theHotSpot, ref ErrorList, Service);

                    //Call ended
                }
                else
                {
                    //Call Task '@Set_stress_read_out_point', defined by DETAIL 'Set_stress_read_out_point'
Set_stress_read_out_point(ref theHotSpot, Service);

                    //Call ended
                }
            }

            //Call @CCSRH_FEMFatigue_LoopLoadConditions, defined by DETAIL 'CCSRH_FEMFatigue_LoopLoadConditions_190001'
ListFEMElementData OU1_elementList_Call2;
OU1_elementList_Call2 = (ListFEMElementData)null;
OU1_elementList_Call2 = elementList;

// The loop task fills the sigma_max values and may replace the element list; the copy back below
// hands any new list to the caller.
Call_CCSRH_FEMFatigue_LoopLoadConditions_190001(ref theLoadConds, ref loadCaseList, ref theHotSpot, ref ErrorList, ref stressList, ref elementWidth, ref allLoadCases, ref sigma_max1, ref sigma_max2, ref sigma_max1Left, ref sigma_max2Left, ref OU1_elementList_Call2, Service);
elementList = OU1_elementList_Call2;
            //Call ended
            //Call @CCSRH_FEMFatigue_FEMfatigue, defined by DETAIL 'CCSRH_FEMFatigue_FEMfatigue_190001'
ListFEMLoadCondition OU1_LoadConds_Call3;
OU1_LoadConds_Call3 = (ListFEMLoadCondition)null;
OU1_LoadConds_Call3 = theLoadConds;

// This step must come after the loop, because it reads the sigma_max values the loop produced; any
// load-condition list it returns replaces the caller's list.
Call_CCSRH_FEMFatigue_FEMfatigue_190001(ref theHotSpot, ref allLoadCases, ref sigma_max1, ref sigma_max2, ref sigma_max1Left, ref sigma_max2Left, ref OU1_LoadConds_Call3, Service);
theLoadConds = OU1_LoadConds_Call3;
            //Call ended
            //Call Task '@Update_HotSpot', defined by DETAIL 'Update_HotSpot'
Update_HotSpot(ref theHotSpot, ref HSarr, Service);

            //Call ended
            #region Write list objects to HDF5 file
            if (bAdd2HDF5 == true)
            {
                // Each table gets its own context holding the file path, the group path and one
                // item list. HDF5Group and ItemArrayName name keys of that context, and all three
                // writes use merge mode.
                DualRuleTaskExecutionContext Cont = new DualRuleTaskExecutionContext();
                Cont["HDF5Path"] = HDF5Path;
                Cont["FEMfatigueGroup"] = FEMfatigueGroup;
                Cont["HSarr"] = HSarr;
                WriteRuleObjectsToHDF5 HDF5_HSarr_Task = new WriteRuleObjectsToHDF5();
                HDF5_HSarr_Task.HDF5Group = "FEMfatigueGroup";
                HDF5_HSarr_Task.HDF5Table = "HotSpot";
                HDF5_HSarr_Task.ItemArrayName = "HSarr";
                HDF5_HSarr_Task.ItemType = "FEMHotSpot";
                HDF5_HSarr_Task.ReplaceKeyColumnIndex = -1;
                HDF5_HSarr_Task.ReplaceRemoveRows = false;
                HDF5_HSarr_Task.RowCount = -1;
                HDF5_HSarr_Task.RowIndexFirst = -1;
                HDF5_HSarr_Task.Mode = HDF5Mode.HDF5_Merge;
                HDF5_HSarr_Task.Execute(null, Cont);

                // The load conditions are written as they stand after the fatigue task has run.
                DualRuleTaskExecutionContext Cont1 = new DualRuleTaskExecutionContext();
                Cont1["HDF5Path"] = HDF5Path;
                Cont1["FEMfatigueGroup"] = FEMfatigueGroup;
                Cont1["theLoadConds"] = theLoadConds;
                WriteRuleObjectsToHDF5 HDF5_theLoadConds_Task = new WriteRuleObjectsToHDF5();
                HDF5_theLoadConds_Task.HDF5Group = "FEMfatigueGroup";
                HDF5_theLoadConds_Task.HDF5Table = "LoadConditions";
                HDF5_theLoadConds_Task.ItemArrayName = "theLoadConds";
                HDF5_theLoadConds_Task.ItemType = "FEMLoadCondition";
                HDF5_theLoadConds_Task.ReplaceKeyColumnIndex = -1;
                HDF5_theLoadConds_Task.ReplaceRemoveRows = false;
                HDF5_theLoadConds_Task.RowCount = -1;
                HDF5_theLoadConds_Task.RowIndexFirst = -1;
                HDF5_theLoadConds_Task.Mode = HDF5Mode.HDF5_Merge;
                HDF5_theLoadConds_Task.Execute(null, Cont1);

                // allLoadCases is the list that the load-condition loop and the fatigue task
                // worked on.
                DualRuleTaskExecutionContext Cont2 = new DualRuleTaskExecutionContext();
                Cont2["HDF5Path"] = HDF5Path;
                Cont2["FEMfatigueGroup"] = FEMfatigueGroup;
                Cont2["allLoadCases"] = allLoadCases;
                WriteRuleObjectsToHDF5 HDF5_allLoadCases_Task = new WriteRuleObjectsToHDF5();
                HDF5_allLoadCases_Task.HDF5Group = "FEMfatigueGroup";
                HDF5_allLoadCases_Task.HDF5Table = "LoadCases";
                HDF5_allLoadCases_Task.ItemArrayName = "allLoadCases";
                HDF5_allLoadCases_Task.ItemType = "FEMLoadCase";
                HDF5_allLoadCases_Task.ReplaceKeyColumnIndex = -1;
                HDF5_allLoadCases_Task.ReplaceRemoveRows = false;
                HDF5_allLoadCases_Task.RowCount = -1;
                HDF5_allLoadCases_Task.RowIndexFirst = -1;
                HDF5_allLoadCases_Task.Mode = HDF5Mode.HDF5_Merge;
                HDF5_allLoadCases_Task.Execute(null, Cont2);
            }
            #endregion
            return true;//Dummy value
        }
		
		/// <summary>
		/// Shared rule library instance; CalcXshift and Get_beta call their formulas through it.
		/// </summary>
		public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
		
        /// <summary>
        /// Has no body beyond returning true, so calling it first in RunLinkCompiled changes no
        /// state.
        /// </summary>
        public static bool Script4197ad2d_9f9b_46d4_9cbf_530bf89ac1d6(IRuleService Service = null)
        {
          return true;
        }

        /// <summary>
        /// Set static HDF5 element specifications.
        /// </summary>
        public static bool HDF5Spec(ref FEMHotSpot theHotSpot, ref string FEMfatigueGroup, ref string HStag, IRuleService Service = null)
        {
          // Builds a readable tag, for example ID "HS1", location "Web", XPos 10.5, Y 2, Z 3 gives
          // "HS1, Web X:10.5_Y:2_Z:3". The numbers are formatted with double.ToString(), so the
          // decimal separator follows the current culture.
          HStag = theHotSpot.HotSpotID;
          HStag = HStag + ", " + theHotSpot.HSlocation ;
          HStag = HStag + " X:" + theHotSpot.XPos.ToString(); 
          HStag = HStag + "_Y:" + theHotSpot.Y.ToString(); 
          HStag = HStag + "_Z:" + theHotSpot.Z.ToString(); 

          // With the tag above, the group becomes "FEMFatigue//HS1, Web X:10.5_Y:2_Z:3", so each
          // hot spot gets its own HDF5 group.
          FEMfatigueGroup = "FEMFatigue//" + HStag ;

          return true;//Dummy value
        }

        /// <summary>
        /// Called from script '4197ad2d-9f9b-46d4-9cbf-530bf89ac1d6'
        /// Call Task '@CCSRH_FEMFatigue_IntersectionsOnWeb', defined by DETAIL 'CCSRH_FEMFatigue_IntersectionsOnWeb_190001'
        /// TASKNAME: '/Tasks/CCSRH_FEMFatigue_IntersectionsOnWeb' 
        /// </summary>
        public static bool Call_CCSRH_FEMFatigue_IntersectionsOnWeb_190001(ref FEMHotSpot theHS, IRuleService Service = null)
        {
          // The hot spot is passed on by ref, so a replacement made by the task reaches
          // RunLinkCompiled.
          CCSRH_FEMFatigue_IntersectionsOnWeb.RunLinkCompiled(ref theHS,Service);
          return true;
        }

        public static bool CalcXshift(ref FEMHotSpot theHotSpot, ref double Xshift, IRuleService Service = null)
        {
          // The shift is derived only from the thickness t_1 and the weld leg length Xwt.
          Rules.GetXshift (
            theHotSpot.t_1, 
            theHotSpot.Xwt, 
            out Xshift 
          ); 
          // Storing the shift on the hot spot is what makes it visible to the later fatigue steps.
          theHotSpot.x_shift = Xshift;

          return true;//Dummy value
        }

        public static bool Get_beta(ref FEMHotSpot theHotSpot, ref double beta, IRuleService Service = null)
        {
          // A bent knuckle gets a beta of zero without calling the rule formula; otherwise beta
          // depends on alfa, t_1 and Xwt.
          if (theHotSpot.isBentKnuckle == true) 
          {
            beta = 0.0;
          }
          else
          {
            Rules.GetBeta_factor (
              theHotSpot.alfa, 
              theHotSpot.t_1, 
              theHotSpot.Xwt, 
              out beta 
            ); 
          }
          theHotSpot.beta = beta;

          return true;//Dummy value
        }

        public static bool Warning_if_x_wt___t1n50(ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, IRuleService Service = null)
        {

          // The comparison is strict, so a weld leg equal to the thickness produces no warning,
          // for example t_1 = 12 with Xwt = 12.
          if (theHotSpot.t_1 < theHotSpot.Xwt)
          {
            ErrorList.AddWarning("Extended fillet weld leg length (x_wt) is larger than the thickness (t_1_n50).", "");
          }

          return true;//Dummy value
        }

        public static bool Set_stress_read_out_point(ref FEMHotSpot theHotSpot, IRuleService Service = null)
        {

          // The read-out point sits at half the thickness, for example t_1 = 16 gives x_shift = 8.
          theHotSpot.x_shift = (double)(theHotSpot.t_1 / 2.0) ;

          return true;//Dummy value
        }

        /// <summary>
        /// Called from script '4197ad2d-9f9b-46d4-9cbf-530bf89ac1d6'
        /// Call Task '@CCSRH_FEMFatigue_LoopLoadConditions', defined by DETAIL 'CCSRH_FEMFatigue_LoopLoadConditions_190001'
        /// TASKNAME: '/Tasks/CCSRH_FEMFatigue_LoopLoadConditions' 
        /// </summary>
        public static bool Call_CCSRH_FEMFatigue_LoopLoadConditions_190001(ref ListFEMLoadCondition theLoadConds, ref ListString loadCaseList, ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, ref ListFileFEMstresses stressList, ref double elementWidth, ref ListFEMLoadCase allLoadCases, ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, ref ListFEMElementData theElements, IRuleService Service = null)
        {
          CCSRH_FEMFatigue_LoopLoadConditions.RunLinkCompiled(ref theLoadConds, ref theHotSpot, ref theElements, ref stressList, ref loadCaseList, ref elementWidth, ref ErrorList, ref allLoadCases, ref sigma_max1, ref sigma_max2, ref sigma_max1Left, ref sigma_max2Left, Service);
          return true;
        }

        /// <summary>
        /// Called from script '4197ad2d-9f9b-46d4-9cbf-530bf89ac1d6'
        /// Call Task '@CCSRH_FEMFatigue_FEMfatigue', defined by DETAIL 'CCSRH_FEMFatigue_FEMfatigue_190001'
        /// TASKNAME: '/Tasks/CCSRH_FEMFatigue_FEMfatigue' 
        /// </summary>
        public static bool Call_CCSRH_FEMFatigue_FEMfatigue_190001(ref FEMHotSpot theHotSpot, ref ListFEMLoadCase allLoadCases, ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, ref ListFEMLoadCondition LoadConds, IRuleService Service = null)
        {
          CCSRH_FEMFatigue_FEMfatigue.RunLinkCompiled(ref LoadConds, ref theHotSpot, ref allLoadCases, ref sigma_max1, ref sigma_max2, ref sigma_max1Left, ref sigma_max2Left, Service);
          return true;
        }

        public static bool Update_HotSpot(ref FEMHotSpot theHotSpot, ref ListFEMHotSpot HSarr, IRuleService Service = null)
        {

          // The hot spot starts as "Yes" and becomes "No!" only when T_F is below T_D. For
          // example, T_F 20 and T_D 25 gives "No!", while equal values stay "Yes".
          theHotSpot.isOK = "Yes";
          if (theHotSpot.T_F < theHotSpot.T_D)
          {
            theHotSpot.isOK = "No!";
          }

          // A fresh list is created on every call and holds exactly this one hot spot.
          HSarr = new ListFEMHotSpot();
          HSarr.Add(theHotSpot);

          return true;//Dummy value
        }

    }
}
