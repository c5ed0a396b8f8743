/*
 * Checks the minimum thickness of a PSM member held in a PrPSM object and records the outcome on
 * that object. RunLinkCompiled skips members whose Level2pos is EndLeft. Otherwise it derives the
 * material factor k from the member's steel data, then computes a net minimum thickness and gross
 * minimums for the web and, when a flange thickness is given, for the flange, storing them in
 * prPSM.MinThickResults. Rule_status then compares the actual web and flange thicknesses with
 * those stored values, so it must run after the calculation.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Tables;
using GALDALOR.ShipRules.Common.Collections;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.ShipRules.OBBEBEXLoad;
using GALDALOR.ShipRules.OBBEBEXLoad.Scripting;
using GALDALOR.ShipRules.HullStrength.Scripting;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.ComputationalModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Collections;
using GALDALOR.ShipRules.Common.Serialization;
using GALDALOR.ShipRules.Common.Tables;
using GALDALOR.ShipRules.OBBEBEXLoad;
using GALDALOR.ShipRules.OBBEBEXLoad.Scripting;
using GALDALOR.ShipRules.HullStrength.Scripting;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Interfaces;
using GALDALOR.Nauticus.Hull.HullModel.Tasks;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.PanelCalcComponent;


namespace Scripting
{
    public class CDNV_PrescriptivePSM_MinimumThicknessPSM: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }


        /// <summary>
        /// Fills materialFactor_k_PSM from the member's steel type, yield, tensile strength and
        /// material name; the thickness calculation needs this factor, so this step runs first.
        /// </summary>
        public static bool Variablese114c199_acc1_4d4c_87ed_30cc2838c05c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, 
            ref double materialFactor_k_PSM, GALDALOR.ShipRules.Common.IRuleService Service = (GALDALOR.ShipRules.Common.IRuleService)null)
        {
            Rules.MaterialFactor_k_OK(prPSM.SteelTypePSM, prPSM.YieldPSM, prPSM.TensileStrengthPSM, prPSM.MaterialNamePSM, out materialFactor_k_PSM);
            return true;
        }

        /// <summary>
        /// The flange minimum starts at 0 and stays 0 unless FlangeThickness is positive. a_PSM and
        /// b_PSM come out of the net-thickness rule and are only stored here. Both gross results
        /// are built from the same t_min_net_PSM and differ only in the corrosion addition passed
        /// (web or flange).
        /// </summary>
        public static bool Calculate_minimum_thickness(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, 
            ref double xPosInmm,
            ref double materialFactor_k_PSM, 
            ref double a_PSM, 
            ref double b_PSM, 
            ref double t_min_net_PSM, 
            ref double t_min_gr_PSMweb,
            ref double t_min_gr_PSMflange,
             GALDALOR.ShipRules.Common.IRuleService Service = (GALDALOR.ShipRules.Common.IRuleService)null)
        {
            //MELVENIX_RULE_SOURCE = CSR_BC_MELVENIX|415
            //INTERNAL RULE NAME: t_min_calculation_OK
            t_min_gr_PSMflange = 0;
            // The position is divided by 1000 before the rule call, so 25000 becomes 25.
            Rules.t_min_net_PSM_RC_OK(Ship,
                prPSM,
                xPosInmm / 1000,
                materialFactor_k_PSM,
                  out a_PSM,
                  out b_PSM,
                  out t_min_net_PSM);
//          MELVENIX_RULE_SOURCE = CSR_BC_MELVENIX|417
//INTERNAL RULE NAME: t_min_gr_calculation_OK

            Rules.GetGrossRequiredThickness(t_min_net_PSM,
                    prPSM.Tc_PSMweb,
                    false,
                  out t_min_gr_PSMweb);
            //PSMflange thickness is calculated only if is told for
            if (prPSM.FlangeThickness > 0)
            {
                Rules.GetGrossRequiredThickness(t_min_net_PSM,
                        prPSM.Tc_PSMflange,
                        false,
                       out t_min_gr_PSMflange);
            }
            //Storing in prPSM.MinThickResult values
            prPSM.MinThickResults.a_PSM = a_PSM;
            // Results go into prPSM itself; Rule_status reads them from MinThickResults rather
            // than from its own thickness parameters.
            prPSM.MinThickResults.b_PSM = b_PSM;
            prPSM.MinThickResults.t_min_net_PSM = t_min_net_PSM;
            prPSM.MinThickResults.tc_PSMweb = prPSM.Tc_PSMweb;
            prPSM.MinThickResults.tc_PSMflange = prPSM.Tc_PSMflange;
            prPSM.MinThickResults.t_min_gr_PSMweb = t_min_gr_PSMweb;
            prPSM.MinThickResults.t_min_gr_PSMflange = t_min_gr_PSMflange;
            return true;
        }

        /// <summary>
        /// The status starts as OK and becomes NOT OK if either actual thickness falls below its
        /// stored gross minimum; for example, a web of 10 against a minimum of 10.5 fails. With no
        /// flange the stored minimum is 0, so a zero FlangeThickness cannot fail the check. The two
        /// thickness parameters are not read.
        /// </summary>
        public static bool Rule_status(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            ref double t_min_gr_PSMweb, 
            ref double t_min_gr_PSMflange,
            GALDALOR.ShipRules.Common.IRuleService Service = (GALDALOR.ShipRules.Common.IRuleService)null)
        {
            prPSM.MinThickResults.RuleStatus = "OK";
            if (prPSM.WebThickness < prPSM.MinThickResults.t_min_gr_PSMweb || 
                prPSM.FlangeThickness< prPSM.MinThickResults.t_min_gr_PSMflange)
            {
                prPSM.MinThickResults.RuleStatus = "NOT OK";
            }
            return true;
        }
        
        public static bool RunLinkCompiled(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, 
            ref double xPosInmm, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            GALDALOR.ShipRules.Common.IRuleService Service2 = Service;
            if (null == (Service)) Service2 = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            Service = Service2;
            // For EndLeft members nothing is computed, MinThickResults is left as it was, and the
            // method still returns true.
            if(prPSM.Level2pos != GALDALOR.Nauticus.Hull.Basis.Level2PositionEnum.EndLeft)

            {
                // The intermediate values live only in these locals, which are passed by ref
                // through the three steps in order.
                double materialFactor_k_PSM = 0;
                double a_PSM = 0;
                double b_PSM = 0;
                double t_min_net_PSM = 0;
                double t_min_gr_PSMweb = 0;
                double t_min_gr_PSMflange = 0;

                Variablese114c199_acc1_4d4c_87ed_30cc2838c05c(ref prPSM, ref materialFactor_k_PSM, Service);

                Calculate_minimum_thickness(ref Ship, ref prPSM,ref xPosInmm, 
                    ref materialFactor_k_PSM, ref a_PSM, ref b_PSM, ref t_min_net_PSM, ref t_min_gr_PSMweb, 
                   ref t_min_gr_PSMflange, Service);

                Rule_status(ref prPSM, ref t_min_gr_PSMweb, ref t_min_gr_PSMflange, Service);
            }

            return true;
        }
    }
}
