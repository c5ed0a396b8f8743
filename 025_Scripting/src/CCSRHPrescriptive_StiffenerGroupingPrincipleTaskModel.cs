/*
 * Applies a stiffener grouping rule to a panel. For each stiffener group it collects the Z_min_net
 * and t_w_min_net requirements of the member stiffeners and forms one group requirement from them.
 * It then rewrites each stiffener's results and pass status. RunLinkCompiled resets the per-group
 * accumulators with Parameters_for_stiff_group and feeds each stiffener through Get_requirements.
 * It then forms the group values in Calc_req_accoring_stiffener_grouping_principle and, only when
 * both Z and tw could be grouped, updates each stiffener in Update_requirements. The accumulators
 * and the calculateZ and calculatetw flags are locals of RunLinkCompiled passed by ref through
 * these steps, while stiffGroupCounter belongs to the caller.
 */
using System;
using System.Linq;
using Allegro.TaskExecution;
using System.Threading.Tasks;
using GALDALOR.ShipRules.Common;


using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;


namespace Scripting
{
 /// <summary>
 /// Static step methods only; all shared state travels through ref parameters.
 /// </summary>
 public class CCSRHPrescriptive_StiffenerGroupingPrincipleTaskModel : TaskDiagramBase
 {
  
  //....................................................................................
  public static AllRuleBases Rules
  {
   get { return AllRuleBases.Instance; } 
  } //Rev1454
  //............... EProc:CSRHPrescriptive.StiffenerGroupingPrincipleTaskModel:Parameters ............................
  public static bool Parameters(IRuleService                        Service=null //Rev1461
                      ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Parameters
    
    return true;
  }// .NewTaskConnector(Parameters) Rev229 Rev1155 Rev1291
  
  //............... EProc:CSRHPrescriptive.StiffenerGroupingPrincipleTaskModel:Parameters_for_stiff_group .....................
  public static bool Parameters_for_stiff_group(ref double                          sumZ
                        ,ref double                          sumtw
                        ,ref int                             iStiff
                        ,ref double                          maxZ
                        ,ref double                          maxtw 
                        ,ref bool                            calculateZ
                        ,ref bool                            calculatetw 
                        ,ref String                          loadScenarioZ 
                        ,ref String                          loadConditionZ 
                        ,ref String                          loadScenariotw 
                        ,ref String                          loadConditiontw
                        ,ref PrStiffenerGroup                stiffenerGroup 
                        ,IRuleService                        Service=null //Rev1461
                      ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Parameters_for_stiff_group
    // Resetting the sums, maxima and count per group keeps one group's values from leaking into
    // the next group's average.
    sumZ = 0;
    sumtw = 0;
    iStiff = 0;
    maxZ = 0;
    maxtw = 0;
    // Grouping for Z or tw starts enabled only when the group reports those results as usable;
    // Get_requirements can only switch these flags off, never back on.
    calculateZ = stiffenerGroup.AreZresultsOK();
    calculatetw = stiffenerGroup.AreTwresultsOK();
    // NotSet is a placeholder that the first stiffener's scenario and condition replace.
    loadScenarioZ = "NotSet";
    loadConditionZ = "NotSet";
    loadScenariotw = "NotSet";
    loadConditiontw = "NotSet";
    return true;
  }// .NewTaskConnector(Parameters_for_stiff_group) Rev229 Rev1155 Rev1247 Rev1291
  
