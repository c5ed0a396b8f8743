/*
 * Checks one stiffener at one longitudinal position for buckling under total vertical bending for
 * a given load case, scenario and loading condition, and records the outcome on the stiffener.
 * RunLinkCompiled is the entry point. It applies three gates: the attached plating must contribute
 * to hull girder strength, the attached plate panels must pass an orientation or rule-calculator
 * test, and the design load set must not be "-". It then calls the step methods in a fixed order,
 * sharing state through ref locals. Mtot must exist before the geometry step, and sigma_al and
 * sigma_ep must exist before the torsional step.
 */
using System;

namespace Scripting
{
    using Allegro.TaskExecution;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.HSLC;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using System.Linq;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;


    /// <summary>
    /// Each step is a static method that takes its inputs and outputs by ref and always returns
    /// true, so no step can stop the chain.
    /// </summary>
    public class CHSLCPrescriptive_BucklingForStiffenersTaskModel : TaskDiagramBase
    { 
  
		/// <summary>
		/// Every rule formula in this class goes through this shared AllRuleBases instance.
		/// </summary>
		public static AllRuleBases Rules
		{
		    get
		    {
			    return AllRuleBases.Instance;
		    }
		}

		    /// <summary>
		    /// Turns the cross section's IsRunningFromRuleCalculator flag into RuleCalc, which
		    /// RunLinkCompiled uses to choose between its two plate-panel conditions.
		    /// </summary>
		    public static bool RuleCalculator( ref  PrCrossSection prCrossSection, ref  bool RuleCalc, IRuleService Service = null)
        {
            // Reset first so RuleCalc is false unless the flag is set, whatever value the caller
            // passed in.
            RuleCalc = false;

            if(prCrossSection.IsRunningFromRuleCalculator) RuleCalc = true;

            return true;
        }

		/// <summary>
		/// Sums still-water and wave bending moments; the sign of Mtot later decides which z-branch
		/// applies. For example, Msw = -500 and Mw = 200 give Mtot = -300.
		/// </summary>
		public static bool Get_vertical_BM876132a8_9f1a_4415_8c85_97968e84c2e3( ref  double Msw, ref  double Mw, ref  double Mtot, IRuleService Service = null)
        {
            Mtot = Msw + Mw;
            
            
            return true;
        }

