/*
 * Computes a dynamic liquid pressure by handing loading-condition and tank-point data to a runtime
 * rule engine reached through the client. The method fills a load-scenario object, attaches it
 * together with geometry, accelerations and compartment data to the Pld_Param_OK rule object, then
 * copies the pressure and its intermediate results into out parameters.
 */
using GALDALOR.Nauticus.Hull.CommonModels;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.DomainModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Basis.Enums;
using GALDALOR.ShipRules.Common;
using MELVENIX.Belvara.SifApi.DataTypes;
using GALDALOR.ShipRules.Common.FEMCommands;
using ExtFEMIO.NET;
using GALDALOR.Nauticus.Hull.Calculations;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.session;
using GALDALOR.Nauticus.Hull.Utilities;
using GALDALOR.Nauticus.Hull.Utilities.Constants;
using GALDALOR.Nauticus.Hull.BdfPlugin.Functionalities;
using GALDALOR.Nauticus.Hull.Utilities.Logging;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool Pld_Param_OK(ShipRules.Common.RuleInprocClient client, GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, object hsrCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double x_dist_m, double yl_mm, double zl_mm, double aX, double ay, double aZ, double xRef, double yRef, double zRef, bool isWaterTight, int loadScenario, int loadCaseNo, double Tlc, double iDisplLC, double iAwLC, double iKr, double iGM, object hsrDesignLoads, bool isStrengthAssessment, bool isCurrentTank, bool isPartiallyFilled, out double Pld, out double out_rhoL,
            out double out_full_l, out double out_full_t, out double out_l_fs, out double out_b_top, out double out_phi, out double out_theta)
        {
            // The rule objects are dynamic, so every property name below is checked only at
            // runtime, and a misspelt name throws a RuntimeBinderException.
            dynamic param = client.Classes.RLOAD_SCENARIO();
            param.Tlc = Tlc;
            // The same draught is given for both Tlc and TlcMid.
            param.TlcMid = Tlc;
            param.displacement = iDisplLC;
            param.waterPlaneArea = iAwLC;
            param.r_rollGyr = iKr;
            param.GM = iGM;
            // The scenario and case numbers are narrowed to short, so they must stay within the
            // short range.
            param.loadScenario = (short)loadScenario;
            param.dynLoadCaseNo = (short)loadCaseNo;
            dynamic ruleObj = client.Rules.Pld_Param_OK;
            ruleObj.shipHM = shipHM;
            ruleObj.compartment = compData;
            ruleObj.HSRCommon = hsrCommon;
            ruleObj.compLoad = compLoad;
            ruleObj.x_dist = x_dist_m;
            ruleObj.yl = yl_mm;
            ruleObj.zl = zl_mm;
            ruleObj.aX = aX;
            ruleObj.aY = ay;
            ruleObj.aZ = aZ;
            ruleObj.xRef = xRef;
            ruleObj.yRef = yRef;
            ruleObj.zRef = zRef;
            // Only the compartment's x and y centre of gravity are passed, with no vertical
            // coordinate.
            ruleObj.xG = compData.xCg;
            ruleObj.yG = compData.yCg;
            ruleObj.isWatertight = isWaterTight;
            ruleObj.rlsdef = param;
            ruleObj.HSRDesignLoads = hsrDesignLoads;
            // A true flag selects the Strength assessment and a false flag selects Fatigue.
            if (isStrengthAssessment)
                ruleObj.assessment = client.Enums.AssessmentType.Strength;
            else
                ruleObj.assessment = client.Enums.AssessmentType.Fatigue;
            ruleObj.isCurrentTank = isCurrentTank;
            ruleObj.isPartiallyFilled = isPartiallyFilled;
            // Outputs are read only after every input has been assigned on the same rule object.
            // Each value is converted to double at runtime.
            Pld = ruleObj.Pld;
            out_rhoL = ruleObj.out_rhoL;
            out_full_l = ruleObj.out_full_l;
            out_full_t = ruleObj.out_full_t;
            out_l_fs = ruleObj.out_l_fs;
            out_b_top = ruleObj.out_b_top;
            out_phi = ruleObj.out_phi;
            out_theta = ruleObj.out_theta;
            // The result is true on every path that finishes. The useful results come back through
            // the out parameters.
            return true;
        }
    }
}