  //............... EProc:CSRHPrescriptive.StiffenerGroupingPrincipleTaskModel:Get_requirements ...........................
  public static bool Get_requirements(ref double                          sumZ
                            ,ref double                          sumtw
                            ,ref int                             iStiff
                            ,ref double                          maxZ
                            ,ref double                          maxtw
                            ,ref bool                            calculateZ
                            ,ref bool                            calculatetw
                            ,ref String                          loadScenarioZ
                            ,ref String                          loadConditionZ
                            ,ref String                          loadScenariotw
                            ,ref String                          loadConditiontw
                            ,ref PrStiffenerGroup                stiffenerGroup
                            ,ref PrStiffener                     stiffener
                            ,ref StiffenerYieldingResults        ZReqResults
                            ,ref StiffenerYieldingResults        twReqResults                            
                            ,IRuleService                        Service=null //Rev1461
                            ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Get_requirements
    // The flag acts as a one-way switch for the group: once it is false, later stiffeners add
    // nothing more to sumZ or maxZ.
    if (calculateZ){
      ZReqResults = (StiffenerYieldingResults)stiffenerGroup.GetZreqObject(stiffener);
      // A stiffener without a Z result stops Z grouping for the whole group.
      if(ZReqResults == null)
      {
        calculateZ = false;
      }
      else
      {
        sumZ = sumZ + ZReqResults.Z_min_net;
        maxZ = Math.Max(maxZ, ZReqResults.Z_min_net);
        // A requirement within MConst.TOLERANCE of zero also disables grouping, though its value
        // has already been added to the sum and maximum.
        if (Math.Abs(ZReqResults.Z_min_net) < MConst.TOLERANCE){
          calculateZ =  false;
        }
        // The first stiffener (iStiff 0) fixes the reference scenario and condition; any later
        // stiffener whose result comes from a different scenario or condition, compared as string
        // values, disables Z grouping.
        if (iStiff == 0)
        {
          loadScenarioZ = ZReqResults.loadScenario;
        }
        else
        {
          if (loadScenarioZ != ZReqResults.loadScenario)
          {
            calculateZ = false;
          }
        }
        if (iStiff == 0)
        {  
          loadConditionZ = ZReqResults.loadCondition;
        }
        else
        {
          if (loadConditionZ != ZReqResults.loadCondition )
          {
            calculateZ = false;
          }
        } 
      }
    }
    // The tw branch follows the Z rules with t_w_min_net but independently, so a group can end
    // with Z grouped and tw not.
    if (calculatetw){
        twReqResults = (StiffenerYieldingResults)stiffenerGroup.GettwreqObject(stiffener);
        if( twReqResults == null)
        {
          calculatetw =false;
        }
        else
        {
          sumtw = sumtw + twReqResults.t_w_min_net;
          maxtw = Math.Max(maxtw,twReqResults.t_w_min_net);
          if (Math.Abs(twReqResults.t_w_min_net) < MConst.TOLERANCE){
            calculatetw = false;
          }
          if (iStiff == 0)
          {
            loadScenariotw = twReqResults.loadScenario;
          }
          else if (loadScenariotw != twReqResults.loadScenario)
          {
            calculatetw = false;
          } 
          if (iStiff == 0)
          {
            loadConditiontw = twReqResults.loadCondition;
          }
          else
          {
            if (loadConditiontw != twReqResults.loadCondition )
            {
              calculatetw = false;
            }  
          }  
        } 
    }
    // iStiff counts every stiffener visited, whether or not the flags are still on, and becomes
    // the divisor of the group average.
    iStiff = iStiff+1;
    return true;
  }// .NewTaskConnector(Get_requirements) Rev229 Rev1155
  
  //............... EProc:CSRHPrescriptive.StiffenerGroupingPrincipleTaskModel:Calc_req_accoring_stiffener_grouping_principle ...................
  public static bool Calc_req_accoring_stiffener_grouping_principle(ref int                         stiffGroupCounter 
                            ,ref double                      sumZ
                            ,ref double                      sumtw
                            ,ref int                         iStiff
                            ,ref double                      maxZ
                            ,ref double                      maxtw
                            ,ref bool                        calculateZ
                            ,ref bool                        calculatetw 
                            ,ref PrStiffenerGroup            stiffenerGroup
                            ,IRuleService                    Service=null //Rev1461
                            ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Calc_req_accoring_stiffener_grouping_principle
    // The group value is the larger of the mean and 90 % of the largest requirement: for 100, 120
    // and 140 the mean is 120 and 0.9 × 140 is 126, so 126 is used.
    if (calculateZ){
      stiffenerGroup.Z_min_net_ForGroup = System.Math.Max(sumZ/iStiff,0.9*maxZ);
    }
    // Each flag is recorded on the group even when false; Update_requirements checks it there as
    // ZisCalculated or twisCalculated.
    stiffenerGroup.ZisCalculated = calculateZ;
    if (calculatetw){
      stiffenerGroup.t_w_min_net_ForGroup = System.Math.Max(sumtw/iStiff,0.9*maxtw); 
    }
    stiffenerGroup.twisCalculated = calculatetw;
    // The counter advances only when both requirements were grouped, so group numbers count only
    // fully grouped groups; the non-short-circuit & gives the same result as && for two bools.
    if (calculatetw & calculateZ){
      stiffGroupCounter = stiffGroupCounter+1;
    }
    return true;
  }// .NewTaskConnector(Calc_req_accoring_stiffener_grouping_principle) Rev229 Rev1155 Rev1291
  