		/// <summary>
		/// Reads material, geometry and neutral-axis data from the stiffener and its cross section
		/// into the shared ref variables, converting spacing and span from mm to m.
		/// </summary>
		public static bool Variablesb858ce35_ef99_4ff0_b15b_1c19f312b505( ref  double XPositionInmm, ref  PrCrossSection prCrossSection, ref  PrStiffener prStiffener, ref  bool isAluminium, ref  double Mtot, ref  double XPositionInm, ref  double zn, ref  double za, ref  double Iy, ref  double Ia, ref  double E, ref  double hw, ref  double tw, ref  double bf, ref  double tf, ref  double tp, ref  double l, ref  double s, ref  double Zn, ref  double yield, ref  bool transverselyStiffened, IRuleService Service = null)
        {
            // Reference yield of 235 scaled by the welded f1 factor; for example, f1 = 1.39 gives
            // 326.65.
            yield = 235 * prStiffener.MaterialLib.Factor_f1_welded;

            // Writes back onto the stiffener, setting its effective plate width to 80 % of spacing
            // (700 gives 560) and its gross plate thickness.
            prStiffener.PlateEffectiveWidth = 0.8 * prStiffener.Spacing;
            prStiffener.PlateGrossThickness = prStiffener.AttacedPlating.GrossThickness;
            
            // Ia comes from the stiffener, while Iy and Zn come from the cross section that owns
            // the stiffener's panel.
            Ia = prStiffener.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            Iy = prStiffener.prPanel.prCrossSection.Iy;
            Zn = prStiffener.prPanel.prCrossSection.Zn;
           
            // Steel modulus by default, replaced when the caller marks the material as aluminium.
            E = 206000; // [N / mm2]
            if (isAluminium)
                E = 69000; // [N / mm2]
            
            tp = prStiffener.AttacedPlating.GrossThickness;
            tw = prStiffener.WebThickness;
            
            // A positive WebSpacing takes priority over the stiffener span as the buckling length.
            if (prStiffener.WebSpacing > 0)
                l = prStiffener.WebSpacing / 1000; // [m]
            else
                l = prStiffener.Stiffener.Span / 1000; // [m]
            
            s = prStiffener.Spacing / 1000; // [m]

            // True when the length is shorter than the spacing; for example, l = 0.6 and s = 0.8
            // give true.
            transverselyStiffened = l < s;

            // Bulb profiles use their equivalent flange breadth and thickness, so hw below is also
            // based on the equivalent thickness.
            if (prStiffener.IsBulbProfile)
            {
                bf = prStiffener.EquivalentBulbFlangeBreadth;
                tf = prStiffener.EquivalentBulbFlangeThickness;
            }
            else
            {
                bf = prStiffener.FlangeBreadth;
                tf = prStiffener.FlangeThickness;
            }

            // Web height is total height minus flange thickness; for example, 300 - 15 gives 285.
            hw = prStiffener.Height - tf;


            XPositionInm = XPositionInmm / 1000; // [m]

            // The load point Z is in mm and Zn in m. If neither branch matches (Mtot is zero, the
            // point lies on the axis, or the sign does not match the side), zn and za keep the
            // caller's values.
            if (prStiffener.LCP.Position.Z / 1000 > Zn &&
                Mtot < 0)
            {
                // Above the axis with negative Mtot: for example, Zn = 8, deck distance 10 and Z =
                // 15000 give zn = 10 and za = 10 - 7 = 3.
                zn = prStiffener.prPanel.prCrossSection.DistanceNaToDeckline;
                za = zn - (prStiffener.LCP.Position.Z / 1000 - Zn);
            }
            else if (prStiffener.LCP.Position.Z / 1000 < Zn &&
                Mtot > 0)
            {
                // Below the axis with positive Mtot: zn is Zn itself and za is the height above
                // the lowest bottom point; for example, Z = 2000 with bottom height 0 gives za =
                // 2.
                zn = Zn;
                za = prStiffener.LCP.Position.Z / 1000 - (prStiffener.prPanel.prCrossSection.GetMinBottomHeight() / 1000);
            }

            return true;
        }

		/// <summary>
		/// Always selects the ordinary-calculation category and its enum name as a string.
		/// </summary>
		public static bool Set_properties( ref  EnumStiffenerCategory stiffCategory, ref  string stiffCategoryString, IRuleService Service = null)
        {
            stiffCategory = EnumStiffenerCategory.OrdinaryCalculations;
            stiffCategoryString = stiffCategory.ToString();


            return true;
        }

