/*
 * Computes the pressure on a deckhouse deck for one load case and writes it to Press.
 * RunLinkCompiled resets its working values through Init, then takes one of two paths. A deck
 * flagged as exposed gets the external pressure from the rule base. Otherwise Premise checks
 * whether a distributed load applies, and if so HSRDesignLoads is marked for it and the static
 * plus dynamic internal distributed pressure is taken. When neither path yields a pressure, Press
 * keeps whatever value the caller passed in.
 */
using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.BasicGeometry;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRH_DeckHouses_GetPressures:TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Turns bDebug on, so both pressure paths print their inputs and results. Level2 and the
        /// assessment get defaults, and the out values are overwritten by the rule calls.
        /// </summary>
        public static bool Init(ref bool bDebug, ref double P_s, ref double P_d, ref MEnumLevel2 Level2, ref double xG, ref double yG, ref double a_z,
            ref double p_dl_s, ref double p_dl_d,ref AssessmentType assessment, IRuleService Service = null)
        {
            bDebug = true;
            P_s = 0.0;
            P_d = 0.0;
            Level2 = MEnumLevel2.UNDEFINED;//may be needed for superstructures, but hopefully not for res. deckhouses
            assessment = AssessmentType.Panel;//Just a default setting
            xG = 0.0;
            yG = 0.0;
            a_z = 0.0;
            p_dl_s = 0.0;
            p_dl_d = 0.0;
            return true;
        }
        public static bool External_Dynamic_Pressure(ref Ship Ship, ref double X_Pos_metre, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef,
            ref HSRDesignLoadsType HSRDesignLoads, ref double Ypos, ref double Zpos, ref MEnumLevel1 Level1, ref double Press,
            ref bool bDebug, ref double P_s, ref double P_d, ref MEnumLevel2 Level2, IRuleService Service = null)
        {
            // P_s and P_d are returned alongside Press. Level2 goes in as UNDEFINED, with Panel
            // assessment and both trailing flags false.
            Rules.pExternalPressure_OK(Ship, HSRCommon, X_Pos_metre, Ypos, Zpos, Level1, Level2, rlsdef, HSRDesignLoads,
                            AssessmentType.Panel, false, false, out Press, out P_s, out P_d);
                if (bDebug == true)
                {
                    Console.WriteLine("X_Pos_metre: " + X_Pos_metre.ToString() + " Ypos: " + Ypos.ToString() + " Zpos: " + Zpos.ToString());
                    Console.WriteLine("Pressure: " + Press.ToString() + " P_s: " + P_s.ToString() + " P_d: " + P_d.ToString());
                }
            return true;
        }
        /// <summary>
        /// isUDL1 holds only in SeaGoingCondition_HSR for a LightWeight, HomeHarborFWE or
        /// AgainstYardQuay condition, and isUDL2 holds for any condition in HarbourCondition_HSR.
        /// The deck-pressure search runs only SeaGoingCondition_HSR and BallastWaterExchange, so
        /// from there only the first rule can apply and a ballast-exchange condition never gets a
        /// distributed load.
        /// </summary>
        public static bool Premise(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadScenarioEnum loadScenario,
            ref bool isDistributedLoadToBeApplied, ref bool isUDL1, ref bool isUDL2, IRuleService Service = null)
        {
            // check premises for applying distributed load
            isUDL1 = ((loadScenario == CSRHLoadScenarioEnum.SeaGoingCondition_HSR) &&
             ((loadingCondition.Condition == LoadingTypeEnum.LightWeight)
             || (loadingCondition.Condition == LoadingTypeEnum.HomeHarborFWE)
             || (loadingCondition.Condition == LoadingTypeEnum.AgainstYardQuay)));
            isUDL2 = (loadScenario == CSRHLoadScenarioEnum.HarbourCondition_HSR);
            isDistributedLoadToBeApplied = isUDL1 | isUDL2;
            return true;
        }
        /// <summary>
        /// Places the distributed load's centre at the point's X and Y. These settings remain on
        /// the HSRDesignLoads object passed in by the caller after this call returns.
        /// </summary>
        public static bool Initialize(ref double X_Pos_metre, ref HSRDesignLoadsType HSRDesignLoads, ref double Ypos, 
            ref AssessmentType assessment, IRuleService Service = null)
        {
            // define  assesment type
            assessment = AssessmentType.Panel;
            HSRDesignLoads.IsDistributedLoad = (int)BoolType.btShow;
            HSRDesignLoads.xCg_DistributedLoad = X_Pos_metre;
            HSRDesignLoads.yCg_DistributedLoad = Ypos;
            return true;
        }
        public static bool Internal_pressure(ref Ship Ship, ref double X_Pos_metre, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef,
             ref HSRDesignLoadsType HSRDesignLoads, ref double Ypos, ref double Zpos, ref double Press, ref bool bAccommodationDeck,
            ref bool bDebug, ref double xG, ref  double yG, ref  double a_z, ref  double p_dl_s, ref  double p_dl_d, ref AssessmentType assessment, IRuleService Service = null)
        {
            //Internal distributed pressure
            Rules.pInternalDeckDistributedLoad_OK(Ship, HSRCommon, rlsdef, HSRDesignLoads, bAccommodationDeck, assessment, out xG, out yG, out a_z, out p_dl_s, out p_dl_d);
            // The deck pressure is the sum of the two parts, e.g. p_dl_s 3.2 and p_dl_d 1.1 give
            // Press 4.3.
            Press = p_dl_s + p_dl_d;
            if (bDebug == true)
            {
                Console.WriteLine("X_Pos_metre: " + X_Pos_metre.ToString() + " Ypos: " + Ypos.ToString() + " Zpos: " + Zpos.ToString());
                Console.WriteLine("Pressure: " + Press.ToString() + " P_dl_s: " + p_dl_s.ToString() + " P_dl_d: " + p_dl_d.ToString());
                Console.WriteLine("Vertical envelope acceleration: " + a_z.ToString());
            }
                return true;
        }
        public static bool RunLinkCompiled(ref Ship Ship, ref CSRHLoadingCondition loadingCondition,ref double X_Pos_metre, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario,
            ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double Ypos, ref double Zpos,ref MEnumLevel1 Level1, ref double Press,
            ref bool bExposedDeck, ref bool bAccommodationDeck,IRuleService Service = null)
        {
                // A null service falls back to the inherited GlobalService.
                Service ??= GlobalService;

                // Declare variables
                bool bDebug = false;
                double xG = 0.0;
                double yG = 0.0;
                double a_z = 0.0;
                double p_dl_s = 0.0;
                double p_dl_d = 0.0;
                MEnumLevel2 Level2 = MEnumLevel2.UNDEFINED;
                double P_s = 0.0;
                double P_d = 0.0;
                AssessmentType assessment = 0;
                Init(ref bDebug, ref P_s, ref P_d, ref Level2, ref xG, ref yG, ref a_z, ref p_dl_s, ref p_dl_d,ref assessment, Service);
                // The exposed flag chooses between external and internal pressure, and the two are
                // never combined.
                if (bExposedDeck == true)
                    External_Dynamic_Pressure(ref Ship, ref X_Pos_metre, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref Ypos, ref Zpos, ref Level1, ref Press, 
                        ref bDebug, ref P_s, ref P_d, ref Level2, Service);
                else
                {
                    bool isDistributedLoadToBeApplied = false;
                    bool isUDL1 = false;
                    bool isUDL2 = false;
                    Premise(ref loadingCondition, ref loadScenario, ref isDistributedLoadToBeApplied, ref isUDL1, ref isUDL2, Service);
                    // Without a distributed load Press is not written, so the caller sees its
                    // previous value.
                    if (isDistributedLoadToBeApplied == true)
                    {
                        Initialize(ref X_Pos_metre, ref HSRDesignLoads, ref Ypos, ref assessment, Service);
                        Internal_pressure(ref Ship, ref X_Pos_metre, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref Ypos, ref Zpos,
                            ref Press, ref bAccommodationDeck, ref bDebug, ref xG, ref yG, ref a_z, ref p_dl_s, ref p_dl_d, ref assessment, Service);
                    }
                }
            return true;
        }

    }

}