  //.............. EProc:CSRHPrescriptive.StiffenerGroupingPrincipleTaskModel:Update_requirements ...........................
  public static bool Update_requirements(ref int                           stiffGroupCounter
                            ,ref bool                          calculateZ
                            ,ref bool                          calculatetw 
                            ,ref PrStiffenerGroup              stiffenerGroup
                            ,ref PrStiffener                   stiffener
                            ,ref StiffenerYieldingResults      twReqResults
                            ,ref StiffenerYieldingResults      ZReqResults
                            ,ref double                        t_w_min_gross
                            ,IRuleService                      Service=null //Rev1461
                            ) // Rev1246 Rev1442
  { //Utils:: NotationEnglish:: Update_requirements
    if (calculateZ){
      ZReqResults = (StiffenerYieldingResults)stiffenerGroup.GetZreqObject(stiffener);
      // The original requirement is saved in Z_min_net_orig before the group value replaces it, so
      // both stay available in the result.
      if ((ZReqResults != null) && (stiffenerGroup.ZisCalculated)){
        // Calc_req_accoring_stiffener_grouping_principle has already incremented the counter, so
        // with a caller starting at 0 the first fully grouped group is labelled Group 1.
        ZReqResults.stiffGroupingApplied = "Group "+stiffGroupCounter.ToString();
        ZReqResults.Z_min_net_orig = ZReqResults.Z_min_net;
        ZReqResults.Z_min_net = stiffenerGroup.Z_min_net_ForGroup;
        // RelZ is the actual value as a percentage of the required one; for example, Z_act_net 130
        // against a group requirement of 126 gives about 103.2.
        ZReqResults.RelZ =100 * ZReqResults.Z_act_net / ZReqResults.Z_min_net;
        
        ZReqResults.isOK = "Yes";
        ZReqResults.Z_isOK = "Yes";
        
        // Z_isOK turns No! only on a Z shortfall, while isOK also turns No! when the net web
        // thickness falls short, so isOK reflects both checks.
        if( ZReqResults.Z_act_net < ZReqResults.Z_min_net)
        {
          ZReqResults.isOK = "No!";
          ZReqResults.Z_isOK = "No!";
        }
        
        
        else if(ZReqResults.t_w_act_net < ZReqResults.t_w_min_net)
        {
          ZReqResults.isOK = "No!";
          
        }
       
      }
    }
    if (calculatetw){
       twReqResults = (StiffenerYieldingResults)stiffenerGroup.GettwreqObject(stiffener);
       if ((twReqResults != null) && (stiffenerGroup.twisCalculated)){
         twReqResults.stiffGroupingApplied = "Group "+stiffGroupCounter.ToString();
         twReqResults.t_w_min_net_orig = twReqResults.t_w_min_net;
         twReqResults.t_w_min_gross_orig = twReqResults.tw_min_gr;
         // Both original net and gross tw values are kept before the group net value, passed
         // through DoubleExtensions.RoundToHalf, replaces the net requirement.
         twReqResults.t_w_min_net = DoubleExtensions.RoundToHalf(stiffenerGroup.t_w_min_net_ForGroup);
         // The gross requirement stays 0 when the group net value is within tolerance of zero;
         // otherwise it is that value plus the stiffener's CorrosionAdditionWeb, for example 9.2 +
         // 1.5 = 10.7 before RoundToHalf.
         t_w_min_gross = 0; 
         if (Math.Abs(stiffenerGroup.t_w_min_net_ForGroup) > MConst.TOLERANCE){
           t_w_min_gross = stiffenerGroup.t_w_min_net_ForGroup + stiffener.CorrosionAdditionWeb;
         }
         twReqResults.tw_min_gr = DoubleExtensions.RoundToHalf(t_w_min_gross);
         
         twReqResults.isOK = "Yes";
         twReqResults.tw_isOK = "Yes";
         
         // This mirrors the Z check: tw_isOK tracks only the web thickness, while isOK also fails
         // on a Z shortfall.
         if (twReqResults.t_w_act_net < twReqResults.t_w_min_net)
         {
            twReqResults.isOK = "No!";
            twReqResults.tw_isOK = "No!";
         }
         else if (twReqResults.Z_act_net < twReqResults.Z_min_net)
         {
           twReqResults.isOK = "No!";
         }
       }
    }
    return true;
  }// .NewTaskConnector(Update_requirements) Rev229 Rev1155
  
  
  //................................ BEGIN C# Task Link core name = StiffenerGroupingPrincipleTaskModel .....................................
  