		/// <summary>
		/// Builds a new result record on each call and fills identifiers, position, dimensions and
		/// moments; stress fields are filled later by Add_Result_to_stiffener.
		/// </summary>
		public static bool Create_result_objects( ref  double XPositionInmm, ref  HSLCLoadCaseEnum loadCase, ref  HSLCLoadScenarioEnum loadScenario, ref  HSLCSagHogCreHolEnum sagHogCreHol, ref  HSLCLoadingCondition loadingCondition, ref  PrStiffener prStiffener, ref  double Msw, ref  double Mw, ref  double hw, ref  double l, ref  double s, ref  StiffenerBucklingResults resultsSB, IRuleService Service = null)
        {
            resultsSB = new StiffenerBucklingResults();

            // The panel and stiffener are cast to MPilotObject to read ScriptId and Name.
            resultsSB.PanelScriptID = ((MPilotObject)prStiffener.prPanel.Panel).ScriptId;
            resultsSB.StiffenerScriptID = ((MPilotObject)prStiffener.Stiffener).ScriptId;
            resultsSB.Panel = prStiffener.prPanel.Name;
            resultsSB.Stiffener = ((MPilotObject)prStiffener.Stiffener).Name;
            resultsSB.XPos = XPositionInmm;
            resultsSB.YPos = prStiffener.LCP.Position.Y;
            resultsSB.ZPos = prStiffener.LCP.Position.Z;
            resultsSB.profileType = prStiffener.ProfileTypeName;
            resultsSB.Dimension = prStiffener.Dimension;
            // Spacing and span go back to mm for reporting; for example, s = 0.7 stores 700.
            resultsSB.spacing = s * 1000;
            resultsSB.span = l * 1000;
            resultsSB.webThickness = prStiffener.WebThickness;
            // Flange breadth and thickness are the profile's own values even for bulbs, while
            // webHeight is the hw from the geometry step.
            resultsSB.flangeBreadth = prStiffener.FlangeBreadth;
            resultsSB.webHeight = hw;
            resultsSB.flangeThickness = prStiffener.FlangeThickness;
            resultsSB.plateThickness = prStiffener.AttacedPlating.GrossThickness;
            resultsSB.loadScenario = loadScenario.ToString();
            resultsSB.loadingCondition = loadingCondition.Name;
            resultsSB.loadCase = loadCase.ToString();
            resultsSB.SagHogCreHol = sagHogCreHol.ToString();
            resultsSB.Msw = Msw;
            resultsSB.Mw = Mw;
            resultsSB.f1 = prStiffener.MaterialLib.Factor_f1_welded;


            return true;
        }

		/// <summary>
		/// Computes the axial stress at the stiffener and the governing plate buckling stress from
		/// the plate panels on either side.
		/// </summary>
		public static bool Calculate_sigma_al( ref  PrStiffener prStiffener, ref  double Mtot, ref  double zn, ref  double za, ref  double Iy, ref  double sigma_al, ref  double sigma_ep, ref  PrEPP EPP1, ref  PrEPP EPP2, ref  PlateBucklingResults result1, ref  PlateBucklingResults result2, ref  double sigma_ep1, ref  double sigma_ep2, ref  int i, ref  int iSave1, ref  int iSave2, ref  double sigma_ep1_max, ref  double sigma_ep2_max, IRuleService Service = null)
        {
            // [25]
            Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, Iy, zn, za, out sigma_al);
            // Scales by the plating's bending efficiency percentage; for example, 120 at 80 %
            // gives 96.
            sigma_al = sigma_al * (prStiffener.AttacedPlating.BendingEfficiency / 100);

            // Get the worst buckling results on attached plates.
            #region Get BucklingResults

            iSave1 = -1;
            // The -1000 sentinel lies below any result, so the first entry is always taken. A
            // missing or empty panel leaves -1000 and index -1.
            iSave2 = -1;
            sigma_ep1_max = -1000;
            sigma_ep2_max = -1000;

            // Fetches the two attached panels from the stiffener; either may be null. These are
            // separate from the prEPP1 and prEPP2 used for gating in RunLinkCompiled.
            prStiffener.GetAttachedEPPs(ref EPP1, ref EPP2);

            if (EPP1 != null)
            {
                // Scans every stored plate buckling result and keeps the largest sigma_ep together
                // with its index.
                for (i = 0; i < EPP1.BucklingResults.Count; i++)
                {
                    result1 = (PlateBucklingResults)EPP1.BucklingResults[i];

                    sigma_ep1 = result1.sigma_ep;

                    if (sigma_ep1 > sigma_ep1_max)
                    {
                        sigma_ep1_max = sigma_ep1;
                        iSave1 = i;
                    }
                }
            }

            if (EPP2 != null)
            {
                for (i = 0; i < EPP2.BucklingResults.Count; i++)
                {
                    result2 = (PlateBucklingResults)EPP2.BucklingResults[i];

                    sigma_ep2 = result2.sigma_ep;

                    if (sigma_ep2 > sigma_ep2_max)
                    {
                        sigma_ep2_max = sigma_ep2;
                        iSave2 = i;
                    }
                }
            }

