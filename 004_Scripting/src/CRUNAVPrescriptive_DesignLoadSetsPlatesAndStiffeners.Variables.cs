/*
 * Initialises the shared working values that RunLinkCompiled passes to the load generators: the
 * position in metres, the rule x position, the draught, the waterline breadth, zeroed pressures
 * and a cleared designLoadSet.
 */
using System;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
        public partial class CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners
        {
            /// <summary>
            /// This is the generated function signature for Variables for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool Variables3cd3a242_f6a9_47db_97b1_cd0e6f6c9720( ref Ship shipHM, ref double XPositionInmm, ref PrCrossSection prCrossSection, ref DesignLoadSet designLoadSet, ref double XPositionInm, ref double x_ruleInm, ref double T, ref double Bwl, ref double alpha_tier, ref double Psea, ref double P_position, ref double Ptank, ref double yPos,  IRuleService Service = null)
            {
                designLoadSet = null
                    ;

                XPositionInm = XPositionInmm/1000
                    ;

                // The position is shifted by the amount Lbp exceeds L. For example, X 50000 mm
                // with Lbp 100 and L 98 gives 50 - 2 = 48; when L is at least Lbp the shift is 0.
                x_ruleInm = XPositionInmm/1000 - Math.Max(0, shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L)
                    ;

                T = shipHM.MainDimensions.T;

                Bwl = prCrossSection.GetBreadthAt(T)
                    ;

                alpha_tier = 90
                    ;

                Psea = 0
                    ;

                P_position = 0
                    ;

                Ptank = 0
                    ;

                yPos = 0
                    ;

                return true;
            }
        }
}
