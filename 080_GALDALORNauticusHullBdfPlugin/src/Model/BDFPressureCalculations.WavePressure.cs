/*
 * Computes a pressure value by filling a dynamic load-scenario object and a dynamic rule object
 * from the shared rule client, then reading the rule's pW result.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool pW_OK(GALDALOR.ShipRules.Common.RuleInprocClient client, Ship shipHM, object hsrCommon, object hsrDesignLoads, int loadScenario, int loadCaseNo, double Tlc, Double iDisplLC, Double iAwLC, Double iKr, Double iGM, Double x_dist, Double yl, Double zl, bool isStrengthAssessment, double waterlineBreadthBx, out double pW)
        {
            // The scenario object carries the loading condition, and Tlc is written to both Tlc
            // and TlcMid, so the mid value always equals the draught passed in.
            dynamic classes = client.Classes.RLOAD_SCENARIO();
            classes.Tlc = Tlc;
            classes.TlcMid = Tlc;
            classes.displacement = iDisplLC;
            classes.waterPlaneArea = iAwLC;
            classes.r_rollGyr = iKr;
            classes.GM = iGM;
            // The scenario fields are set from short casts, so both int arguments are narrowed
            // here.
            classes.loadScenario = (short)loadScenario;
            classes.dynLoadCaseNo = (short)loadCaseNo;
            classes.wlBreadth_Tlc = waterlineBreadthBx;

            dynamic rules = client.Rules.pW_OK;
            rules.shipHM = shipHM;
            rules.HSRCommon = hsrCommon;
            rules.x_dist = x_dist;
            rules.yl = yl;
            rules.zl = zl;
            rules.rlsdef = classes;
            rules.HSRDesignLoads = hsrDesignLoads;
            // Strength assessment is used when the flag is true, fatigue otherwise.
            rules.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;

            pW = (double)rules.pW;

            // Every path that reaches this line returns true, with pW already assigned.
            return true;
        }
    }
}
