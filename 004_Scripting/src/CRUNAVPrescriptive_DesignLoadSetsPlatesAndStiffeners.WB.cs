/*
 * Builds tank pressure design load sets in the TESTING scenario and appends them to
 * designLoadSets. Each side is handled on its own: a current compartment of type TANK with a
 * liquid load yields three sets, PT1up, PT1heel and PT2, from three rule calls, and a
 * liquid-loaded TANK on the adjacent side yields the same three again. Each rule call overwrites
 * Ptank and the shared x-prefixed outputs, so each set is filled before the next call. Psea is
 * parked in xPsea while the method runs.
 */
using System;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
        public partial class CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners
        {
            /// <summary>
            /// This is the generated function signature for WB_1 for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool WB_1( ref Ship shipHM, ref RUNAVLoadScenarioEnum loadScenario, ref RUNAVCompartmentData curCompData, ref RUNAVCompartmentData adjCompData, ref double YPositionInmm, ref double ZPositionInmm, ref bool isStiffener, ref RUNAVCompartmentLoad curCompLoad, ref RUNAVCompartmentLoad adjCompLoad, ref ListDesignLoadSet designLoadSets, ref PrCrossSection prCrossSection, ref DesignLoadSet designLoadSet, ref double x_ruleInm, ref double T, ref double Bwl, ref double Psea, ref double P_position, ref double Ptank, ref double xfQ, ref double xGammaS, ref double xGammaW, ref double xGammaM, ref int xNumErr, ref double xH, ref double xAz, ref double xPdyn, ref double xPstat, ref int xN_years, ref int xfq, ref double xPsea,  IRuleService Service = null)
            {
                // The incoming sea pressure, normally SEA_1's result, is saved here and restored
                // at the end, so this method leaves the caller's Psea unchanged.
                xPsea = Psea;

                // Within this method the sea part of every set is taken as 0, so p_sea is 0 and
                // p_tot is built from the tank pressure alone.
                Psea = 0;

                // TESTING_BULKHEAD, which SEA_1 accepts, is not included here, so in that scenario
                // no sets are added and only the Psea save and restore happen.
                if ( loadScenario == RUNAVLoadScenarioEnum.TESTING)
                {
                    // Ptank stays 0 for the caller when neither side is a liquid-loaded TANK;
                    // otherwise it ends holding the last PT2 result.
                    Ptank = 0;

                    // The value 2 is passed unchanged as the xfq input to both PT1 rules on each
                    // side.
                    xfq = 2;

                    // The design life is converted to an integer and fed to both PT1 rules on each
                    // side.
                    xN_years = Convert.ToInt32( shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife)
                        ;

                    // The current side requires the TANK type, a non-null load and a liquid load
                    // type. A missing load skips the block instead of reading curCompLoad.
                    if ( curCompData.Type == CSRCompartmentTypeEnum.TANK && curCompLoad != null && curCompLoad.LoadType == CompLoadTypeEnum.Liquid)
                    {
                        // Heights enter in metres, with the point's Z and the compartment's MaxZ
                        // multiplied by 0.001. x is passed relative to L, and the overpumping
                        // pressure is divided by 100. Among the outputs is the vertical
                        // acceleration xAz, which only the PT1up sets record.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1up( 0, shipHM, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * curCompData.MaxZ, curCompLoad.Density, curCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xAz, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        // A new set is created for each rule call. Because designLoadSet is
                        // reassigned, after this method it refers to the last set added.
                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.x_0 = 0;

                        designLoadSet.y_0 = 0;

                        designLoadSet.z_0 = 0;

                        designLoadSet.a_x = 0;

                        designLoadSet.a_y = 0;

                        // PT1up is the only set here that records an acceleration. The PT1heel and
                        // PT2 sets do not assign a_z or the reference point at all.
                        designLoadSet.a_z = xAz;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        designLoadSet.Name = "PT1up";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        // On the current side a stiffener stores sea minus tank and a plate stores
                        // tank minus sea. For example, Ptank 40 gives p_tot -40 for a stiffener
                        // and 40 for a plate.
                        if ( isStiffener)
                        {
                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = Psea;

                            designLoadSet.p_tot = Psea - Ptank;

                        // When the sea pressure is positive, the load type names the sea first for
                        // stiffeners (Sea-...) and last for plates (...-Sea). Otherwise the load
                        // type is just the load's own type string.
                        if ( Psea > 0)
                            {
                                designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;

                            }
                            
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;

                            }
                        }
                        
                        else
                        {
                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = Psea;

                            designLoadSet.p_tot = Ptank - Psea;

                        if ( Psea > 0)
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";

                            }
                            
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;

                            }
                        }
                        

                        // P_position comes from RunLinkCompiled, where Variables sets it to 0 and
                        // SEA_1 only reads it.
                        designLoadSet.p_position = P_position;

                        // Sets from the current side are plotted on side -1, and sets from the
                        // adjacent side on side 1.
                        designLoadSet.PressurePlotSide = -1;

                        // The heel case also takes the bilge keel, the tank top breadth and the
                        // transverse offset of the point from the compartment's yCg. For example,
                        // Y 3500 mm with yCg 1.2 gives |3.5 - 1.2| = 2.3.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1heel( 0, shipHM, shipHM.GeneralShipData.BilgeKeel, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * curCompData.MaxZ, curCompLoad.Density, curCompData.TankTopBreadth, Math.Abs(0.001 * YPositionInmm - curCompData.yCg), curCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        // This second set is built only after PT1up is complete, because the heel
                        // call has just overwritten Ptank, xPstat, xPdyn and the factors.
                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT1heel";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        if ( isStiffener)
                        {
                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = Psea;

                            designLoadSet.p_tot = Psea - Ptank;

                        if ( Psea > 0)
                            {
                                designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;

                            }
                            
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;

                            }
                        }
                        
                        else
                        {
                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = Psea;

                            designLoadSet.p_tot = Ptank - Psea;

                        if ( Psea > 0)
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";

                            }
                            
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;

                            }
                        }
                        

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = -1;

                        // PT2 needs only the two heights, the air pipe top, the density and the
                        // overpumping pressure. It overwrites Ptank, xPstat, xPdyn and xH but not
                        // xAz.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_2_PT2( 0, 0.001 * ZPositionInmm, 0.001 * curCompData.MaxZ, curCompData.TopOfAirPipe, curCompLoad.Density, curCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT2";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        if ( isStiffener)
                        {
                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = Psea;

                            designLoadSet.p_tot = Psea - Ptank;

                        if ( Psea > 0)
                            {
                                designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;

                            }
                            
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;

                            }
                        }
                        
                        else
                        {
                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = Psea;

                            designLoadSet.p_tot = Ptank - Psea;

                        if ( Psea > 0)
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";

                            }
                            
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;

                            }
                        }
                        

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = -1;

                    }
                    // The adjacent side is checked independently of the current side, so a
                    // boundary between two liquid-loaded TANK compartments gets six sets.
                    if ( adjCompData.Type == CSRCompartmentTypeEnum.TANK && adjCompLoad != null && adjCompLoad.LoadType == CompLoadTypeEnum.Liquid)
                    {
                        // This call uses the same inputs as the current-side call, but taken from
                        // the adjacent compartment and its load.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1up( 0, shipHM, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * adjCompData.MaxZ, adjCompLoad.Density, adjCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xAz, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT1up";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        // p_sea is 0 here as well, since Psea is still zeroed.
                        designLoadSet.p_tank = Ptank;

                        designLoadSet.p_sea = Psea;

                        // The adjacent side uses tank minus sea for plates and stiffeners alike,
                        // with no sign flip for stiffeners, so Ptank 40 gives p_tot 40 either way.
                        designLoadSet.p_tot = Ptank - Psea;

                        designLoadSet.a_z = xAz;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        // Naming follows the plate form (...-Sea) whatever the value of
                        // isStiffener.
                        if ( Psea > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";

                        }
                        
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                        }

                        designLoadSet.p_position = P_position;

                        // These sets are plotted on side 1, opposite to the current-side sets.
                        designLoadSet.PressurePlotSide = 1;

                        // The transverse offset is measured from the adjacent compartment's yCg
                        // this time, and a_z is not assigned on this set.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1heel( 0, shipHM, shipHM.GeneralShipData.BilgeKeel, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * adjCompData.MaxZ, adjCompLoad.Density, adjCompData.TankTopBreadth, Math.Abs(0.001 * YPositionInmm - adjCompData.yCg), adjCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT1heel";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        designLoadSet.p_tank = Ptank;

                        designLoadSet.p_sea = Psea;

                        designLoadSet.p_tot = Ptank - Psea;

                        if ( Psea > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";

                        }
                        
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                        }

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = 1;

                        // This is the last rule call for the adjacent tank; its outputs fill the
                        // final PT2 set below.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_2_PT2( 0, 0.001 * ZPositionInmm, 0.001 * adjCompData.MaxZ, adjCompData.TopOfAirPipe, adjCompLoad.Density, adjCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT2";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        designLoadSet.p_tank = Ptank;

                        designLoadSet.p_sea = Psea;

                        designLoadSet.p_tot = Ptank - Psea;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        if ( Psea > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";

                        }
                        
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                        }

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = 1;

                    }
                }
                

                // The sea pressure saved on entry is restored whether or not any set was built.
                Psea = xPsea;

                // Always returns true. Errors from the rule calls are left in xNumErr and
                // prCrossSection.Messages.
                return true;
            }
        }
}