            // With both sides present, the smaller maximum governs (150 and 180 give 150).
            // Otherwise the larger is taken, so -1000 and 180 give 180, and two missing sides give
            // -1000.
            if (sigma_ep1_max > 0 &&
               sigma_ep2_max > 0)
                sigma_ep = System.Math.Min(sigma_ep1_max, sigma_ep2_max);
            else
                sigma_ep = System.Math.Max(sigma_ep1_max, sigma_ep2_max);

            #endregion

            return true;
        }

		/// <summary>
		/// Lateral buckling uses the area A supplied by the caller, Ia, E, length and yield through
		/// three rule helpers.
		/// </summary>
		public static bool Calculate_lateral( ref  double A, ref  double Ia, ref  double E, ref  double sigma_c_lat, ref  double sigma_el_lat, ref  double eta_lat, ref  double l, ref  double yield, IRuleService Service = null)
        {
            // lateral

            // [26]
            Rules.sigma_el_lat_Pt3_Ch2_Sc10_511_OK(E, Ia, A, l, out sigma_el_lat);

            // [27]
            Rules.sigma_c_lat_Pt3_Ch2_Sc10_512_OK(sigma_el_lat, yield, out sigma_c_lat);

            // [28] 
            Rules.eta_Pt3_Ch2_Sc10_512_OK(out eta_lat);


            return true;
        }

		/// <summary>
		/// Depends on sigma_al and sigma_ep, so it must run after Calculate_sigma_al.
		/// </summary>
		public static bool Calculate_torsional( ref  PrStiffener prStiffener, ref  double E, ref  double sigma_c_tor, ref  double sigma_el_tor, ref  double eta_tor, ref  double sigma_al, ref  double sigma_ep, ref  double hw, ref  double tw, ref  double bf, ref  double tf, ref  double tp, ref  double l, ref  double s, ref  double yield, IRuleService Service = null)
        {
            // torsional

            // [8]
            Rules.sigma_el_tor_Pt3_Ch1_Sc13_C301_OK(
                prStiffener.StiffenerType, E, sigma_al, sigma_ep, tp, tw, hw, tf, bf, s, l, out sigma_el_tor);

            // [29]
            Rules.sigma_c_tor_Pt3_Ch2_Sc10_522_OK(sigma_el_tor, yield, out sigma_c_tor);

            // [30] 
            Rules.eta_Pt3_Ch2_Sc10_522_and_533_OK(false, out eta_tor);

            return true;
        }

		/// <summary>
		/// Web buckling depends only on stiffener type, E, web thickness and height, and yield.
		/// </summary>
		public static bool Calculate_web( ref  PrStiffener prStiffener, ref  double E, ref  double sigma_c_web, ref  double sigma_el_web, ref  double eta_web, ref  double hw, ref  double tw, ref  double yield, IRuleService Service = null)
        {
             // web

            // [8]
            Rules.sigma_el_web_Pt3_Ch2_Sc10_531_OK(prStiffener.StiffenerType, E, tw, hw, out sigma_el_web);

            // [29]
            Rules.sigma_c_web_Pt3_Ch2_Sc10_531_OK(sigma_el_web, yield, out sigma_c_web);

            // [32] 
            Rules.eta_Pt3_Ch2_Sc10_522_and_533_OK(false, out eta_web);

            return true;
        }

		/// <summary>
		/// Flange buckling uses the flange dimensions from the geometry step, which are the
		/// equivalent values for bulbs.
		/// </summary>
		public static bool Calculate_flange( ref  PrStiffener prStiffener, ref  double E, ref  double sigma_c_flange, ref  double sigma_el_flange, ref  double eta_flange, ref  double bf, ref  double tf, ref  double yield, IRuleService Service = null)
        {
            // flange
            // [8]
            Rules.sigma_el_flange_Pt3_Ch2_Sc10_532_OK(prStiffener.StiffenerType, E, tf, bf, out sigma_el_flange);

            // [29]
            Rules.sigma_c_flange_Pt3_Ch2_Sc10_532_OK(sigma_el_flange, yield, out sigma_c_flange);

            // [32] 
            Rules.eta_Pt3_Ch2_Sc10_522_and_533_OK(false, out eta_flange);

            return true;
        }

