/*
 * Searches load scenarios, loading conditions and load cases for the largest deck pressure at one
 * point of a deckhouse. RunLinkCompiled sets up the working objects with Variables and lists two
 * scenarios, then takes the ship's matching loading conditions for each scenario. For each
 * condition it refills the shared rlsdef and HSRDesignLoads and rebuilds the load-case list. For
 * each case it sets the dynamic case number, has CCSRH_DeckHouses_GetPressures compute Press, and
 * lets Save_largest_pressure keep the maximum with its label. The single rlsdef and HSRDesignLoads
 * objects are overwritten in place, so each setup step must run before the pressure call it
 * serves.
 */
using System;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRH_DeckHouses_GetDeckPressure : TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Setting Pressure to 0 here starts the running maximum at zero, so only results above
        /// zero are recorded. The scenario and case set here are replaced inside the loops before
        /// use, and the condition fields stay null until Get_Loading_Conditions fills them.
        /// </summary>
        public static bool Variables(ref double Pressure, ref bool bDebug, ref ListCSRHLoadScenarioEnum loadScenariosArray, ref CSRHLoadScenarioEnum loadScenario,
            ref ListCSRHLoadingCondition loadingConditionsArray, ref CSRHLoadingCondition loadingCondition, ref ListCSRHLoadCaseEnum loadCasesArray,
            ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            bDebug = true;
            Pressure = 0.0;
            //  Define variables
            loadScenariosArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum();
            loadScenario = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)CSRHLoadScenarioEnum.SeaGoingCondition_HSR;
            loadingConditionsArray = null;
            loadingCondition = null;
            loadCasesArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum();
            loadCase = (GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum)CSRHLoadCaseEnum.StaticCondition;
            HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
            //Setting default values for common variables.
            HSRCommon.g = 9.81;//[m/s2]
            HSRCommon.rho_seawater = 1.025; //[tonnes/m3]
            HSRCommon.pi = 3.141592653;
            // Initialize Rule Interfaces 
            rlsdef = new RLOAD_SCENARIO();
            return true;
        }
        public static bool Initialize_Load_Scenarios(ref ListCSRHLoadScenarioEnum loadScenariosArray, IRuleService Service = null)
        {       
            //  Initialize Load Scenarios 
            loadScenariosArray.Clear();
            loadScenariosArray.Add(CSRHLoadScenarioEnum.SeaGoingCondition_HSR);
            loadScenariosArray.Add(CSRHLoadScenarioEnum.BallastWaterExchange);
            return true;
        }
        /// <summary>
        /// Only SeaGoingCondition_HSR and BallastWaterExchange reach this from RunLinkCompiled. So
        /// in practice either the ballast-exchange list or the default LoadingConditions list is
        /// used, and the flooding and sloshing branches serve other scenarios.
        /// </summary>
        public static bool Get_Loading_Conditions(ref Ship Ship, ref CSRHLoadScenarioEnum loadScenario, ref ListCSRHLoadingCondition loadingConditionsArray, IRuleService Service = null)
        {
            // Get Loading Conditions per Load Scenario
            if ((loadScenario == CSRHLoadScenarioEnum.FloodingHARSR) || (loadScenario == CSRHLoadScenarioEnum.FloodingLARSR))
                loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding;
            else if (loadScenario == CSRHLoadScenarioEnum.Slosh) 
                loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsSloshing;
            else if (loadScenario == CSRHLoadScenarioEnum.BallastWaterExchange) 
                loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsBWExhange;
            else loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditions;
            return true;
        }
        public static bool Section_coordinates(ref double DkBreadth, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            // The breadth is scaled by 1000 before the rule code reads it, e.g. 12.5 becomes
            // 12500.
            rlsdef.wlBreadth_Tlc = DkBreadth * 1000.0;

            return true;
        }

        /// <summary>
        /// Copies the condition's mid draught into both Tlc and TlcMid, along with GM and Kr, and
        /// sets the design-load display flags. loadingCondition must already be the current one,
        /// and these values hold for every load case of that condition.
        /// </summary>
        public static bool Initialize_Rule_Interfaces(ref HSRDesignLoadsType HSRDesignLoads, ref CSRHLoadScenarioEnum loadScenario, 
            ref CSRHLoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            
                rlsdef.probLevel = (short)ProbabilityLevel.PartialSafetyApproach_1;
                //  Loading Condition Data
                rlsdef.loadScenario = (short)loadScenario;
                rlsdef.Tlc = loadingCondition.TlcMid;
                rlsdef.TlcMid = loadingCondition.TlcMid;
                rlsdef.GM = loadingCondition.GM;
                rlsdef.r_rollGyr = loadingCondition.Kr;
                // Define design load specific data.   
                HSRDesignLoads.IsPrescriptiveRuleRequirements = (int)BoolType.btShow;
                HSRDesignLoads.shedderArr = (int)BoolType.btDontShow;
                HSRDesignLoads.IsSectionScantlings = (int)BoolType.btShow;
                HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse = false;//Just a precaution, doesn't influence preliminary calculations...
            return true;
        }

        /// <summary>
        /// Sea-going, ballast-exchange, LARSR flooding and transit scenarios get 22 cases (7
        /// hogging, 7 sagging and 8 Asagging headings), and any other scenario gets only
        /// StaticCondition. Both scenarios run by this class take the 22-case branch, so each
        /// loading condition is evaluated 22 times.
        /// </summary>
        public static bool Initialize_Load_Cases(ref CSRHLoadScenarioEnum loadScenario, ref ListCSRHLoadCaseEnum loadCasesArray, IRuleService Service = null)
        {
            // Initialize Load Cases
            loadCasesArray.Clear();
            if ((loadScenario == CSRHLoadScenarioEnum.SeaGoingCondition_HSR) || (loadScenario == CSRHLoadScenarioEnum.BallastWaterExchange) ||
                (loadScenario == CSRHLoadScenarioEnum.FloodingLARSR) || (loadScenario == CSRHLoadScenarioEnum.TransitCondition))
            {
                loadCasesArray.Add(CSRHLoadCaseEnum.Hogging90Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Hogging45Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Hogging0Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Hogging_45Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Hogging_90Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Hogging_135Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Hogging_180Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Sagging90Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Sagging45Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Sagging0Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Sagging_45Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Sagging_90Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Sagging_135Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Sagging_180Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging90Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging45Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging0Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging_45Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging_90Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging_135Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging_180Deg);
                loadCasesArray.Add(CSRHLoadCaseEnum.Asagging135Deg);
            }
            else
            {
                loadCasesArray.Add(CSRHLoadCaseEnum.StaticCondition);
            }
            return true;
        }
        /// <summary>
        /// Sets the load-case data for one case: dynLoadCaseNo takes the case's numeric value when
        /// the condition treats that case as dynamic, otherwise 0. This way the previous case's
        /// number never carries into the next pressure call.
        /// </summary>
        public static bool Initialize_Rule_Interfaces(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            if (loadingCondition.IsDynamicCondition(loadCase) == true)
                rlsdef.dynLoadCaseNo = (short)loadCase;
            else rlsdef.dynLoadCaseNo = (short)0;
            return true;
        }
        /// <summary>
        /// Only reorders the arguments for CCSRH_DeckHouses_GetPressures.RunLinkCompiled, which
        /// writes its result into Press or leaves it unchanged.
        /// </summary>
        public static bool Call_CCSRH_DeckHouses_GetPressures(ref Ship Ship, ref double X_Pos_metre, ref double Ypos, ref double Zpos,
            ref HSRDesignLoadsType HSRDesignLoads, ref bool bExposedDeck, ref bool bAccommodationDeck, ref double Press, ref CSRHLoadScenarioEnum loadScenario,
            ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum  loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref MEnumLevel1 Level1, IRuleService Service = null)
        {
                CCSRH_DeckHouses_GetPressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref X_Pos_metre, ref loadCase, ref loadScenario, ref HSRCommon,
                ref rlsdef, ref HSRDesignLoads, ref Ypos, ref Zpos,ref Level1, ref Press, ref bExposedDeck, ref bAccommodationDeck, Service);

            return true;
        }

  
        /// <summary>
        /// Keeps the running maximum, and only a strictly larger Press replaces Pressure, so on a
        /// tie the earlier load set stays. Example: with Pressure 20, a Press of 18 changes
        /// nothing, while 25 sets Pressure to 25 and Loadset to the scenario, " - ", the condition
        /// name, a space and the case name.
        /// </summary>
        public static bool Save_largest_pressure(ref double X_Pos_metre, ref double Ypos, ref double Zpos, ref MEnumLevel1 Level1Position,
            ref double Pressure, ref string Loadset, ref bool bDebug, ref double Press, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition,
            ref CSRHLoadCaseEnum loadCase, IRuleService Service = null)
        {
                if (Press > Pressure)
                {
                    // Setting bDebug here means every new maximum is printed.
                    bDebug = true;
                    Pressure = Press;
                    Loadset = loadScenario.ToString() + " - " + loadingCondition.Name + " " + loadCase.ToString();
                if (bDebug==true)
                    {
                        Console.WriteLine("Pressure: " + Pressure.ToString());
                        Console.WriteLine("X_Pos_metre: " + X_Pos_metre.ToString() + " Ypos: " + Ypos.ToString() + " Zpos: " + Zpos.ToString() + " Level1: " + Level1Position.ToString());
                        Console.WriteLine("LoadCase: " + loadScenario.ToString() + " - " + loadingCondition.Name + " " + loadCase.ToString());

                    }
                }
              return true;
    
        }
        public static bool RunLinkCompiled(ref Ship Ship, ref double X_Pos_metre, ref double Ypos, ref double Zpos, ref MEnumLevel1 Level1Position,
            ref HSRDesignLoadsType HSRDesignLoads, ref double DkBreadth, ref double Pressure, ref string Loadset, ref bool bExposedDeck, ref bool bAccommodationDeck, IRuleService Service = null)
        {
            // A null service falls back to the inherited GlobalService, which is then passed to
            // every step.
            Service ??= GlobalService;

            bool bDebug = false;
            double Press = 0.0;
            ListCSRHLoadScenarioEnum loadScenariosArray = null;
            CSRHLoadScenarioEnum loadScenario = 0;
            ListCSRHLoadingCondition loadingConditionsArray = null;
            CSRHLoadingCondition loadingCondition = null;
            ListCSRHLoadCaseEnum loadCasesArray = null;
            CSRHLoadCaseEnum loadCase = 0;
            HSRCommonType HSRCommon = null;
            RLOAD_SCENARIO rlsdef = null;

            // Variables resets Pressure to 0, while Loadset keeps the caller's incoming value if
            // no pressure above 0 is found.
            Variables(ref Pressure, ref bDebug, ref loadScenariosArray, ref loadScenario, ref loadingConditionsArray, ref loadingCondition,
                ref loadCasesArray, ref loadCase, ref HSRCommon, ref rlsdef, Service);
            Initialize_Load_Scenarios(ref loadScenariosArray, Service);
            foreach (CSRHLoadScenarioEnum loadScenario_l in loadScenariosArray)
            {
                loadScenario = loadScenario_l;
                Get_Loading_Conditions(ref Ship, ref loadScenario, ref loadingConditionsArray, Service);
                foreach (CSRHLoadingCondition loadingCondition_l in loadingConditionsArray)
                {
                    loadingCondition = loadingCondition_l;
                    // Section and condition data go into rlsdef before the case loop, since every
                    // case of this condition reads them.
                    Section_coordinates(ref DkBreadth, ref rlsdef, Service);
                    Initialize_Rule_Interfaces(ref HSRDesignLoads, ref loadScenario, ref loadingCondition, ref rlsdef, Service);
                    Initialize_Load_Cases(ref loadScenario, ref loadCasesArray, Service);
                    foreach (CSRHLoadCaseEnum loadCase_l in loadCasesArray)
                    {
                        loadCase = loadCase_l;
                        Initialize_Rule_Interfaces(ref loadingCondition, ref loadCase, ref rlsdef, Service);
                        // The callee gets a copy of the level by ref, and whatever it holds
                        // afterwards is written back to Level1Position. A level changed during one
                        // case therefore carries into later cases and into the printed output.
                        MEnumLevel1 backupPos = Level1Position;
                        Call_CCSRH_DeckHouses_GetPressures(ref Ship, ref X_Pos_metre, ref Ypos, ref Zpos, ref HSRDesignLoads, ref bExposedDeck, ref bAccommodationDeck, ref Press, ref loadScenario, 
                            ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref backupPos, Service);
                        Level1Position = backupPos;
                        // If the callee left Press unchanged, it holds a value already compared,
                        // which cannot exceed Pressure, so a skipped case never alters the result.
                        Save_largest_pressure(ref X_Pos_metre, ref Ypos, ref Zpos, ref Level1Position, ref Pressure, ref Loadset, ref bDebug, ref Press, ref loadScenario, 
                            ref loadingCondition, ref loadCase, Service);
                    }
                }
            }

            return true;
        }

    }
}
