/*
 * Builds the tank design load sets for one plate or stiffener point and appends them to
 * designLoadSets, but only when the scenario is TESTING. For the current compartment and then the
 * adjacent one, if it is a tank of a type other than plain TANK and has a load, it calls the
 * PT1up, PT1heel and PT2 rule predicates, plus PT3 for a cofferdam, and copies each result into a
 * new DesignLoadSet. The many x-prefixed ref parameters serve as shared scratch outputs: each rule
 * call overwrites them, and the set built right after it reads them. Psea is zeroed for the run
 * and then restored, and the method returns true.
 */
using System;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Basis;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
        public partial class CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners
        {
            /// <summary>
            /// This is the generated function signature for TK_1 for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool TK_1( ref Ship shipHM, ref RUNAVLoadScenarioEnum loadScenario, ref RUNAVCompartmentData curCompData, ref RUNAVCompartmentData adjCompData, ref double YPositionInmm, ref double ZPositionInmm, ref bool isStiffener, ref RUNAVCompartmentLoad curCompLoad, ref RUNAVCompartmentLoad adjCompLoad, ref ListDesignLoadSet designLoadSets, ref PrCrossSection prCrossSection, ref DesignLoadSet designLoadSet, ref double x_ruleInm, ref double T, ref double Bwl, ref double Psea, ref double P_position, ref double Ptank, ref double xfQ, ref double xGammaS, ref double xGammaW, ref double xGammaM, ref double xPsea, ref int xfq, ref int xN_years, ref double xPstat, ref double xPdyn, ref double xAz, ref double xH, ref int xNumErr,  IRuleService Service = null)
            {
                // Tank sets here carry no sea share; Psea is stashed and restored at the end as in
                // WB_1.
                xPsea = Psea;

                Psea = 0;

                // Outside TESTING nothing is computed or added. designLoadSets and designLoadSet
                // keep the caller's values, and only the Psea stash and restore takes effect.
                if ( loadScenario == RUNAVLoadScenarioEnum.TESTING)
                {
                    // P_position is reset only under TESTING; otherwise the caller's value is
                    // kept.
                    P_position = 0;

                    // xfq is passed as the fq argument of the PT1up, PT1heel and PT3 calls for
                    // both compartments. The PT2 calls do not take it.
                    xfq = 2;

                    // The design life, converted to an int, is passed as the years argument of
                    // PT1up, PT1heel and PT3. It is read from the ship data only in this branch.
                    xN_years = Convert.ToInt32( shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife)
                        ;

                    // Only tanks of a type other than plain TANK are handled here, and any load
                    // counts, not just liquid. A null load skips the block.
                    if ( curCompData.IsTank && curCompData.Type != CSRCompartmentTypeEnum.TANK && curCompLoad != null)
                    {
                        // Positions in mm are scaled by 0.001 before the call, so ZPositionInmm
                        // 12500 becomes 12.5, and the same is done for MaxZ. x_ruleInm is divided
                        // by L, so 45 over 90 gives 0.5. OverpumpingPressure is divided by 100, so
                        // 25 becomes 0.25. The out values overwrite Ptank and the scratch fields,
                        // so this set must be filled before the next rule call replaces them.
                        // Messages from every call go to prCrossSection.Messages.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1up( 0, shipHM, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * curCompData.MaxZ, curCompLoad.Density, curCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xAz, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        // designLoadSet is a ref parameter. After the method the caller holds the
                        // last set created here, or its own value if no set was made.
                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT1up";

                        // Draught is taken from shipHM.MainDimensions.T in every set, not from the
                        // T parameter.
                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        // a_z is copied only in the PT1up and PT3 sets, because those are the only
                        // calls that return xAz. The PT1heel and PT2 sets never assign it.
                        designLoadSet.a_z = xAz;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        designLoadSet.p_tank = Ptank;

                        // p_sea is 0 in every set this method builds, which matches Psea being
                        // zeroed above.
                        designLoadSet.p_sea = 0;

                        // The current side tank pushes on the stiffener from the opposite face, so
                        // the sign is flipped; plates keep it positive.
                        if ( isStiffener)
                        {
                            designLoadSet.p_tot = -Ptank;

                        }
                        
                        else
                        {
                            designLoadSet.p_tot = Ptank;

                        }

                        // Sets for the current compartment take their load type from curCompLoad,
                        // and the adjacent sets take it from adjCompLoad.
                        designLoadSet.LoadType = curCompLoad.LoadTypeString;

                        // P_position was reset to 0 at the top of the TESTING branch, and every
                        // set is built inside that branch. So each p_position written here is 0.
                        designLoadSet.p_position = P_position;

                        // Current compartment sets are marked with plot side -1, and the adjacent
                        // compartment sets with 1.
                        designLoadSet.PressurePlotSide = -1;

                        // PT1heel uses the bilge keel, the tank top breadth and the transverse
                        // distance |0.001·Y − yCg|. For example, YPositionInmm 3000 with yCg 4.2
                        // gives |3.0 − 4.2| = 1.2. It returns neither xAz nor xH, so those keep
                        // the values PT1up wrote.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1heel( 0, shipHM, shipHM.GeneralShipData.BilgeKeel, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * curCompData.MaxZ, curCompLoad.Density, curCompData.TankTopBreadth, Math.Abs(0.001 * YPositionInmm - curCompData.yCg), curCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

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

                        designLoadSet.p_sea = 0;

                        if ( isStiffener)
                        {
                            designLoadSet.p_tot = -Ptank;

                        }
                        
                        else
                        {
                            designLoadSet.p_tot = Ptank;

                        }

                        designLoadSet.LoadType = curCompLoad.LoadTypeString;

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = -1;

                        // PT2 takes only the vertical position, MaxZ, TopOfAirPipe (passed
                        // unscaled, unlike MaxZ), density and overpumping pressure. It uses no
                        // ship data, fq or years, and it returns xH instead of xAz.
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

                        designLoadSet.p_tank = Ptank;

                        designLoadSet.p_sea = 0;

                        if ( isStiffener)
                        {
                            designLoadSet.p_tot = -Ptank;

                        }
                        
                        else
                        {
                            designLoadSet.p_tot = Ptank;

                        }

                        designLoadSet.LoadType = curCompLoad.LoadTypeString;

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = -1;

                        // Cofferdams get an extra PT3 set. Like the three sets above, its p_tot is
                        // negated for stiffeners.
                        if ( curCompData.Type == CSRCompartmentTypeEnum.COFFERDAM)
                        {
                            // PT3 takes the same arguments as PT1up for this compartment. With
                            // this set, a cofferdam gets four sets from this block instead of
                            // three.
                            Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_3_PT3( 0, shipHM, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * curCompData.MaxZ, curCompLoad.Density, curCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xAz, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                            designLoadSet = new DesignLoadSet();
                            designLoadSets.Add(designLoadSet);

                            designLoadSet.Name = "PT3";

                            designLoadSet.Draught = shipHM.MainDimensions.T;

                            designLoadSet.a_z = xAz;

                            designLoadSet.fQ = xfQ;

                            designLoadSet.GammaS = xGammaS;

                            designLoadSet.Pstat = xPstat;

                            designLoadSet.GammaW = xGammaW;

                            designLoadSet.Pdyn = xPdyn;

                            designLoadSet.GammaM = xGammaM;

                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = 0;

                            // The ternary gives the same sign rule as the if/else blocks of the
                            // three sets above.
                            designLoadSet.p_tot = isStiffener ? -Ptank : Ptank;

                            designLoadSet.LoadType = curCompLoad.LoadTypeString;

                            designLoadSet.p_position = P_position;

                            designLoadSet.PressurePlotSide = -1;

                        }
                    }
                    // Adjacent tanks always give a positive p_tot and plot side 1, whether the
                    // member is a plate or a stiffener.
                    if ( adjCompData.IsTank && adjCompData.Type != CSRCompartmentTypeEnum.TANK && adjCompLoad != null)
                    {
                        // This block runs whether or not the current compartment block ran. Each
                        // block adds three sets, or four for a cofferdam, so one call can append
                        // from 0 to 8 sets.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1up( 0, shipHM, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * adjCompData.MaxZ, adjCompLoad.Density, adjCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xAz, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT1up";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        // p_tot simply copies Ptank here. The p_tank and p_tot of an adjacent set
                        // are therefore always equal.
                        designLoadSet.p_tank = Ptank;

                        designLoadSet.p_sea = 0;

                        designLoadSet.p_tot = Ptank;

                        designLoadSet.a_z = xAz;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = 1;

                        // Same call as the current side PT1heel, but it takes the breadth and yCg
                        // from adjCompData, so the transverse distance is measured to the adjacent
                        // tank's centre.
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

                        designLoadSet.p_sea = 0;

                        designLoadSet.p_tot = Ptank;

                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = 1;

                        // As on the current side, TopOfAirPipe is passed unscaled while MaxZ is
                        // converted from mm. The PT2 set again carries no a_z.
                        Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_2_PT2( 0, 0.001 * ZPositionInmm, 0.001 * adjCompData.MaxZ, adjCompData.TopOfAirPipe, adjCompLoad.Density, adjCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);

                        designLoadSet.Name = "PT2";

                        designLoadSet.Draught = shipHM.MainDimensions.T;

                        designLoadSet.p_tank = Ptank;

                        designLoadSet.p_sea = 0;

                        designLoadSet.p_tot = Ptank;

                        designLoadSet.fQ = xfQ;

                        designLoadSet.GammaS = xGammaS;

                        designLoadSet.Pstat = xPstat;

                        designLoadSet.GammaW = xGammaW;

                        designLoadSet.Pdyn = xPdyn;

                        designLoadSet.GammaM = xGammaM;

                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                        designLoadSet.p_position = P_position;

                        designLoadSet.PressurePlotSide = 1;

                        if ( adjCompData.Type == CSRCompartmentTypeEnum.COFFERDAM)
                        {
                            // The PT3 arguments match the adjacent PT1up call, including the same
                            // xfq and xN_years set at the start of the TESTING branch.
                            Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_3_PT3( 0, shipHM, shipHM.MainDimensions.L, x_ruleInm/ shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.D, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * ZPositionInmm, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, 0.001 * adjCompData.MaxZ, adjCompLoad.Density, adjCompData.OverpumpingPressure/ 100, out Ptank, out xPstat, out xPdyn, out xAz, out xH, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr,  prCrossSection.Messages);

                            designLoadSet = new DesignLoadSet();
                            designLoadSets.Add(designLoadSet);

                            designLoadSet.Name = "PT3";

                            designLoadSet.Draught = shipHM.MainDimensions.T;

                            designLoadSet.a_z = xAz;

                            designLoadSet.p_tank = Ptank;

                            designLoadSet.p_sea = 0;

                            designLoadSet.p_tot = Ptank;

                            designLoadSet.fQ = xfQ;

                            designLoadSet.GammaS = xGammaS;

                            designLoadSet.Pstat = xPstat;

                            designLoadSet.GammaW = xGammaW;

                            designLoadSet.Pdyn = xPdyn;

                            designLoadSet.GammaM = xGammaM;

                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                            designLoadSet.p_position = P_position;

                            designLoadSet.PressurePlotSide = 1;

                        }
                    }
                }
                

                // Psea gets back the value saved in xPsea. xPsea itself keeps that copy as an
                // output, so the caller sees the original sea pressure in both.
                Psea = xPsea;

                // The return value carries no error status. xNumErr holds only the count from the
                // last rule call, because each call overwrites it, so earlier counts are not
                // summed. The messages of every call have already been added to
                // prCrossSection.Messages.
                return true;
            }
        }
}
