/*
 * Works out the design force for a wheel load acting on a plating element and returns it to the
 * caller through ref parameters. RunLinkCompiled resolves the rule service, creates zeroed working
 * values and calls Design_force. Design_force applies the two rule functions in order. The static
 * wheel force is computed first, and the combined function then uses it to produce the total and
 * dynamic forces and the partial factors. When the scantling is not a PrEPP, every force and
 * factor output stays at zero.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
    // Main task diagram command files for CRUNAVPrescriptive_WheelLoadPressureTaskModel
    public class CRUNAVPrescriptive_WheelLoadPressureTaskModel : TaskDiagramBase
    {
        public static @AllRuleBases Rules => @AllRuleBases.Instance;
        public static bool @Design_force(ref Ship @shipHM, ref double @XPositionInm, ref double @p_tot, ref PrWheelLoad @prWheelLoad, ref PrLocalScantling @prLocalScantling, ref double @ofQ, ref double @oGammaS, ref double @oGammaW, ref double @oGammaM, ref double @oFstat, ref double @oFdyn, ref double @oaz, ref bool @isPrEPP, ref int @xNumErr, ref double @xFEstatWheel, ref double @xZPos, ref int @xfq, ref int @xN_years, ref double @xFEWheel, ref double @xFEdynWheel, IRuleService Service = null) 
        {
        	// Outputs are reset to zero before the type check, so a scantling that is not a PrEPP
        	// returns zero force and zero factors rather than values from an earlier call.
        	p_tot = 0;
        	oFstat = 0;
        	oFdyn = 0;
        	ofQ = 0;
        	oGammaS = 0;
        	oGammaW = 0;
        	oGammaM = 0;
        	oaz = 0;

        	///* Design force for wheel loadings for plating is determined
        	isPrEPP = prLocalScantling is PrEPP;
        	// Only elementary plate panels get a wheel-load force; any other PrLocalScantling
        	// skips both rule calls.
        	if (isPrEPP)
        	{
        		//@ GALDALOR.Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_FEstat_Wheel
        		Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_FEstat_Wheel(0, prWheelLoad.WheelLoad.AxleLoad, prWheelLoad.WheelLoad.LoadAreasPerAxle, out xFEstatWheel, out xNumErr, prLocalScantling.prPanel.prCrossSection.Messages);
		        // The load point Z is converted from mm to m, so 4500 mm becomes 4.5 m.
		        xZPos = 0.001 * prLocalScantling.LCP.Position.Z;
		        // xfq is fixed at 2 for this calculation and passed as an input to the combined
		        // force rule.
		        xfq = 2;
		        xN_years = Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
		        // The longitudinal position is passed as a fraction of L, so x = 60 m on an L =
		        // 120 m ship gives 0.5. The static force from the previous call feeds in as the
		        // last input, which is why the two calls must stay in this order.
		        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_1_FE(0, shipHM, shipHM.MainDimensions.L, XPositionInm / shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), xZPos, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, xFEstatWheel, out xFEWheel, out xFEdynWheel, out oaz, out ofQ, out oGammaS, out oGammaW, out oGammaM, out xNumErr, prLocalScantling.prPanel.prCrossSection.Messages);
		        oFstat = xFEstatWheel;
		        oFdyn = xFEdynWheel;
		        p_tot = xFEWheel;
        	}
        	return true;
        }
        public static bool @RunLinkCompiled(ref Ship @shipHM, ref RUNAVLoadCaseEnum @loadCase, ref double @XPositionInm, ref double @p_tot, ref PrWheelLoad @prWheelLoad, ref PrLocalScantling @prLocalScantling, ref double @ofQ, ref double @oGammaS, ref double @oGammaW, ref double @oGammaM, ref double @oFstat, ref double @oFdyn, ref double @oaz, IRuleService Service = null)
        {
            {
            // Falls back to GlobalService when no service is passed, and then stores it back into
            // Service so that later calls receive a non-null service.
            IRuleService __RuleServiceLocalVar = Service == null ? GlobalService : Service;
            if (Service == null) { Service = __RuleServiceLocalVar; }
            }
            Boolean @isPrEPP=false;
            int @xNumErr=0;
            double @xFEstatWheel=0;
            double @xZPos=0;
            int @xfq=0;
            int @xN_years=0;
            double @xFEWheel=0;
            // These intermediates exist only for the Design_force call and are discarded
            // afterwards; the caller sees only the ref outputs.
            double @xFEdynWheel=0;
            
            //@ Rules.Brix.RUNAVPrescriptive.MELVENIX.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_1_FE
            //@ Rules.Brix.RUNAVPrescriptive.MELVENIX.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_FEstat_Wheel
            Design_force(ref @shipHM, ref @XPositionInm, ref @p_tot, ref @prWheelLoad, ref @prLocalScantling, ref @ofQ, ref @oGammaS, ref @oGammaW, ref @oGammaM, ref @oFstat, ref @oFdyn, ref @oaz, ref @isPrEPP, ref @xNumErr, ref @xFEstatWheel, ref @xZPos, ref @xfq, ref @xN_years, ref @xFEWheel, ref @xFEdynWheel, Service);
            return true;
        }
    }
}