  // $Id: Code/Tasks/StiffenerGroupingPrincipleTaskModel.task 1449127e3d361da4b9526468302fb66254fd90e9 $ Rev1461
  // Refs: Last rule reference: Rev1461
  // reference[10] href[xxx] timeStamp[2020-03-19T20:57:50]( 0 ) - RunLinkCompiled
  public static bool RunLinkCompiled(ref PrPanel prPanel, ref int stiffGroupCounter, IRuleService Service=null) // Rev1246 Rev1442 Rev1454
  { 
   // A null service is replaced by GlobalService before any step runs.
   if (Service == null)
   {
    Service = GlobalService;
   }
   // calls main
   bool Ret = false;
   //Variables
   double sumZ=0,sumtw=0,maxZ=0,maxtw=0;
   int iStiff=0;
   bool calculateZ=false,calculatetw=false;
   String loadScenarioZ="",loadConditionZ="",loadScenariotw="",loadConditiontw="";
   Parameters(Service); // Rev1246
   // Groups are processed in list order, each from a fresh reset, so only stiffGroupCounter
   // carries over from one group to the next.
   for (int i = 0; i < prPanel.StiffenerGroups.Count; i++)
   {
       PrStiffenerGroup stiffenerGroup = null;
       stiffenerGroup = prPanel.StiffenerGroups[i];
       Parameters_for_stiff_group(ref sumZ
   ,ref sumtw
   ,ref iStiff
   ,ref maxZ
   ,ref maxtw 
   ,ref calculateZ
   ,ref calculatetw 
   ,ref loadScenarioZ 
   ,ref loadConditionZ 
   ,ref loadScenariotw 
   ,ref loadConditiontw
   ,ref stiffenerGroup
   , Service); // Rev1246
       for (int k = 0; k < stiffenerGroup.Stiffeners.Count; k++)
       {
        
     PrStiffener stiffener = null;
           stiffener = stiffenerGroup.Stiffeners[k];
           // The result locals start as null for each stiffener, and Get_requirements fills them
           // from the group.
           StiffenerYieldingResults ZReqResults = null;
           StiffenerYieldingResults twReqResults = null;
     Get_requirements(ref sumZ
   ,ref sumtw
   ,ref iStiff
   ,ref maxZ
   ,ref maxtw
   ,ref calculateZ
   ,ref calculatetw
   ,ref loadScenarioZ
   ,ref loadConditionZ
   ,ref loadScenariotw
   ,ref loadConditiontw
   ,ref stiffenerGroup
   ,ref stiffener
   ,ref ZReqResults
   ,ref twReqResults 
   , Service); // Rev1246
      
       } 
       // The group values are formed only after every stiffener of the group has been accumulated.
       Calc_req_accoring_stiffener_grouping_principle(ref stiffGroupCounter 
   ,ref sumZ
   ,ref sumtw
   ,ref iStiff
   ,ref maxZ
   ,ref maxtw
   ,ref calculateZ
   ,ref calculatetw 
   ,ref stiffenerGroup
   , Service); // Rev1246
       // Stiffener results are rewritten only when both Z and tw grouping survived. A group with
       // just one of them keeps every stiffener's original results, even though a group value may
       // already be stored on the group.
       if (calculatetw & calculateZ){
         for (int k = 0; k < stiffenerGroup.Stiffeners.Count; k++)
         {
     PrStiffener stiffener = null;
             stiffener = stiffenerGroup.Stiffeners[k];
             StiffenerYieldingResults ZReqResults = null;
             StiffenerYieldingResults twReqResults = null;
       // The gross web thickness returned through this local is not used further; the stored
       // result carries the rounded value.
       double t_w_min_gross_double = 0;
       Update_requirements(ref stiffGroupCounter
   ,ref calculateZ
   ,ref calculatetw 
   ,ref stiffenerGroup
   ,ref stiffener
   ,ref twReqResults
   ,ref ZReqResults
   ,ref t_w_min_gross_double
   , Service); // Rev1246
         }
       }  
   }
    // Rev1269 env_check stf_gr
   Ret = true;
   // Returns true on every path; the outcome is read from the updated results and
   // stiffGroupCounter.
   return Ret; 
  }// .NewTaskConnector(RunLinkCompiled) Rev1269
  //................................ END Task Link core name = StiffenerGroupingPrincipleTaskModel  ......................................
 } 
}
