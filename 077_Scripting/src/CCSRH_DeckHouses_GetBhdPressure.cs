/*
 * Finds the external pressure on a superstructure or deckhouse at one position and level.
 * RunLinkCompiled resets the outputs through Declare. Pressure_on_Deckhouse then gets a dynamic
 * pressure and a minimum pressure from the shared rule base, keeps the larger, and names the one
 * that governed in LoadSet.
 */
using System;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRH_DeckHouses_GetBhdPressure:TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        public static bool Declare(ref double Pmax, ref bool bDebug, IRuleService Service = null)
        {
            bDebug = false;
            Pmax = 0.0;
            return true;
        }
        public static bool Pressure_on_Deckhouse(ref Ship theShip, ref double XPosM, ref double ZposMM, ref MEnumLevel1 level1Pos, ref HSRDesignLoadsType HSRDesignLoads,
            ref double Pmax, ref string LoadSet, ref bool bDebug, ref double PAmin, IRuleService Service = null)
        {
            Rules.ExternalPressuresOnSuperstructureAndDeckhouses(theShip, XPosM,ZposMM,level1Pos,HSRDesignLoads,out PAmin,out Pmax);
            // The LoadSet printed here is still the caller's value, because it is only assigned
            // below.
            if (bDebug)
                Console.WriteLine("BhdPressure: PAmin: " + PAmin.ToString() + ", Pmax: " + Pmax.ToString() + ", LoadSet: " + LoadSet + ", level1Pos: " + level1Pos.ToString());
            // The output is the larger of the two, and a tie counts as minimum pressure: Pmax 12
            // with PAmin 15 gives 15 and "Minimum pressure", while 18 with 15 keeps 18 as "Dynamic
            // pressure".
            if (Pmax > PAmin)
            { LoadSet = "Dynamic pressure"; }
            else
            {
                LoadSet = "Minimum pressure";
                Pmax = PAmin; 
            }
            return  true;
        }

        public static bool RunLinkCompiled(ref Ship theShip, ref double XPosM, ref double ZposMM, ref MEnumLevel1 level1Pos, ref HSRDesignLoadsType HSRDesignLoads,
            ref double  Pmax, ref string LoadSet, IRuleService Service = null)
        {
            Service ??= GlobalService;
            bool bDebug = false;
            double PAmin = 0.0;

            Declare(ref Pmax, ref bDebug, Service);
            Pressure_on_Deckhouse(ref theShip, ref XPosM, ref ZposMM, ref level1Pos, ref HSRDesignLoads, ref Pmax, ref LoadSet, ref bDebug, ref PAmin, Service);
            return true;
            
        }

    }
}
