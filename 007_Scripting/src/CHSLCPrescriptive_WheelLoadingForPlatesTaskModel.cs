/*
 * Runs the wheel-loading plate yielding check for one elementary plate panel at one hull position,
 * load case and loading condition. RunLinkCompiled first picks a design load set from the load
 * scenario and load case. Then, for each wheel load on the panel, it converts the position to
 * metres, gets the total pressure from the wheel load pressure model, and builds a
 * PlateYieldingResults record. It then adds the allowable stress and required thickness from the
 * shared rule base and stores the record and a pressure entry on the panel. The steps share state
 * only through the by-reference locals that RunLinkCompiled declares, so they must run in the
 * order it calls them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.Core;
using Allegro.TaskExecution;
using RuleInterfaces.HSLC;

namespace Scripting
{
    /// <summary>
    /// Each task group is a public static step that takes its inputs and outputs by reference and
    /// returns true; RunLinkCompiled is the entry point that chains them.
    /// </summary>
    public class CHSLCPrescriptive_WheelLoadingForPlatesTaskModel : TaskDiagramBase
    {
        #region Rule Base Related Reference
        /// <summary>
        /// static AllRuleBases instance to be reused for all tasks.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        #endregion
        #region Task Group 1
        /// <summary>
        /// Chooses the design load set; the choice is returned through designLoadSet rather than
        /// through the bool.
        /// </summary>
        public static bool Is_wheel_loading_applicable(ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref string designLoadSet, IRuleService Service = null) 
        {
            // Reset first so that any unmatched scenario and case combination yields an empty set,
            // which makes RunLinkCompiled skip every wheel load.
            designLoadSet = "";
            if (loadScenario == HSLCLoadScenarioEnum.WeatherDesign)
            {
                // Under WeatherDesign only DLsagging gives a set; any other load case leaves
                // designLoadSet empty.
                if (loadCase == HSLCLoadCaseEnum.DLsagging)
                {
                    designLoadSet = "WL-1";
                }
            }
            else if (loadScenario == HSLCLoadScenarioEnum.GlobalOnboardBreakup)
            {
                // GlobalOnboardBreakup gives WL-2 whatever the load case.
                designLoadSet = "WL-2";
            }
            return true;
        }
        #endregion
        #region Task Group 2
        /// <summary>
        /// Prepares per-wheel-load values: clears the result, converts the position to metres and
        /// reads the welded f1 factor from the plate material.
        /// </summary>
        public static bool Variablesc2edd519_025c_42b4_856d_8f8f06bf07fc(ref double XPositionInmm, ref PrEPP prEPP, ref PlateYieldingResults resultsPY, ref double XPositionInm, ref PrLCP prLCP, ref double f1, IRuleService Service = null) {
            resultsPY = null;
            // For example, XPositionInmm = 12500 gives XPositionInm = 12.5, the unit the pressure
            // model receives.
            XPositionInm = XPositionInmm / 1000.0;
            prLCP = prEPP.LCP;
            f1 = prEPP.prPlate.MaterialLib.Factor_f1_welded;
            return true;
        }
        #endregion
        #region Task Group 3
        /// <summary>Brix Task: LinkCompiled back to original diagram</summary>
        public static bool Call_CHSLCPrescriptive_WheelLoadPressureTaskModel(ref Ship shipHM, ref HSLCLoadCaseEnum loadCase, ref PrWheelLoad prWheelLoad, ref double p_tot, ref double XPositionInm, IRuleService Service = null) {
            // The argument order here differs from this wrapper's own parameter order. p_tot goes
            // by reference, and later steps use it as the panel pressure.
            CHSLCPrescriptive_WheelLoadPressureTaskModel.RunLinkCompiled(ref shipHM, ref loadCase, ref XPositionInm, ref p_tot, ref prWheelLoad, Service);
            return true;
        }
        #endregion
        #region Task Group 4
        public static bool Initialize_results_object(ref Ship shipHM, ref double XPositionInmm, ref PrEPP prEPP, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref double Msw, ref double Mw_LC, ref string designLoadSet, ref PrWheelLoad prWheelLoad, ref PlateYieldingResults resultsPY, ref double p_tot, ref double a_z, ref double sigma_all, ref double f1, ref double s, IRuleService Service = null) {
            // A new record is created for each wheel load, so results from earlier wheel loads are
            // not overwritten.
            resultsPY = new PlateYieldingResults();
            resultsPY.PlateScriptID = prEPP.prPlate.ScriptId;
            resultsPY.Name = prEPP.prPlate.Name;
            resultsPY.EPPId = prEPP.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = prEPP.StartPoint.Y;
            resultsPY.StartZ = prEPP.StartPoint.Z;
            resultsPY.EndY = prEPP.EndPoint.Y;
            resultsPY.EndZ = prEPP.EndPoint.Z;
            resultsPY.f1 = f1;
            // ShortSideLength is stored as given, in millimetres; Required_thickness divides it by
            // 1000 for the rule call.
            resultsPY.s = prEPP.ShortSideLength;
            resultsPY.l_epp = prEPP.LongSideLength;
            resultsPY.y_l = prEPP.LCP.Position.Y;
            resultsPY.z_l = prEPP.LCP.Position.Z;
            resultsPY.s_b = 0.0;
            resultsPY.t_act = prEPP.prPlate.GrossThickness;
            resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
            resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
            resultsPY.loadScenario = loadScenario.ToString();
            resultsPY.loadingCondition = loadingCondition.Name;
            resultsPY.loadCase = loadCase.ToString();
            resultsPY.SagHogCreHol = sagHogCreHol.ToString();
            resultsPY.DesignLoadSet = designLoadSet;
            resultsPY.LoadType = prWheelLoad.WheelLoad.Name;
            resultsPY.Draught = shipHM.MainDimensions.T;
            resultsPY.a_x = 0.0;
            resultsPY.a_y = 0.0;
            // RunLinkCompiled passes z_app here, which it sets to 0 and never changes.
            resultsPY.a_z = a_z;
            resultsPY.x_0 = 0.0;
            resultsPY.y_0 = 0.0;
            resultsPY.z_0 = 0.0;
            // P holds the pressure from the pressure model and is later copied into the pressure
            // entry.
            resultsPY.P = p_tot;
            resultsPY.Msw = Msw;
            resultsPY.Mw = Mw_LC;
            // Set to zero here; Allowable_stress writes the real value afterwards, so it must run
            // after this step.
            resultsPY.sigma_all = 0.0;
            return true;
        }
        #endregion
        #region Task Group 5
        /// <summary>
        /// Derives the allowable bending stress from the hull girder bending moments and section
        /// moduli at the panel's load calculation point.
        /// </summary>
        public static bool Allowable_stress(ref Ship shipHM, ref PrEPP prEPP, ref HSLCLoadCaseEnum loadCase, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref bool isAluminium, ref PlateYieldingResults resultsPY, ref double XPositionInm, ref double sigma_all, ref double f1, ref double z, ref double zB, ref double yDC, ref double zDC, ref double zNA, ref double Zd, ref double Zb, ref double f2b, ref double f2d, IRuleService Service = null) {
            Zb = prCrossSection.SectionModulusAtBottom_HSLC;
            Zd = prCrossSection.SectionModulusAtDeck;
            z = prEPP.LCP.Position.Z;
            zB = prCrossSection.GetMinBottomHeight();
            zNA = prCrossSection.Zn;
            prCrossSection.GetDeckCorner(ref yDC, ref zDC);
            // Msw and Mw_LC are by reference, so taking absolute values also changes
            // RunLinkCompiled's variables. Wheel loads after the first therefore record positive
            // moments in their results.
            Msw = Math.Abs(Msw);
            Mw_LC = Math.Abs(Mw_LC);
            // Example: |Msw| = 100 and |Mw_LC| = 200 with Zb = 2 give f2b = 5.7 * 300 / 2000000 =
            // 0.000855.
            f2b = 5.7 * (Msw + Mw_LC) / (Zb * Math.Pow(10, 6));
            f2d = 5.7 * (Msw + Mw_LC) / (Zd * Math.Pow(10, 6));
            Rules.sigma_Pt5_Ch2_Sc3_121_OK(shipHM, XPositionInm, z, zB, zDC, zNA, f1, f2b, f2d, prEPP.IsTransverselyStiffened, loadCase, out sigma_all);
            if (isAluminium)
            {
                // For aluminium the result of the general rule is replaced by the aluminium rule,
                // which uses f1 and the load case.
                Rules.sigma_Pt5_Ch2_Sc3_151_OK(shipHM, f1, loadCase, out sigma_all);
                resultsPY.f1 = f1;
            }
            if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
            {
                // Applied after the aluminium branch, so it scales either result; for example, 200
                // becomes 220.
                sigma_all = 1.1 * sigma_all;
            }
            resultsPY.sigma_all = sigma_all;
            return true;
        }
        #endregion
        #region Task Group 6
        public static bool Required_thickness(ref Ship shipHM, ref PrEPP prEPP, ref PrWheelLoad prWheelLoad, ref PlateYieldingResults resultsPY, ref double p_tot, ref double t_min, ref double sigma_all, ref double s, ref double l, ref double a, ref double b, ref double correctionFactor, ref double bendingMomentFactor, IRuleService Service = null) {
            // Panel sides are converted from millimetres to metres; for example, 600 becomes 0.6.
            s = prEPP.ShortSideLength / 1000.0;
            l = prEPP.LongSideLength / 1000.0;
            a = prWheelLoad.LoadAreaParallelToStiffeners;
            b = prWheelLoad.LoadAreaPerpendicularToStiffeners;
            // The rule returns the correction and bending moment factors as well, but only t_min
            // is stored in the record.
            Rules.t_Pt5_Ch2_Sc3_121_OK(shipHM, p_tot, sigma_all, s, l, prWheelLoad.WheelLoad.AxleLoad, prWheelLoad.WheelLoad.MaximumTyrePressure, a, b, prWheelLoad.WheelLoad.LoadAreasPerAxle, prWheelLoad.WheelLoad.WheelsInGroup, prWheelLoad.WheelLoad.CargoHandlingVehicle, prEPP.IsTransverselyStiffened, out correctionFactor, out bendingMomentFactor, out t_min);
            resultsPY.t_min = t_min;
            return true;
        }
        #endregion
        #region Task Group 7
        public static bool Add_Results_Object(ref PrEPP prEPP, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadingCondition loadingCondition, ref PrCrossSection prCrossSection, ref PlateYieldingResults resultsPY, ref double t_min, ref EppPressureData eppPressureData, IRuleService Service = null) {
            // The record is added for each wheel load, even when its t_min does not govern.
            prEPP.AddYieldingResult(resultsPY);
            // Keeps the panel's governing thickness. If the current value is 8.0, a t_min of 9.5
            // replaces it and a t_min of 7.0 leaves it unchanged.
            if (resultsPY.t_min > prEPP.RequiredThicknessYielding)
            {
                prEPP.RequiredThicknessYielding = resultsPY.t_min;
            }
            // One pressure entry per wheel load, tagged with the loading condition name and load
            // case.
            eppPressureData = new EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());
            eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
            // The wheel pressure is recorded as constant along the panel, so start and end get the
            // same value.
            eppPressureData.StartValue = resultsPY.P;
            eppPressureData.EndValue = resultsPY.P;
            // Entries are reversed when the panel runs toward larger Y, so their direction depends
            // on the panel geometry.
            if (prEPP.StartPoint.Y < prEPP.EndPoint.Y)
            {
                eppPressureData.Reverse();
            }
            // The entry goes to the cross section that owns the panel, reached through prEPP.
            prEPP.prPanel.prCrossSection.ResultsContainer.AddResult(eppPressureData);
            return true;
        }
        #endregion
        #region Run Task Diagram as Linked Method
        public static bool RunLinkCompiled(ref Ship shipHM, ref double XPositionInmm, ref PrEPP prEPP, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref bool isAluminium, ref bool isWelded, IRuleService Service = null) {
            // Uses the global service when the caller passes none.
            Service = ((Service == null) ? TaskDiagramBase.GlobalService : (Service));
            string designLoadSet = "";
            Is_wheel_loading_applicable(ref loadCase, ref loadScenario, ref designLoadSet, Service: Service);
            // An empty set means the scenario and load case do not apply, and no wheel load is
            // evaluated.
            if (designLoadSet != "")
            {
                for (var iPrWheelLoad = 0; iPrWheelLoad < prEPP.WheelLoads.Count; iPrWheelLoad++) {
                    var prWheelLoad = prEPP.WheelLoads[iPrWheelLoad];
                    // Harbour-only wheel loads are skipped under WL-1 and evaluated under WL-2.
                    if (!prWheelLoad.WheelLoad.HarbourOnly || !(designLoadSet == "WL-1")) {
                        // These locals are declared inside the loop so that each wheel load starts
                        // from zeros and nulls.
                        PlateYieldingResults resultsPY = null;
                        double p_tot = 0;
                        double t_min = 0;
                        double XPositionInm = 0;
                        double sigma_all = 0;
                        PrLCP prLCP = null;
                        double z_app = 0;
                        double f1 = 0;
                        double s = 0;
                        double l = 0;
                        double Zb = 0;
                        double Zd = 0;
                        double z = 0;
                        double zB = 0;
                        double yDC = 0;
                        double zDC = 0;
                        double zNA = 0;
                        double f2b = 0;
                        double f2d = 0;
                        double a = 0;
                        double b = 0;
                        double correctionFactor = 0;
                        double bendingMomentFactor = 0;
                        EppPressureData eppPressureData = null;
                        // Must run before the pressure call, which needs XPositionInm in metres.
                        Variablesc2edd519_025c_42b4_856d_8f8f06bf07fc(ref XPositionInmm, ref prEPP, ref resultsPY, ref XPositionInm, ref prLCP, ref f1, Service: Service);
                        Call_CHSLCPrescriptive_WheelLoadPressureTaskModel(ref shipHM, ref loadCase, ref prWheelLoad, ref p_tot, ref XPositionInm, Service: Service);
                        Initialize_results_object(ref shipHM, ref XPositionInmm, ref prEPP, ref loadCase, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref Msw, ref Mw_LC, ref designLoadSet, ref prWheelLoad, ref resultsPY, ref p_tot, ref z_app, ref sigma_all, ref f1, ref s, Service: Service);
                        // Requires resultsPY from the previous step and supplies the sigma_all
                        // that Required_thickness uses.
                        Allowable_stress(ref shipHM, ref prEPP, ref loadCase, ref prCrossSection, ref Msw, ref Mw_LC, ref isAluminium, ref resultsPY, ref XPositionInm, ref sigma_all, ref f1, ref z, ref zB, ref yDC, ref zDC, ref zNA, ref Zd, ref Zb, ref f2b, ref f2d, Service: Service);
                        Required_thickness(ref shipHM, ref prEPP, ref prWheelLoad, ref resultsPY, ref p_tot, ref t_min, ref sigma_all, ref s, ref l, ref a, ref b, ref correctionFactor, ref bendingMomentFactor, Service: Service);
                        Add_Results_Object(ref prEPP, ref loadCase, ref loadingCondition, ref prCrossSection, ref resultsPY, ref t_min, ref eppPressureData, Service: Service);
                    }
                }
            }
            // Always returns true; results are delivered only through prEPP and its cross section.
            return true;
        }
        #endregion
    }
}