		/// <summary>
		/// Copies the critical stresses and allowable ratios into the result and derives the actual
		/// usage ratios.
		/// </summary>
		public static bool Add_Result_to_stiffener( ref  PrStiffener prStiffener, ref  double sigma_c_lat, ref  double sigma_c_tor, ref  double sigma_c_web, ref  double sigma_c_flange, ref  double eta_lat, ref  double eta_tor, ref  double eta_web, ref  double eta_flange, ref  double sigma_al, ref  StiffenerBucklingResults resultsSB, IRuleService Service = null)
        {
             resultsSB.sigma_L = sigma_al;
            resultsSB.sigma_lateral = sigma_c_lat;
            resultsSB.eta_lateral_all = eta_lat;
            resultsSB.sigma_torsional = sigma_c_tor;
            resultsSB.eta_torsional_all = eta_tor;
            resultsSB.sigma_web = sigma_c_web;
            resultsSB.sigma_flange = sigma_c_flange;
            resultsSB.eta_web_all = eta_web;
            resultsSB.eta_flange_all = eta_flange;

            // Each actual ratio is set only for a positive capacity, which avoids division by
            // zero; otherwise the field keeps the value it had on the new object. For example, 96
            // / 200 gives 0.48.
            if (sigma_c_lat > 0)
                resultsSB.eta_lateral_act = sigma_al / sigma_c_lat;

            if (sigma_c_web > 0)
                resultsSB.eta_web_act = sigma_al / sigma_c_web;

            if (sigma_c_tor > 0)
                resultsSB.eta_torsional_act = sigma_al / sigma_c_tor;

            if (sigma_c_flange > 0)
                resultsSB.eta_flange_act = sigma_al / sigma_c_flange;

            // Appends rather than replaces, so each run adds one more entry to the stiffener.
            prStiffener.AddBucklingResult(resultsSB);


            return true;
        }

