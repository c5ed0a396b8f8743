/*
 * Computes the sea pressure on an external or exposed surface for the testing load scenarios and
 * records it as the SEA-1 design load set. It gathers ship data and the point's geometry into the
 * x-prefixed rule inputs. It then calls the PS rule for the pressure with its static and dynamic
 * parts and the PSmin rule for the minimum. Signs are flipped for stiffeners on the outer side
 * before the values are stored on a new set appended to designLoadSets. The pressure is also
 * written back through Psea and p_sea_deck, which is how later generators and the caller see it.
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
            /// This is the generated function signature for SEA_1 for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool SEA_1( ref Ship shipHM, ref RUNAVLoadScenarioEnum loadScenario, ref RUNAVCompartmentData curCompData, ref RUNAVCompartmentData adjCompData, ref double ZPositionInmm, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref PrLocalScantling prLocalScantling, ref PrCrossSection prCrossSection, ref double p_sea_deck, ref DesignLoadSet designLoadSet, ref double x_ruleInm, ref double T, ref double Psea, ref double Psea_min, ref double P_position, ref double xfQ, ref double xGammaS, ref double xGammaW, ref double xGammaM, ref int xMode, ref double xL, ref double xXdL, ref double xT, ref double xCB, ref double xV0, ref string xRSA, ref int xN, ref double xz, ref int xCPType, ref int xElementType, ref int xSurfType, ref double xAlpha, ref double xLength, ref double xbprime, ref double xBprime, ref double xPS, ref double xPSstat, ref double xPSdyn, ref int xNumErr,  IRuleService Service = null)
            {
                // In any other scenario nothing is computed or appended: Psea keeps its value from
                // entry and p_sea_deck is left untouched.
                if ( loadScenario == RUNAVLoadScenarioEnum.TESTING || loadScenario == RUNAVLoadScenarioEnum.TESTING_BULKHEAD)
                {
                    xMode = 0
                        ;

                    xL = shipHM.MainDimensions.L
                        ;

                    // This is the relative longitudinal position along the rule length; for
                    // example, x_ruleInm 30 with L 120 gives 0.25.
                    xXdL = x_ruleInm/ xL
                        ;

                    xT = shipHM.MainDimensions.T
                        ;

                    xCB = shipHM.MainDimensions.CbHSLC
                        ;

                    xV0 = shipHM.GeneralShipData.V
                        ;

                    xRSA = shipHM.ApplicableRules.RUNAVServiceCode.ToString()
                        ;

                    // The design life from the ship data is converted to an integer count for the
                    // rule.
                    xN = Convert.ToInt32( shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife)
                        ;

                    xz = 0.001 * ZPositionInmm
                        ;

                    xCPType = 0;

                    // The rule code is 1 for a stiffener and 0 for a plate.
                    if ( isStiffener)
                    {
                        xCPType = 1
                            ;

                    }
                    xElementType = 0
                        ;

                    xSurfType = 0
                        ;

                    // Decks replace both the element code and the surface code. The surface code
                    // also feeds the PSmin call below.
                    if ( prLocalScantling.IsDeck)
                    {
                        xElementType = 3
                            ;

                        xSurfType = 5
                            ;

                    }
                    xAlpha = 0;

                    // The slope angle enters only near the ends, where xXdL is at most 0.25 or at
                    // least 0.7. For example, xXdL 0.8 with a slope of 30 gives xAlpha 60, while
                    // xXdL 0.5 leaves xAlpha at 0.
                    if ( xXdL <= 0.25 || xXdL >= 0.7)
                    {
                        if ( prLocalScantling is PrStiffener)
                        {
                            xAlpha = 90 - ( prLocalScantling as PrStiffener).PlateSlopeAngleInwardsAndUpwards
                                ;

                        }
                        if ( prLocalScantling is PrEPP)
                        {
                            xAlpha = 90 - ( prLocalScantling as PrEPP).PlateSlopeAngleInwardsAndUpwards
                                ;

                        }
                    }
                    xLength = 0;

                    // Only stiffeners supply a span, which is divided by 1000; plates pass 0.
                    if ( prLocalScantling is PrStiffener)
                    {
                        xLength = ( prLocalScantling as PrStiffener).Span/ 1000
                            ;

                    }
                    xbprime = 1;

                    xBprime = 1;

                    Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PS( xMode, xL, xXdL, xT, xCB, xV0, xRSA, xN, xz, xCPType, xElementType, xSurfType, xAlpha, xLength, xbprime, xBprime, out xPS, out xPSstat, out xPSdyn, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages)
                        ;

                    // Psea is taken here, before PSmin runs, because PSmin writes its result into
                    // the same xPS variable and also overwrites xNumErr.
                    Psea = xPS
                        ;

                    Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSmin( xMode, xSurfType, out xPS, out xNumErr, prCrossSection.Messages)
                        ;

                    Psea_min = xPS
                        ;

                    // A stiffener whose current compartment is the outside or a sea chest has all
                    // four pressures negated together, so the total, minimum, static and dynamic
                    // values keep a consistent sign.
                    if ( ( curCompData.IsExternal || curCompData.IsSeaChest) & isStiffener)
                    {
                        Psea = -Psea
                            ;

                        Psea_min = -Psea_min
                            ;

                        xPSstat = -xPSstat
                            ;

                        xPSdyn = -xPSdyn
                            ;

                    }
                    // This copy is made after the sign change, so the caller's p_sea_deck carries
                    // the signed value.
                    p_sea_deck = Psea
                        ;

                    designLoadSet = new DesignLoadSet();
                    designLoadSets.Add(designLoadSet);

                    designLoadSet.Name = "SEA-1";

                    designLoadSet.Draught = shipHM.MainDimensions.T;

                    designLoadSet.p_tot = Psea;

                    designLoadSet.p_min = Psea_min;

                    designLoadSet.p_position = P_position;

                    designLoadSet.x_0 = 0;

                    designLoadSet.y_0 = 0;

                    designLoadSet.z_0 = 0;

                    designLoadSet.a_x = 0;

                    designLoadSet.a_y = 0;

                    designLoadSet.a_z = 0;

                    designLoadSet.LoadType = "Sea";

                    designLoadSet.fQ = xfQ;

                    designLoadSet.GammaS = xGammaS;

                    designLoadSet.Pstat = xPSstat;

                    designLoadSet.GammaW = xGammaW;

                    designLoadSet.Pdyn = xPSdyn;

                    designLoadSet.GammaM = xGammaM;

                    // The result is -1 whenever the current compartment is external, including the
                    // case where both sides are external, and 1 otherwise.
                    if ( curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;

                    }
                    
                    else
                    {
                        if ( curCompData.IsExternal)
                        {
                            designLoadSet.PressurePlotSide = -1;

                        }
                        
                        else
                        {
                            designLoadSet.PressurePlotSide = 1;

                        }
                    }
                }
                

                return true;
            }
        }
}
