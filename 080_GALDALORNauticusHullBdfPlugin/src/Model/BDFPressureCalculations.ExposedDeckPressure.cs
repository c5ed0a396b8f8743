/*
 * Computes the external design pressure on an exposed deck for one load case by passing ship,
 * loading-condition and location data to the in-process rule engine and reading back its pressure.
 * Only load scenarios 2, 12, 13 and 15 reach the engine; any other scenario returns false with
 * zero pressure. The deck corner coordinates are written into the caller's design-loads object
 * before the rule element is evaluated.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        /// <summary>
        /// Returns true with the rule's pressure in pTot when the scenario is handled. Otherwise it
        /// returns false and pTot is 0.
        /// </summary>
        public static bool pDExternalPressureOnExposedDeck_OK(RuleInprocClient client,
                                                       Ship shipHM,
                                                       dynamic hsrCommon,
                                                       dynamic hsrDesignLoads,
                                                       int loadScenario,
                                                       int loadCaseNo,
                                                       double Tlc,
                                                       double iDisplLC,
                                                       double iAwLC,
                                                       double iKr,
                                                       double iGM,
                                                       double x_dist_m,
                                                       double yl_mm,
                                                       double zl_mm,                                          
                                                       bool isStrengthAssessment,
                                                       bool isFEA,
                                                       double yDeckCorner_mm,
                                                       double zDeckCorner_mm,
                                                       double waterlineBreadthBx,
                                                       out double pTot)
        {
            switch (loadScenario)
            {
                case 2:
                case 12:
                case 13:
                case 15:
                    {
                        // These writes change the caller's dynamic design-loads object, so the
                        // corner values stay on it after the call returns.
                        hsrDesignLoads.y_dc = yDeckCorner_mm;
                        hsrDesignLoads.z_dc = zDeckCorner_mm;
                        var scn = client.Classes.RLOAD_SCENARIO();
                        scn.Tlc = Tlc;
                        // The single draught Tlc is used for both the load-condition draught and
                        // the midship draught.
                        scn.TlcMid = Tlc;
                        scn.displacement = iDisplLC;
                        scn.waterPlaneArea = iAwLC;
                        scn.r_rollGyr = iKr;
                        scn.GM = iGM;
                        scn.loadScenario = (short)loadScenario;
                        // This is an unchecked int-to-short cast, so a case number beyond the
                        // short range would wrap rather than throw.
                        scn.dynLoadCaseNo = (short)loadCaseNo;
                        scn.wlBreadth_Tlc = waterlineBreadthBx;

                        var pressurElmnt = client.Rules.pDExternalPressureOnExposedDeck_OK;
                        pressurElmnt.shipHM = shipHM;
                        pressurElmnt.HSRCommon = hsrCommon;
                        pressurElmnt.x_dist = x_dist_m;
                        pressurElmnt.yl = yl_mm;
                        // Keeps the evaluation point from lying below the deck corner height. For
                        // example, zl 12000 mm with corner 15000 mm gives 15000 mm.
                        pressurElmnt.zl = Math.Max(zl_mm, zDeckCorner_mm);
                        pressurElmnt.rlsdef = scn;
                        pressurElmnt.HSRDesignLoads = hsrDesignLoads;
                        pressurElmnt.assessment =
                            isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
                        pressurElmnt.isFEA = isFEA;
                        // pD is read only after every input above has been assigned. The dynamic
                        // result is converted to double here.
                        pTot = (double)pressurElmnt.pD;
                        return true;
                    }
                default:
                    // The out parameter must still be assigned, so zero marks the case where no
                    // pressure was computed.
                    pTot = 0.0;
                    return false;
            }
        }
    }
}
