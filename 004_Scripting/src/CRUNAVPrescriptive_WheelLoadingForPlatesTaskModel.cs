/*
 * Checks a single elementary plate panel against every wheel load attached to it, for one load
 * case and load scenario. RunLinkCompiled first picks a design load set from the scenario and
 * case. For each applicable wheel load it then runs a fixed chain of steps. The chain sets up the
 * panel variables, gets the wheel design force from CRUNAVPrescriptive_WheelLoadPressureTaskModel,
 * fills a PlateYieldingResults record, reads section properties, computes the required net and
 * gross thickness, and stores the result. The result goes on the panel and, as pressure data, in
 * the cross-section's results container. The steps share state only through the ref locals that
 * RunLinkCompiled declares, so each step depends on fields set by the steps before it.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
    // Main task diagram command files for CRUNAVPrescriptive_WheelLoadingForPlatesTaskModel
    public class CRUNAVPrescriptive_WheelLoadingForPlatesTaskModel : TaskDiagramBase
    {
        public static @AllRuleBases Rules => @AllRuleBases.Instance;
        /// <summary>
        /// Always returns true; the answer is carried by designLoadSet, and an empty string means
        /// wheel loading does not apply.
        /// </summary>
        public static bool @Is_wheel_loading_applicable(ref RUNAVLoadCaseEnum @loadCase, ref RUNAVLoadScenarioEnum @loadScenario, ref string @designLoadSet, IRuleService Service = null) 
        {
        	designLoadSet = "";
        	
        	//*Determine design load set. Design load set WL-1 applies to tyre loading from FE. 
        	//* Design load set WL-2 applies to tyre loading from SG. 
        	if ((loadScenario == RUNAVLoadScenarioEnum.KLSWET) && (loadCase == RUNAVLoadCaseEnum.HOG))
        	{
        		// WL-1 needs both the KLSWET scenario and the HOG case. KLSWET with any other case
        		// falls through and leaves the set empty.
        		designLoadSet = "WL-1";
        	}
        	else if (loadScenario == RUNAVLoadScenarioEnum.KANC)
        	{
        		// KANC gives WL-2 for every load case.
        		designLoadSet = "WL-2";
        	}
        	return true;
        }
        public static bool @Variables8aeffee0_7272_43e0_82cb_0b5005d6f236(ref double @XPositionInmm, ref PrEPP @prEPP, ref RuleInterfaces.RU_NAV.PlateYieldingResults @resultsPY, ref double @t_c, ref double @XPositionInm, ref PrLCP @prLCP, ref PrLocalScantling @prLocalScantling, IRuleService Service = null) 
        {
        	// The results record is cleared here, and Initialize_results_object creates it later.
        	resultsPY = null;
        	t_c = prEPP.CorrosionAddition;
        	// The position is converted from mm to m for the force rules, so 12500 mm becomes 12.5
        	// m.
        	XPositionInm = XPositionInmm / 1000; // This is the XPosition [meters]
        	// The cast reaches LCP through the PrLocalScantling base type. prLocalScantling then
        	// gets the same panel, because the force model takes the base type.
        	prLCP = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)(prEPP)).LCP;
        	prLocalScantling = prEPP;
        	return true;
        }
        public static bool @Call_CRUNAVPrescriptive_WheelLoadPressureTaskModel_190001(ref Ship @shipHM, ref RUNAVLoadCaseEnum @loadCase, ref PrWheelLoad @prWheelLoad, ref double @p_tot, ref double @XPositionInm, ref PrLocalScantling @prLocalScantling, ref double @ofQ, ref double @oGammaS, ref double @oGammaW, ref double @oGammaM, ref double @oFstat, ref double @oFdyn, ref double @oaz, IRuleService Service = null) 
        {
        	//@ Nauticus.RuleObjects.RUNAV.RUNAVPrescriptive.CRUNAVPrescriptive_WheelLoadPressureTaskModel
        	CRUNAVPrescriptive_WheelLoadPressureTaskModel.RunLinkCompiled(ref shipHM, ref loadCase, ref XPositionInm, ref p_tot, ref prWheelLoad, ref prLocalScantling, ref ofQ, ref oGammaS, ref oGammaW, ref oGammaM, ref oFstat, ref oFdyn, ref oaz, Service);
            return true;
        }
        public static bool @Initialize_results_object(ref Ship @shipHM, ref double @XPositionInmm, ref PrEPP @prEPP, ref RUNAVLoadCaseEnum @loadCase, ref RUNAVLoadingCondition @loadingCondition, ref RUNAVLoadScenarioEnum @loadScenario, ref RUNAVSagHogCreHolEnum @sagHogCreHol, ref double @Msw, ref double @Mw_LC, ref string @designLoadSet, ref PrWheelLoad @prWheelLoad, ref RuleInterfaces.RU_NAV.PlateYieldingResults @resultsPY, ref double @p_tot, ref double @xFstat, ref double @xFdyn, ref double @a_z, ref double @xfQ, ref double @xGammaS, ref double @xGammaW, ref double @xGammaM, ref double @t_c, ref double @sigma_all, IRuleService Service = null) 
        {
        	// A fresh record is created for each wheel load, so results for different wheel loads
        	// never share an object.
        	resultsPY = new RuleInterfaces.RU_NAV.PlateYieldingResults();
        	resultsPY.PlateScriptID = prEPP.prPlate.ScriptId;
        	resultsPY.Name = prEPP.prPlate.Name;
        	resultsPY.EPPId = prEPP.Id;
        	resultsPY.XPos = XPositionInmm;
        	resultsPY.StartY = prEPP.StartPoint.Y;
        	resultsPY.StartZ = prEPP.StartPoint.Z;
        	resultsPY.EndY = prEPP.EndPoint.Y;
        	resultsPY.EndZ = prEPP.EndPoint.Z;
        	// fm, the minimum thicknesses and sigma_all start at zero. Required_thickness fills in
        	// fm and the thicknesses later.
        	resultsPY.fm = 0;
        	resultsPY.s = prEPP.ShortSideLength;
        	resultsPY.l_epp = prEPP.LongSideLength;
        	resultsPY.y_l = prEPP.LCP.Position.Y;
        	resultsPY.z_l = prEPP.LCP.Position.Z;
        	resultsPY.s_b = 0;
        	resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
        	resultsPY.t_c = t_c;
        	resultsPY.t_min_gr = 0;
        	resultsPY.t_min_net = 0;
        	resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
        	resultsPY.loadScenario = loadScenario.ToString();
        	resultsPY.loadingCondition = loadingCondition.Name;
        	resultsPY.loadCase = loadCase.ToString();
        	resultsPY.SagHogCreHol = sagHogCreHol.ToString();
        	resultsPY.DesignLoadSet = designLoadSet;
        	resultsPY.LoadType = prWheelLoad.WheelLoad.Name;
        	resultsPY.Draught = shipHM.MainDimensions.T;
        	resultsPY.fQ = xfQ;
        	resultsPY.GammaS = xGammaS;
        	resultsPY.GammaW = xGammaW;
        	resultsPY.GammaM = xGammaM;
        	// The static and dynamic wheel forces are stored in the Pstat and Pdyn fields. P
        	// receives the total force returned by the force model.
        	resultsPY.Pstat = xFstat;
        	resultsPY.Pdyn = xFdyn;
        	resultsPY.a_x = 0;
        	resultsPY.a_y = 0;
        	resultsPY.a_z = a_z;
        	resultsPY.x_0 = 0;
        	resultsPY.y_0 = 0;
        	resultsPY.z_0 = 0;
        	resultsPY.P = p_tot;
        	resultsPY.Msw = Msw;
        	resultsPY.Mw = Mw_LC;
        	resultsPY.sigma_all = 0;
        	return true;
        }
        
        /// <summary>
        /// Reads the section moduli, the load point height, the minimum bottom height, the neutral
        /// axis and the deck corner into ref outputs. The stored allowable stress is left at zero.
        /// </summary>
        public static bool @Allowable_stress(ref PrCrossSection @prCrossSection, ref RuleInterfaces.RU_NAV.PlateYieldingResults @resultsPY, ref PrLCP @prLCP, ref double @sigma_all, ref double @z, ref double @zB, ref double @yDC, ref double @zDC, ref double @zNA, ref double @Zd, ref double @Zb, IRuleService Service = null) 
        {
        	
        	Zb = prCrossSection.SectionModulusAtBottom;
        	Zd = prCrossSection.SectionModulusAtDeck;
        	z = prLCP.Position.Z;
        	zB = prCrossSection.GetMinBottomHeight();
        	zNA = prCrossSection.Zn;
        	prCrossSection.GetDeckCorner(ref yDC, ref zDC);
        	
        	resultsPY.sigma_all = 0;
        	return true;
        }
        
        public static bool @Required_thickness(ref PrEPP @prEPP, ref PrCrossSection @prCrossSection, ref PrWheelLoad @prWheelLoad, ref RuleInterfaces.RU_NAV.PlateYieldingResults @resultsPY, ref double @p_tot, ref double @xFstat, ref double @t_min, ref double @xGammaM, ref double @t_c, ref PrLocalScantling @prLocalScantling, ref double @xfm, ref double @xcf, ref double @xF, ref int @xNumErr, ref double @xFootPrint, IRuleService Service = null) 
        {
        	// The tyre print area is converted from mm to m2, so 300 mm along by 200 mm across
        	// gives 0.3 × 0.2 = 0.06 m2.
        	xFootPrint = (prWheelLoad.WheelLoad.LoadAreaAlongVehicle/1000.0)*(prWheelLoad.WheelLoad.LoadAreaAcrossVehicle/1000.0); // m2
        	// A zero or negative print area means no usable dimensions were given. The area is
        	// then taken from the static force and the maximum tyre pressure through the rule
        	// function.
        	if (xFootPrint <= 0)
        	{
        		//@ GALDALOR.Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_f
        		Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_f(0, xFstat, prWheelLoad.WheelLoad.MaximumTyrePressure, out xFootPrint, out xNumErr, prLocalScantling.prPanel.prCrossSection.Messages);
        	}
        	//@ GALDALOR.Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_t
        	Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_t(0, 0.001*prEPP.ShortSideLength, 0.001*prEPP.LongSideLength, xFootPrint, p_tot, prEPP.Yield, prEPP.Tensile, xGammaM, out t_min, out xfm, out xcf, out xF, out xNumErr, prCrossSection.Messages);
        	// The thickness rule is given panel sides in m, the print area, the total force,
        	// yield, tensile strength and the material factor. It returns the net thickness along
        	// with fm, cf and F.
        	resultsPY.fm = xfm;
        	resultsPY.t_min_net = t_min;
        	// Gross thickness is the net thickness plus the corrosion addition, for example 8.2 +
        	// 1.5 = 9.7.
        	resultsPY.t_min_gr = t_min + t_c;
        	return true;
        }
        
        public static bool @Add_Results_Object(ref PrEPP @prEPP, ref RUNAVLoadCaseEnum @loadCase, ref RUNAVLoadingCondition @loadingCondition, ref PrCrossSection @prCrossSection, ref RuleInterfaces.RU_NAV.PlateYieldingResults @resultsPY, ref EppPressureData @eppPressureData, IRuleService Service = null)
        {
        	// Every wheel-load result is added to the panel, including results that do not govern.
        	prEPP.AddYieldingResult(resultsPY);
        	
        	// RequiredThicknessYielding is only ever raised here. The panel therefore keeps the
        	// largest gross requirement from all the results that pass through this step.
        	if (resultsPY.t_min_gr > prEPP.RequiredThicknessYielding)
        	{
        		prEPP.RequiredThicknessYielding = resultsPY.t_min_gr;
        	}
        	// Save pressure in EppPressureData on prCrossSection.
        	eppPressureData = new EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());
        	// Start and end values are both set to P, so the pressure is stored as uniform across
        	// the panel.
        	eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet; // WL-1, WL-2 etc.
        	eppPressureData.StartValue = resultsPY.P;
        	eppPressureData.EndValue = resultsPY.P;
        	
        	// Reverse is called when the start point has a smaller Y than the end point. Because
        	// both values are equal, either end holds the same P.
        	if (prEPP.StartPoint.Y < prEPP.EndPoint.Y)
        	{
        		eppPressureData.Reverse();
        	}
        	prEPP.prPanel.prCrossSection.ResultsContainer.AddResult(eppPressureData);
        	// End Save pressure
        	return true;
        }
        /// <summary>
        /// isAluminium, isWelded, Msw and Mw_LC are passed along as given. Msw and Mw_LC are only
        /// copied into the results record.
        /// </summary>
        public static bool @RunLinkCompiled(ref Ship @shipHM, ref double @XPositionInmm, ref PrEPP @prEPP, ref RUNAVLoadCaseEnum @loadCase, ref RUNAVLoadingCondition @loadingCondition, ref RUNAVLoadScenarioEnum @loadScenario, ref RUNAVSagHogCreHolEnum @sagHogCreHol, ref PrCrossSection @prCrossSection, ref double @Msw, ref double @Mw_LC, ref bool @isAluminium, ref bool @isWelded, IRuleService Service = null)
        {
            {
            IRuleService __RuleServiceLocalVar = Service == null ? GlobalService : Service;
            if (Service == null) { Service = __RuleServiceLocalVar; }
            }
            	        	
            string designLoadSet = "";
            if (Is_wheel_loading_applicable(ref @loadCase, ref @loadScenario, ref designLoadSet, Service))
            {
            	// An empty set, meaning any scenario and case other than those picked above, skips
            	// every wheel load.
            	if (designLoadSet != "")
            	{
		        	// Each iteration handles one wheel load independently and starts from freshly
		        	// zeroed locals.
		        	for (int j = 0; j < prEPP.WheelLoads.Count; j++)
		        	{
		        		PrWheelLoad prWheelLoad = prEPP.WheelLoads[j];
				        // Harbour-only wheel loads are skipped for WL-1 but included for WL-2.
				        if (!prWheelLoad.WheelLoad.HarbourOnly || (designLoadSet != "WL-1"))
				    	{
							RuleInterfaces.RU_NAV.PlateYieldingResults @resultsPY = null;
							double @p_tot=0;
							double @xFstat=0;
							double @xFdyn=0;
							double @xfQ=0;
							double @xGammaS=0;
							double @xGammaW=0;
							double @xGammaM=0;
							double @t_c=0;
							double @XPositionInm=0;
							PrLCP @prLCP=null;
							double @z=0;
							PrLocalScantling @prLocalScantling=null;
							double @zB=0;
							double @yDC=0;
							double @zDC=0;
							double @zNA=0;
							double @Zd=0;
							double @Zb=0;
							double @xfm=0;
							double @sigma_all=0;
							double @a_z=0;
							EppPressureData @eppPressureData=null;
							
							
							// Must run before the force call, because it sets XPositionInm and
							// prLocalScantling, which the force model reads.
							Variables8aeffee0_7272_43e0_82cb_0b5005d6f236(ref @XPositionInmm, ref @prEPP, ref @resultsPY, ref @t_c, ref @XPositionInm, ref @prLCP, ref @prLocalScantling, Service);
							
							// Temporary variables. Values are overwritten in the CRUNAVPrescriptive_WheelLoadPressureTaskModel, hence, variables cannot be of type ref as for instance 
							// double @p_tot from above.
							double xFstat_t;
							double xFdyn_t;
							double xfQ_t;
							double xGammaS_t;
							double xGammaW_t;
							double xGammaM_t;
							double a_z_t;
							// The temporaries start from the zeroed locals. The force model
							// overwrites all of them when it runs, and also in the non-PrEPP case.
							xFstat_t = xFstat;
							xFdyn_t = xFdyn;
							a_z_t = a_z;
							xfQ_t = xfQ;
							xGammaS_t = xGammaS;
							xGammaW_t = xGammaW;
							xGammaM_t = xGammaM;
							Call_CRUNAVPrescriptive_WheelLoadPressureTaskModel_190001(ref @shipHM, ref @loadCase, ref @prWheelLoad, ref @p_tot, ref @XPositionInm, ref @prLocalScantling, ref xfQ_t, ref xGammaS_t, ref xGammaW_t, ref xGammaM_t, ref xFstat_t, ref xFdyn_t, ref a_z_t, Service);
							// Copy the results back
							xFstat = xFstat_t;
							// p_tot is passed directly, so it needs no copy-back.
							xFdyn = xFdyn_t;
							a_z = a_z_t;
							xfQ = xfQ_t;
							xGammaS = xGammaS_t;
							xGammaW = xGammaW_t;
							xGammaM = xGammaM_t;
							// The record is filled only after the force call, because it copies
							// p_tot, the forces, a_z and the factors.
							Initialize_results_object(ref @shipHM, ref @XPositionInmm, ref @prEPP, ref @loadCase, ref @loadingCondition, ref @loadScenario, ref @sagHogCreHol, ref @Msw, ref @Mw_LC, ref @designLoadSet, ref @prWheelLoad, ref @resultsPY, ref @p_tot, ref @xFstat, ref @xFdyn, ref @a_z, ref @xfQ, ref @xGammaS, ref @xGammaW, ref @xGammaM, ref @t_c, ref @sigma_all, Service);
					        Allowable_stress(ref @prCrossSection, ref @resultsPY, ref @prLCP, ref @sigma_all, ref @z, ref @zB, ref @yDC, ref @zDC, ref @zNA, ref @Zd, ref @Zb, Service);
							
							double @t_min=0;
							double @xFootPrint=0;
							double @xcf=0;
							double @xF=0;
							int @xNumErr=0;
					        // Must follow Initialize_results_object, because it writes fm and both
					        // thicknesses into the record that step created.
					        Required_thickness(ref @prEPP, ref @prCrossSection, ref @prWheelLoad, ref @resultsPY, ref @p_tot, ref @xFstat, ref @t_min, ref @xGammaM, ref @t_c, ref @prLocalScantling, ref @xfm, ref @xcf, ref @xF, ref @xNumErr, ref @xFootPrint, Service);
					        // Runs last, so the record is stored with its thicknesses already
					        // filled in and can raise the panel requirement.
					        Add_Results_Object(ref @prEPP, ref @loadCase, ref @loadingCondition, ref @prCrossSection, ref @resultsPY, ref @eppPressureData, Service);
						}
					}
				}
			}
            return true;
        }
    }
}
