/*
 * Computes the P_ls_3 pressure by passing loading-condition and compartment inputs to a rule
 * engine client and reading its result. A load scenario object from the client is filled first,
 * then given with the ship and compartment inputs to the P_ls_3_Param_OK rule set before P_ls_3 is
 * read.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.GirdersAndBulkheadsPlugin;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool P_ls_3_Param_OK(GALDALOR.ShipRules.Common.RuleInprocClient client,
                      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData,
                      object hsrCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad,
                      double zl_mm, bool isWaterTight, int loadScenario, int loadCaseNo,
                      double Tlc, double iDisplLC, double iAwLC, double iKr, double iGM, bool isStrengthAssessment, double zTop, double Ppv, out double P_ls_3)
        {
            var classes = client.Classes.RLOAD_SCENARIO();

            classes.Tlc = Tlc;
            // The single draught Tlc is used as both the scenario draught and its mid draught.
            classes.TlcMid = Tlc;
            classes.displacement = iDisplLC;
            classes.waterPlaneArea = iAwLC;
            classes.r_rollGyr = iKr;
            classes.GM = iGM;
            // Scenario and load case numbers are narrowed to short, so values outside that range
            // do not keep their value.
            classes.loadScenario = (short)loadScenario;
            classes.dynLoadCaseNo = (short)loadCaseNo;

            var ruleSet = client.Rules.P_ls_3_Param_OK;


            ruleSet.shipHM = shipHM;
            ruleSet.compData = compData;
            ruleSet.compLoad = compLoad;
            ruleSet.zl = zl_mm;
            ruleSet.isWaterTight = isWaterTight;
            ruleSet.HSRCommon = hsrCommon;
            ruleSet.rlsdef = classes;
            // False selects the fatigue assessment.
            ruleSet.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
            ruleSet.zTop = zTop;
            ruleSet.Ppv = Ppv;

            P_ls_3 = ruleSet.P_ls_3;
            // True is returned on every path; the result comes only through P_ls_3.
            return true;
        }

    }
}
