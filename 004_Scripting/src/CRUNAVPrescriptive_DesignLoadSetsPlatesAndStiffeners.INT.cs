/*
 * Builds the INT-1 design load set for a non-watertight boundary between two internal compartments
 * and appends it to designLoadSets. The draught is read from the ship's main dimensions, not from
 * the T argument. The PNT rule supplies only a total and a static pressure, so Pdyn is fixed at 0.
 * RunLinkCompiled calls it when neither compartment is external and the member is not watertight,
 * which makes it the alternative to FD_1.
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
            /// This is the generated function signature for INT_1 for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool INT_1( ref Ship shipHM, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref PrCrossSection prCrossSection, ref DesignLoadSet designLoadSet, ref double T, ref double xfQ, ref double xGammaS, ref double xGammaW, ref double xGammaM, ref double xPNT, ref double xPNTstat, ref int xNumErr,  IRuleService Service = null)
            {
                xNumErr = 0;

                designLoadSet = new DesignLoadSet();
                designLoadSets.Add(designLoadSet);

                designLoadSet.Name = "INT-1";

                designLoadSet.Draught = shipHM.MainDimensions.T;

                Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_2_PNT( 0, out xPNT, out xPNTstat, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                designLoadSet.fQ = xfQ;

                designLoadSet.GammaS = xGammaS;

                designLoadSet.Pstat = xPNTstat;

                designLoadSet.GammaW = xGammaW;

                designLoadSet.Pdyn = 0;

                designLoadSet.GammaM = xGammaM;

                designLoadSet.p_tot = xPNT;

                // As in FD-1, a stiffener stores the negated total, so a PNT of 10 becomes -10,
                // while a plate keeps it positive.
                if ( isStiffener)
                {
                    designLoadSet.p_tot = -xPNT;

                }
                
                else
                {
                    designLoadSet.p_tot = xPNT;

                }

                designLoadSet.p_position = 0;

                designLoadSet.x_0 = 0;

                designLoadSet.y_0 = 0;

                designLoadSet.z_0 = 0;

                designLoadSet.a_x = 0;

                designLoadSet.a_y = 0;

                designLoadSet.a_z = 0;

                designLoadSet.LoadType = "PNT";

                designLoadSet.PressurePlotSide = -1;

                return true;
            }
        }
}
