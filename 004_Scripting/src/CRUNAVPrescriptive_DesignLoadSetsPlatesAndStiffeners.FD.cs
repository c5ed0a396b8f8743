/*
 * Builds the single FD-1 design load set for a watertight internal boundary and appends it to the
 * shared designLoadSets list. It finds the damage draught at the point's X and Y position, then
 * passes it to the PWT rule together with the point's height converted from millimetres to metres.
 * It copies the rule's total, static and dynamic pressures and its partial factors onto the new
 * set. RunLinkCompiled calls it only when neither compartment is external and the member is
 * watertight.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
        public partial class CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners
        {
            /// <summary>
            /// This is the generated function signature for FD_1 for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool FD_1( ref Ship shipHM, ref double YPositionInmm, ref double ZPositionInmm, ref bool isStiffener, ref double XPositionInmm, ref ListDesignLoadSet designLoadSets, ref PrCrossSection prCrossSection, ref DesignLoadSet designLoadSet, ref double xfQ, ref double xGammaS, ref double xGammaW, ref double xGammaM, ref int xNumErr, ref double xTdam, ref double xPWTdyn, ref double xPWTstat, ref double xPWT,  IRuleService Service = null)
            {
                xNumErr = 0;

                designLoadSet = new DesignLoadSet();
                designLoadSets.Add(designLoadSet);
                
                // This is the damage draught at the point's longitudinal and transverse position,
                // both given in millimetres. It becomes both the set's Draught and the draught
                // input to the rule.
                xTdam = UtilityMethods.GetDeepestEqWLDamageInCL(shipHM, XPositionInmm, YPositionInmm)
                    ;

                designLoadSet.Name = "FD-1";

                designLoadSet.Draught = xTdam;

                Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_1_PWT( 0, xTdam, 0.001 * ZPositionInmm, out xPWT, out xPWTstat, out xPWTdyn, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                designLoadSet.fQ = xfQ;

                designLoadSet.GammaS = xGammaS;

                designLoadSet.Pstat = xPWTstat;

                designLoadSet.GammaW = xGammaW;

                designLoadSet.Pdyn = xPWTdyn;

                designLoadSet.GammaM = xGammaM;

                designLoadSet.p_tot = xPWT;

                // A stiffener stores the total with the opposite sign, so a rule total of 25
                // becomes -25 for a stiffener and stays 25 for a plate. Pstat and Pdyn keep the
                // rule's sign in both cases.
                if ( isStiffener)
                {
                    designLoadSet.p_tot = -xPWT;

                }
                
                else
                {
                    designLoadSet.p_tot = xPWT;

                }

                designLoadSet.p_position = 0;

                designLoadSet.x_0 = 0;

                designLoadSet.y_0 = 0;

                designLoadSet.z_0 = 0;

                designLoadSet.a_x = 0;

                designLoadSet.a_y = 0;

                designLoadSet.a_z = 0;

                designLoadSet.LoadType = "PWT";

                designLoadSet.PressurePlotSide = -1;

                return true;
            }
        }
}
