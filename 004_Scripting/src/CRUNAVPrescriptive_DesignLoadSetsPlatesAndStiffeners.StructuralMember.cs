/*
 * Classifies the member by the compartments on either side and reports the result through seven
 * boolean flags that RunLinkCompiled uses to choose load generators. An external compartment on
 * either side leads through a fixed priority chain of surface tests. Separately, the compartment
 * types and load types decide whether the member bounds a ballast tank or liquid-filled hold, or
 * some other tank. Every flag is assigned on each call, so values from a previous call never
 * survive.
 */
using System;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Basis;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
        public partial class CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners
        {
            /// <summary>
            /// This is the generated function signature for Structural_member for CTasks_RUNAVPrescriptive_202307
            /// </summary>
            public static bool Structural_member( ref RUNAVCompartmentData curCompData, ref RUNAVCompartmentData adjCompData, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref RUNAVCompartmentLoad curCompLoad, ref RUNAVCompartmentLoad adjCompLoad, ref HSRDesignLoadsType HSRDesignLoads, ref bool isExternalShell, ref bool isExposedDeck, ref bool isSuperstructureSide, ref bool isSuperstructureFrontAftBhd, ref bool isDeckhouseSide, ref bool isBoundaryOfBallastTankOrHold, ref bool isBoundaryOfOtherTankThanBallastTank,  IRuleService Service = null)
            {
                isExternalShell = false
                    ;

                isExposedDeck = false
                    ;

                isSuperstructureSide = false
                    ;

                isSuperstructureFrontAftBhd = false
                    ;

                isDeckhouseSide = false
                    ;

                // Surface types are considered only when a side is external and level2Pos is
                // UNDEFINED. The tests run in the order exposed deck, superstructure side,
                // superstructure front or aft bulkhead, deckhouse side, external shell, and the
                // first match wins, so at most one flag becomes true.
                if ( curCompData.IsExternal || adjCompData.IsExternal)
                {
                    if ( level2Pos == MEnumLevel2.UNDEFINED)
                    {
                        if ( Rules.IsExposedDeck_OK( level1Pos))
                        {
                            isExposedDeck = true
                                ;

                        }
                        
                        else
                        {
                            if ( Rules.IsSuperstructureSideRule( level1Pos, HSRDesignLoads))
                            {
                                isSuperstructureSide = true
                                    ;

                            }
                            
                            else
                            {
                                if ( Rules.IsSuperstructureFrontAftBhd( level1Pos, HSRDesignLoads))
                                {
                                    isSuperstructureFrontAftBhd = true
                                        ;

                                }
                                
                                else
                                {
                                    if ( Rules.IsDeckhouseSide( level1Pos, HSRDesignLoads))
                                    {
                                        isDeckhouseSide = true
                                            ;

                                    }
                                    
                                    else
                                    {
                                        if ( Rules.IsExternalShell_OK( level1Pos, level2Pos))
                                        {
                                            isExternalShell = true
                                                ;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                

                // When either side is of type TANK the flag is simply true. Otherwise a liquid
                // load in a cargo or ballast hold on either side decides it.
                if ( curCompData.Type != CSRCompartmentTypeEnum.TANK && adjCompData.Type != CSRCompartmentTypeEnum.TANK)
                {
                    // If the current hold has no load assigned, the null check makes this test
                    // false and evaluation falls through to the adjacent side.
                    if ( ( curCompData.Type == CSRCompartmentTypeEnum.CARGO_HOLD || curCompData.Type == CSRCompartmentTypeEnum.BALLAST_HOLD) && curCompLoad != null && curCompLoad.LoadType == CompLoadTypeEnum.Liquid)
                    {
                        isBoundaryOfBallastTankOrHold = true
                            ;

                    }
                    
                    else
                    {
                        // For example, a current side that is not a hold next to a cargo hold with
                        // a liquid load gives true, while the same hold with any other load type
                        // gives false.
                        if ( ( adjCompData.Type == CSRCompartmentTypeEnum.CARGO_HOLD || adjCompData.Type == CSRCompartmentTypeEnum.BALLAST_HOLD) && adjCompLoad != null)
                        {
                            isBoundaryOfBallastTankOrHold = adjCompLoad.LoadType == CompLoadTypeEnum.Liquid? true :
                                           false                 ;

                        }
                        
                        else
                        {
                            isBoundaryOfBallastTankOrHold = false
                                ;

                        }
                    }
                }
                
                else
                {
                    isBoundaryOfBallastTankOrHold = true
                        ;

                }
                

                // && binds tighter than ||, so the flag is true when either side reports IsTank
                // while its Type is something other than TANK. A side whose Type is TANK never
                // makes it true.
                isBoundaryOfOtherTankThanBallastTank = curCompData.IsTank && curCompData.Type!= CSRCompartmentTypeEnum.TANK || adjCompData.IsTank && !( adjCompData.Type== CSRCompartmentTypeEnum.TANK)? true :
                                           false    ;

                return true;
            }
        }
}