		/// <summary>
		/// Runs the whole check for one stiffener, position and load combination. When a gate fails
		/// it produces no result and changes nothing.
		/// </summary>
		public static bool RunLinkCompiled( ref  Ship shipHM, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref  PrCrossSection prCrossSection, ref  GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref  System.String designLoadSet, ref  System.Double Msw, ref  System.Double Mw, ref  System.Boolean isAluminium, ref  System.Double A, IRuleService Service = null)
        {
             // Uses GlobalService when the caller passes no service.
             Service = Service ?? GlobalService;
 
            // Only plating that contributes to hull girder strength is checked.
            if (Rules.IsPlateContributingToHullGirderStrength(prStiffener.AttacedPlating))
            {

                bool RuleCalc = false;
                RuleCalculator(ref prCrossSection, ref RuleCalc, Service);

                // Without the rule-calculator flag, at least one attached panel must have its long
                // side longitudinal. With the flag, any attached panel is enough.
                if (!RuleCalc && (prEPP1 != null && prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal ||
                    prEPP2 != null && prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal) ||
                    RuleCalc && (prEPP1 != null || prEPP2 != null))
                {

                    // A design load set of "-" skips the calculation.
                    if (designLoadSet != "-")
                    {
                        // All intermediates start at zero, so zn and za stay 0 when neither
                        // z-branch in the geometry step applies.
                        double Mtot = 0;

                        double XPositionInm = 0;
                        double zn = 0;
                        double za = 0;

                        double Iy = 0;
                        double Ia = 0;
                        double E = 0;
                        double sigma_al = 0;
                        double sigma_c_lat = 0;
                        double sigma_el_lat = 0;
                        double eta_lat = 0;

                        double hw = 0;
                        double tw = 0;
                        double bf = 0;
                        double tf = 0;
                        double tp = 0;
                        double l = 0;
                        double s = 0;
                        double Zn = 0;
                        double yield = 0;
                        bool transverslyStiffened = false;

                        double sigma_c_tor = 0;
                        double sigma_el_tor = 0;
                        double sigma_ep = 0;
                        double eta_tor = 0;

                        double sigma_c_web = 0;
                        double sigma_el_web = 0;
                        double eta_web = 0;

                        double sigma_c_flange = 0;
                        double sigma_el_flange = 0;
                        double eta_flange = 0;

                        int i = 0;

                        int iSave1 = -1;
                        int iSave2 = -1;

                        double sigma_ep1 = 0;
                        double sigma_ep2 = 0;
                        double sigma_ep1_max = -1000;
                        double sigma_ep2_max = -1000;

                        PrEPP EPP1 = null;
                        PrEPP EPP2 = null;

                        PlateBucklingResults result1 = null;
                        PlateBucklingResults result2 = null;

                        StiffenerBucklingResults resultsSB = null;
                        EnumStiffenerCategory stiffCategory = EnumStiffenerCategory.OrdinaryCalculations;
                        string stiffCategoryString = "";


                        // Mtot must be set before the geometry step, which reads its sign.
                        Get_vertical_BM876132a8_9f1a_4415_8c85_97968e84c2e3(ref Msw, ref Mw, ref Mtot, Service);


                        Variablesb858ce35_ef99_4ff0_b15b_1c19f312b505(ref XPositionInmm, ref prCrossSection, ref prStiffener, ref isAluminium, ref Mtot, ref XPositionInm, ref zn, ref za, ref Iy, ref Ia, ref E, ref hw, ref tw, ref bf, ref tf, ref tp, ref l, ref s, ref Zn, ref yield, ref transverslyStiffened, Service);


                        Set_properties(ref stiffCategory, ref stiffCategoryString, Service);




                        // Result creation must come before the final step, which fills and stores
                        // the same object.
                        Create_result_objects(ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref prStiffener, ref Msw, ref Mw, ref hw, ref l, ref s, ref resultsSB, Service);

    // This step must precede the torsional step, which reads sigma_al and sigma_ep.
    Calculate_sigma_al(ref prStiffener, ref Mtot, ref zn, ref za, ref Iy, ref sigma_al, ref sigma_ep, ref EPP1, ref EPP2, ref result1, ref result2, ref sigma_ep1, ref sigma_ep2, ref i, ref iSave1, ref iSave2, ref sigma_ep1_max, ref sigma_ep2_max, Service);
                        Calculate_lateral(ref A, ref Ia, ref E, ref sigma_c_lat, ref sigma_el_lat, ref eta_lat, ref l, ref yield, Service);
                        Calculate_torsional(ref prStiffener, ref E, ref sigma_c_tor, ref sigma_el_tor, ref eta_tor, ref sigma_al, ref sigma_ep, ref hw, ref tw, ref bf, ref tf, ref tp, ref l, ref s, ref yield, Service);
                        Calculate_web(ref prStiffener, ref E, ref sigma_c_web, ref sigma_el_web, ref eta_web, ref hw, ref tw, ref yield, Service);
                        Calculate_flange(ref prStiffener, ref E, ref sigma_c_flange, ref sigma_el_flange, ref eta_flange, ref bf, ref tf, ref yield, Service);

                        // The last step attaches the completed result to the stiffener.
                        Add_Result_to_stiffener(ref prStiffener, ref sigma_c_lat, ref sigma_c_tor, ref sigma_c_web, ref sigma_c_flange, ref eta_lat, ref eta_tor, ref eta_web, ref eta_flange, ref sigma_al, ref resultsSB, Service);

                    }
                    
                }

            }

            
            // Returns true whether or not a result was produced.
            return true;
        }
    }
}
