/*
 * Computes the pressures and reference point used when building a ship's load model. The two
 * pressure methods each fill the inputs of a rule object from the rule client, then read back one
 * computed pressure. GetReferencePoint scans a compartment's geometry points for the point that
 * lies furthest along the combined acceleration and gravity direction. It caps heights for partly
 * filled tanks and shifts x to the ship's coordinate origin.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using Point3D = OBBEBEX.One.Geometry.Point3D;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool P_ls_ST_OK(ShipRules.Common.RuleInprocClient client,
            Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double zl_mm,
            bool isWaterTight, int loadScenario,
            bool isStrengthAssessment, out double P_ls_ST)
        {
            dynamic classes = client.Classes.RLOAD_SCENARIO();

            // The scenario number is narrowed to short, so it must fit that range.
            classes.loadScenario = (short)loadScenario;

            dynamic rules = client.Rules.P_ls_ST_OK;

            rules.shipHM = shipHM;
            rules.compData = compData;
            rules.loadType = compLoad.LoadType;

            rules.pressureValveSettingS = compLoad.PressureValveSettingS;

            rules.zl = zl_mm;
            rules.isWaterTight = isWaterTight;

            rules.rlsdef = classes;
            // The flag picks between only the Strength and Fatigue assessment types.
            rules.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;

            P_ls_ST = rules.P_ls_ST;
            return true;
        }

        public static bool P_fs_Param_OK(ShipRules.Common.RuleInprocClient client,
            object hsrCommon,
            double z_DAM,
            double zl_mm, bool isWaterTight, DNVRV5CompartmentLoad compLoad, out double P_fs)
        {
            dynamic rules = client.Rules.P_fs_Param_OK;

            rules.HSRCommon = hsrCommon;
            rules.z_DAM = z_DAM;
            rules.zl = zl_mm;
            rules.isWatertight = isWaterTight;
            rules.compLoad = compLoad;

            P_fs = rules.P_fs;

            return true;
        }

        public static void GetReferencePoint(Ship ship, List<Point3D> GeometryPoints,
            double xCg, double yCg, double zCg,
            double ax, double ay, double az,
            bool isPartiallyFilledTank, double partialFillingHeight,
            out double x0, out double y0, out double z0, out double zmax)
        {
            x0 = y0 = z0 = 0;
            // The very low start lets any first point replace it. With an empty list, x0, y0 and
            // z0 stay 0 before the x shift, and zmax keeps this value.
            double Max = -9.999E100;
            zmax = -9.999E100;

            foreach (Point3D p in GeometryPoints)
            {
                double pz = p.Z;
                if (isPartiallyFilledTank && partialFillingHeight > 0 && pz > partialFillingHeight)
                {
                    pz = partialFillingHeight; //Highest point of a partially filled tank is at partialFillingHeight
                }

                // With ax=ay=az=0, val is 9.81*(pz-zCg), so the highest point wins. Because the
                // test is strict, the first of tied points is kept.
                double val = ax * (p.X - xCg) + ay * (p.Y - yCg) + (az + 9.81) * (pz - zCg);
                if (val > Max)
                {
                    Max = val;
                    x0 = p.X;
                    y0 = p.Y;
                    z0 = pz;
                }

                // Uses the uncapped height, which is only capped after the loop.
                zmax = Math.Max(zmax, p.Z);
            }

            if (isPartiallyFilledTank && partialFillingHeight > 0 && zmax > partialFillingHeight)
                zmax = partialFillingHeight; //Reference point of a partially filled tank is at partialFillingHeight

            // Below -9.81 the vertical factor az+9.81 turns negative and favours low points. z0 is
            // then set to the capped top, while x0 and y0 stay from the chosen point.
            if (az < -9.81)
                z0 = zmax;

            //Pressure formula in BDF assume X-coord start (previously) at FP, but this is changed in Nauticus to start at AP

            x0 = x0 - (ship.MainDimensions.Lbp - ship.MainDimensions.L);
        }
    }
}
