using GALDALOR.BRIX.Rules.Runtime;
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CsisModel;      
using GALDALOR.BRIX.Rules.Entities;
namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases_cs.cs
       /// <summary>
       /// Gets the one-side corrosion addition of a plate or a stiffener from the IACS S11 table
       /// </summary>
        public bool Get_tC1side_IACS_S11 (bool thisIsaPlate, RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS thePlate, RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS theStiffener, out double tC1side)
        {
            // Rule-table lookup of the one-side corrosion addition. Each branch tests the plate or
            // the stiffener depending on thisIsaPlate, so only the matching argument is read. The
            // other argument may be null, but only if every condition that touches it is
            // short-circuited by thisIsaPlate first. The result is true only when a row matched.
            // On false, tC1side keeps whatever the branch last set, or 0.
            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            // Tracing (EnterPredicate, True/False logs, ExitPredicate) runs only at Debug service
            // level. It never changes the computed values.
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug ) ? true : false;
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"thisIsaPlate", "thePlate", "theStiffener" }, new object[] { thisIsaPlate, thePlate, theStiffener });
            }
            // declaration of output variables
            tC1side = default(global::System.Double);
            // Predicate Rule Execution
            bool correct = false;
            // The executed flag is set before evaluation. It stays true even when no row matches
            // or an exception is caught.
            TableCorrAddTable_IACS_S11_Tablerule_Executed = true;
            // Table Rule Execution
                        try
                        {
                         
                            // This is set optimistically. Every branch that fails to match resets
                            // it to false, so the final flag means "a table row applied".
                            correct = true;
                            // Ballast and fuel oil tanks come first. A plate typed
                            // WaterBallastTank or DoubleHull never reaches this group, because the
                            // branch order decides which rows apply.
                            if((thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank || thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank) || !thisIsaPlate && (theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank || theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank))
                            {
                                // A stiffener can never take this watertight path, since
                                // thisIsaPlate is tested first. Stiffeners in these tanks always
                                // fall through to the corrosion-zone test.
                                if(thisIsaPlate && thePlate.isWatertight) 
                                {
                                    // The same fuel-oil/chain-locker test is nested three times.
                                    // Only the innermost assignment counts, and the else branches
                                    // below it cannot be reached.
                                    if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) 
                                    {
                                        if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) 
                                        {
                                            if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) 
                                            {
                                                tC1side = 2.8;
                                            } // Fuel oil tank lower than 3 m from bottom in chain locker (2.8 mm). 3.1.1.1
                                            else 
                                            {
                                                correct = false;
                                            }
                                        }
                                        else 
                                        {
                                            correct = false;
                                        }
                                    }
                                    else if(!(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) && !(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) && !(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker)) 
                                    {
                                        tC1side = 1.0;
                                    } // Plates in ballast tanks and fuel oil tanks (1 mm). 3.1.1.2
                                    else 
                                    {
                                        correct = false;
                                    }
                                }
                                else if(!(thisIsaPlate && thePlate.isWatertight) && !(thisIsaPlate && thePlate.isWatertight))
                                {
                                    // Elements inside the corrosion zone below deck get the higher
                                    // values, 2.8 or 1.0. Elements outside it get the lower pair,
                                    // 2.3 or 0.5.
                                    if((thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck) || (!thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck))
                                    {
                                        if((thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck) || (!thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck))
                                        {
                                            if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) 
                                            {
                                                tC1side = 2.8;
                                            }
                                            else if(!(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) && !(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) && !(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker))
                                            {
                                                tC1side = 1.0;
                                            }
                                            else
                                            {
                                                correct = false;
                                            }
                                        }
                                        else
                                        {
                                            correct = false;
                                        }
                                    }
                                    else
                                    {
                                        // This condition reduces to "always true", because it
                                        // holds for thisIsaPlate and for !thisIsaPlate. Only the
                                        // chain-locker test below decides between 2.3 and 0.5.
                                        if(thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck || thisIsaPlate || !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck || !thisIsaPlate)
                                        {
                                            if(thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck || thisIsaPlate || !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck || !thisIsaPlate)
                                            {
                                                if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker)
                                                {
                                                    tC1side = 2.3;
                                                }
                                                else if(!(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) && !(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker) && !(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank && thePlate.isWithin3mAboveBottomInChainLocker))
                                                {
                                                    tC1side = 0.5;
                                                }
                                                else
                                                {
                                                    correct = false;
                                                }
                                            }
                                            else
                                            {
                                                correct = false;
                                            }
                                        }
                                        else
                                        {
                                            correct = false;
                                        }
                                    }    
                                }
                                else
                                {
                                    correct = false;
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleHull || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleHull)
                            {
                                if(thisIsaPlate && thePlate.isWeatherDeckPlating)
                                {
                                    tC1side = 1.0; //"Adjacent to weather deck"
                                }
                                else if(thisIsaPlate && thePlate.isInnerBottomPlating)
                                {
                                    tC1side = 0.5; //"Adjacent to inner bottom"
                                }
                                else if(!(thisIsaPlate && thePlate.isWeatherDeckPlating) || !(thisIsaPlate && thePlate.isWeatherDeckPlating) && !(thisIsaPlate && thePlate.isWeatherDeckPlating) && !(thisIsaPlate && thePlate.isInnerBottomPlating) || !(thisIsaPlate && thePlate.isInnerBottomPlating))
                                {
                                    tC1side = 0.5;
                                    //"All other"
                                }
                                else
                                {
                                    correct = false;
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SingleSkin || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SingleSkin)
                            {
                                // For SingleSkin, a weather-deck plate gets 2.0 and an element in
                                // the corrosion zone below deck gets 1.0. Everything else gets
                                // 0.5. The weather-deck test wins over the zone test.
                                if(thisIsaPlate && thePlate.isWeatherDeckPlating)
                                {
                                    tC1side = 2.0;
                                }
                                else if(thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck && thePlate.isWithinCorrosionZoneBelowDeck || !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck && theStiffener.isWithinCorrosionZoneBelowDeck)
                                {
                                    tC1side = 1.0;
                                }
                                else
                                {
                                    if(!(thisIsaPlate && thePlate.isWeatherDeckPlating) && !(thisIsaPlate && thePlate.isWeatherDeckPlating) && !(thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck && thePlate.isWithinCorrosionZoneBelowDeck) && !(!thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck && theStiffener.isWithinCorrosionZoneBelowDeck))
                                    {
                                        // All other
                                        tC1side = 0.5;
                                    }
                                    else
                                    {
                                        correct = false;
                                    }
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WaterBallastTank || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WaterBallastTank)
                            {
                                // A WaterBallastTank inner-bottom plate gets 2.0. A stiffener
                                // short-circuits the next condition through !thisIsaPlate, so
                                // thePlate is not read for it.
                                if(thisIsaPlate && thePlate.isInnerBottomPlating)
                                {
                                    tC1side = 2.0;
                                }
                                else if(!thisIsaPlate || !thePlate.isInnerBottomPlating)
                                {
                                    if(thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck || !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck)
                                    {
                                        if(thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck || !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck)
                                        {
                                            tC1side = 1.0;
                                        }
                                        else
                                        {
                                            correct = false;
                                        }
                                    }
                                    else if(!thisIsaPlate || !thePlate.isWithinCorrosionZoneBelowDeck || !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck)
                                    {
                                        if(!thisIsaPlate || !thePlate.isWithinCorrosionZoneBelowDeck || !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck)
                                        {
                                            //"All other Plating or stiffeners"
                                            tC1side = 0.5;
                                        }
                                        else
                                        {
                                            correct = false;
                                        }
                                    }
                                    else
                                    {
                                        correct = false;
                                    }
                                }
                                else
                                {
                                    correct = false;
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IntegralTank || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IntegralTank)
                            {
                                // Only transverse bulkhead plates are split by hold part: upper
                                // 0.5, neither part 1.0, lower 1.5. Upper is checked before lower,
                                // so a plate flagged as both gets 0.5.
                                if(thisIsaPlate && thePlate.isTransvBHD)
                                {
                                    // From here on, thePlate is read without the thisIsaPlate
                                    // guard. This is fine only because the enclosing test already
                                    // needs thisIsaPlate.
                                    if(thePlate.isAtUpperPartOfHold)
                                    {
                                        if(thePlate.isAtUpperPartOfHold)
                                        {
                                            tC1side = 0.5;
                                        }
                                        else
                                        {
                                            correct = false;
                                        }
                                    }
                                    else if(!thePlate.isAtUpperPartOfHold && !thePlate.isAtLowerPartOfHold)
                                    {
                                        if(!thePlate.isAtUpperPartOfHold && !thePlate.isAtLowerPartOfHold)
                                        {
                                            tC1side = 1.0;
                                        }
                                        else
                                        {
                                            correct = false;
                                        }
                                    }
                                    else if(thePlate.isAtLowerPartOfHold)
                                    {
                                        if(thePlate.isAtLowerPartOfHold)
                                        {
                                            tC1side = 1.5;
                                        }
                                        else
                                        {
                                            correct = false;
                                        }
                                    }
                                    else
                                    {
                                        correct = false;
                                    }
                                }
                                else if(thisIsaPlate && thePlate.isLowerStoolPlate)
                                {
                                    tC1side = 2.0;
                                }
                                else if(thisIsaPlate && thePlate.isInnerBottomPlating)
                                {
                                    tC1side = 2.5;
                                }
                                else if(thisIsaPlate && thePlate.isSlopedHoppertankPlate)
                                {
                                    tC1side = 2.5;
                                }
                                else
                                {
                                    // Stiffeners and the remaining plates both reach 0.5. The
                                    // !thisIsaPlate short-circuit means thePlate is not read for
                                    // stiffeners.
                                    if(!thisIsaPlate || !(!thisIsaPlate && thePlate.isTransvBHD) && !(!thisIsaPlate && thePlate.isInnerBottomPlating) && !(!thisIsaPlate && thePlate.isSlopedHoppertankPlate) && !(!thisIsaPlate && thePlate.isLowerStoolPlate))
                                    {
                                        tC1side = 0.5;
                                    }
                                    else
                                    {
                                        correct = false;
                                    }
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrier || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrier) //Grain carriers
                            {
                                // GrainCarrier: inner bottom 3.0 is checked before weather deck
                                // 1.5. All other plates and all stiffeners get 1.0.
                                if(thisIsaPlate && thePlate.isInnerBottomPlating)
                                {
                                    tC1side = 3.0;
                                }
                                else if(thisIsaPlate && thePlate.isWeatherDeckPlating)
                                {
                                    tC1side = 1.5;
                                }
                                else if(!(thisIsaPlate && thePlate.isWeatherDeckPlating) && !(thisIsaPlate && thePlate.isWeatherDeckPlating) && !(thisIsaPlate && thePlate.isInnerBottomPlating) && !(thisIsaPlate && thePlate.isInnerBottomPlating))
                                {
                                    tC1side = 1.0;
                                }
                                else
                                {
                                    correct = false;
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleHold || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleHold)
                            {
                                // DoubleHold: weather-deck plates get 1.0, everything else 0.5.
                                // The else at the end cannot be reached.
                                if(thisIsaPlate && thePlate.isWeatherDeckPlating)
                                {
                                    tC1side = 1.0;
                                }
                                else if(!thisIsaPlate || !thePlate.isWeatherDeckPlating)
                                {
                                    tC1side = 0.5;
                                } // All other
                                else
                                {
                                    correct = false;
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TopsideTank || thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.HopperTank || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TopsideTank || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.HopperTank) // ESP group b)
                            {
                                tC1side = 0.5;
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IMO_ESP_Group_c || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IMO_ESP_Group_c)
                            {
                                tC1side = 0.5;
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DeepTank || thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DuctKeel || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DeepTank || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DuctKeel)
                            {
                                // Both rows give 0.5, so the bottom-shell flag does not change the
                                // result.
                                if(thisIsaPlate && thePlate.isBottomShellPlating)
                                {
                                    //"Bottom shell"
                                    tC1side = 0.5;
                                }
                                else if(!thisIsaPlate || !thePlate.isBottomShellPlating)
                                {
                                    tC1side = 0.5; //"Other"
                                }
                                else
                                {
                                    correct = false;
                                }
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrierHTConventional || thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrierHTSlopedSide || thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrierHTFlatSide || thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TransverseWallWet || thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TransverseWallDry || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrierHTConventional || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrierHTSlopedSide || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.GrainCarrierHTFlatSide || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TransverseWallWet || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TransverseWallDry)
                            {
                                tC1side = 0.5;
                            }
                            else if(thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VoidSpace || !thisIsaPlate && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VoidSpace)
                            {
                                // A void space gets no corrosion addition. This is the only row
                                // that gives zero.
                                tC1side = 0.0;
                            }
                            else
                            {
                                // A compartment type not listed here fails the lookup. The caller
                                // sees false and tC1side stays 0.
                                correct = false;
                            }

                        }
                        catch(System.Exception e_x)
                        {
                            // An exception, for example from a null plate or stiffener, is logged
                            // and swallowed. correct may already be true, so the method can return
                            // true with a partial value.
                            _PreActionExceptionLog(e_x);
                        }

                         
                        result_0 = correct;
                        // Handle return value
                        if(result_0)
                        {
                            // True values
                            if(luebkepipe) { _TrueLog(); }
                        }
                        // False values
                        else if(!result_0)
                        {
                            if(luebkepipe) { _FalseLog(); }
                            result_0 = false; //"Get_tC1side_IACS_S11";
                        }
                        
                    

            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[] {"tC1side" }, new object[] { tC1side });
            }
            return result_0;

            
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// Sets the depth of the corrosion zone below deck from the applicable rules. 1A1 is
        /// checked before CSR, so a ship flagged as both gets 1.5. A ship that is neither gets 0,
        /// yet the method still returns true.
        /// </summary>
        public bool GetCorrZoneBelowDeck(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double corrZoneBelowDeck)
        {

            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });
            }
            // declaration of output variables
            corrZoneBelowDeck = default(global::System.Double);
            // Predicate Rule Execution
            result_0 = true;
            // begin script
            GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = true;
            if(result_0) { corrZoneBelowDeck = 0; };
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                // A null ship or null ApplicableRules is only logged. The output stays 0 and the
                // method still returns true.
                try
                {
                    if(theShip.ApplicableRules.Is1A1)
                    {
                        corrZoneBelowDeck = 1.5;
                    }
                    else if(theShip.ApplicableRules.IsCSR)
                    {
                        corrZoneBelowDeck = 3.0;
                    }
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; 
                // /"GetCorrZoneBelowDeck"
            }

            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[] { "corrZoneBelowDeck" }, new object[] { corrZoneBelowDeck });
            }
            return result_0;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// Total plate corrosion addition. High-tensile steel uses only the fixed tC2side and
        /// ignores tC1, tC2 and the cap. Other steel uses tC1 + tC2 + 0.5, capped at 20 % of
        /// t_gr_off. For example, 1.0 + 1.0 + 0.5 = 2.5, and with t_gr_off = 10 the cap is 2.0, so
        /// tC = 2.0.
        /// </summary>
        public bool GetPlate_tC(double tC1, double tC2, double t_gr_off, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, bool isOBBEBEXOffshoreRules, bool userDefinedCorrAdd, out global::System.Double tC)
        {
            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );

            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "tC1", "tC2", "t_gr_off", "steelType", "isOBBEBEXOffshoreRules", "userDefinedCorrAdd" }, new object[] { tC1, tC2, t_gr_off, steelType, isOBBEBEXOffshoreRules, userDefinedCorrAdd });
            }
            // declaration of output variables
            tC = default(global::System.Double);

            global::System.Double tC2side = default(global::System.Double);
            global::System.Double tcMax = default(global::System.Double);

            // Predicate Rule Execution
            HSR_TotalCorrosionAddition_GetPlate_TC_Executed = true;
            try
            {
                // This is a fixed 0.5 mm addition. The try/catch here cannot be triggered.
                tC2side = 0.5;
            }
            catch(System.Exception e_x)
            {
                _PreActionExceptionLog(e_x);
            }
            result_0 = true;
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    if(steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.HighTensile)
                    {
                        tC = tC2side;
                    }
                    else
                    {
                        tC = tC1 + tC2 + tC2side;
                        // The 20 % cap is skipped only when offshore rules and a user-defined
                        // addition both apply. Either flag alone still caps.
                        if(!(isOBBEBEXOffshoreRules && userDefinedCorrAdd))
                        {
                            tcMax = 0.2 * t_gr_off;
                            tC = Math.Min(tC, tcMax);
                        }
                    }
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"GetPlate_tC"
            }

            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"tC" }, new object[]{tC });
            }
            return result_0;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// Stiffener total: the one-side value counted twice plus 0.5, with no cap. For example,
        /// tC1 = 1.0 gives tC = 2.5.
        /// </summary>
        public bool GetStiffener_tC(double tC1, out global::System.Double tC)
        {
            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"tC1" }, new object[]{tC1 });
            }
            // declaration of output variables
            tC = default(global::System.Double);

            global::System.Double tC2side = default(global::System.Double);

            // Predicate Rule Execution
            HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = true;
            try
            {
                tC2side = 0.5;
            }
            catch(System.Exception e_x)
            {
                _PreActionExceptionLog(e_x);
            }
            result_0 = true;

            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    tC = 2 * tC1 + tC2side;
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // //"GetStiffener_tC"
            }

            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"tC" }, new object[]{tC });
            }
            return result_0;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// Gross thickness is t_net plus the smaller of t_c and a stepped limit taken from t_net.
        /// The limit rises 0.5 for every 2 mm of net thickness, with steps at x.75. For example,
        /// t_net = 9.0 gives a limit of 2.5, so with t_c = 3.0 the gross is 11.5.
        /// </summary>
        public bool GetGrossThickness(double t_net, double t_c, out double t_gr)
        {

            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );

            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"t_net", "t_c" }, new object[]{t_net, t_c });
            }
            // declaration of output variables
            t_gr = default(global::System.Double);

            double t_c_1 = default(global::System.Double);

            // Predicate Rule Execution
            result_0 = true;

            // begin script
            HSR_TotalCorrosionAddition_GetGrossThickness_Executed = true;
            // This is the default limit. Above the last band (t_net ≥ 20.75) no step applies, so
            // t_c is added uncapped. A negative or NaN t_net gets no band: NaN fails every test.
            if(result_0) { t_c_1 = t_c; };

            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    // Below 0.75 mm net, the limit is zero and no corrosion addition is added.
                    if(t_net < 0.75)
                    {
                        t_c_1 = 0.0;
                    }
                    else if(t_net < 2.75)
                    {
                        t_c_1 = 0.5;
                    }
                    else if(t_net < 4.75)
                    {
                        t_c_1 = 1.0;
                    }
                    else if(t_net < 6.75)
                    {
                        t_c_1 = 1.5;
                    }
                    else if(t_net < 8.75)
                    {
                        t_c_1 = 2.0;
                    }
                    else if(t_net < 10.75)
                    {
                        t_c_1 = 2.5;
                    }
                    else if(t_net < 12.75)
                    {
                        t_c_1 = 3.0;
                    }
                    else if(t_net < 14.75)
                    {
                        t_c_1 = 3.5;
                    }
                    else if(t_net < 16.75)
                    {
                        t_c_1 = 4.0;
                    }
                    else if(t_net < 18.75)
                    {
                        t_c_1 = 4.5;
                    }
                    else if(t_net < 20.75)
                    {
                        t_c_1 = 5.0;
                    }
                    t_gr = t_net + Math.Min(t_c, t_c_1);
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"GetGrossThickness"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"t_gr" }, new object[]{t_gr });
            }
            return result_0;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// This delegates to the table rule of that name. It returns its result and output
        /// unchanged, apart from tracing.
        /// </summary>
        public bool Get_tC1side(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
        {

            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, new object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
            }
            // declaration of output variables
            tC1side = default(double);

            HSR_TotalCorrosionAddition_Get_TC1side_Executed = true;
            result_0 = (Get_tC1sideTableJul2019(compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck, out tC1side));
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"Get_tC1side"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"tC1side" }, new object[]{tC1side });
            }
            return result_0;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// This delegates to the S11A table rule of that name. The output is passed through
        /// unchanged.
        /// </summary>
        public bool Get_tC1sideS11A(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
        {

            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, new object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
            }
            // declaration of output variables
            tC1side = default(double);

            HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed = true;
            result_0 = (Get_tC1sideS11ATableJul2018(compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck, out tC1side));
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"Get_tC1sideS11A"
            }

            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"tC1side" }, new object[]{tC1side });
            }
            return result_0;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// Required gross thickness. Without an override, the addition is capped at 25 % of t. For
        /// example, t = 8 with tC = 3 gives min(11, 10) = 10. An overridden tC is added in full.
        /// </summary>
        public bool GetGrossRequiredThickness(double t, double tC, bool tcOverridden, out global::System.Double t_gr)
        {
            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"t", "tC", "tcOverridden" }, new object[]{t, tC, tcOverridden });
            }
            // declaration of output variables
            t_gr = default(global::System.Double);

            // Predicate Rule Execution
            HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed = true;
            result_0 = true;
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    if(tcOverridden)
                    {
                        t_gr = t + tC;
                    }
                    else
                    {
                        t_gr = Math.Min(t + tC, 1.25 * t);
                    }
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"GetGrossRequiredThickness"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"t_gr" }, new object[]{t_gr });
            }
            return result_0;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// The maximum corrosion addition is 20 % of the given gross thickness. For example, 12 mm
        /// gives 2.4 mm. A negative input gives a negative limit.
        /// </summary>
        public bool GetMax_tC(double t_gr_off, out global::System.Double tCmax)
        {
            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"t_gr_off" }, new object[]{t_gr_off });
            }
            // declaration of output variables
            tCmax = default(global::System.Double);

            // Predicate Rule Execution
            HSR_TotalCorrosionAddition_GetMax_TC_Executed = true;
            result_0 = true;
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    tCmax = 0.2 * t_gr_off;
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"GetMax_tC"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"tCmax" }, new object[]{tCmax });
            }
            return result_0;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// The addition is capped separately for web and flange at 20 % of each one's gross
        /// thickness. For example, web 10 and flange 15 with t_c = 2.5 give 2.0 and 2.5.
        /// </summary>
        public bool GetAppliedCorrAddForStiffener_OK(bool isFlatbar, double t_w_gross, double t_f_gross, double t_c, out global::System.Double t_c_w_applied, out global::System.Double t_c_f_applied)
        {
            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"isFlatbar", "t_w_gross", "t_f_gross", "t_c" }, new object[]{isFlatbar, t_w_gross, t_f_gross, t_c });
            }
            // declaration of output variables
            t_c_w_applied = default(global::System.Double);

            t_c_f_applied = default(global::System.Double);

            global::System.Double t_c_w_max = default(global::System.Double);

            global::System.Double t_c_f_max = default(global::System.Double);

            // Predicate Rule Execution
            HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed = true;
            try
            {
                // These zeroes are overwritten by GetMax_tC below, because both calls always
                // return true. The && means the flange call runs only after the web call succeeds.
                t_c_w_max = 0;
                t_c_f_max = 0;
            }
            catch(System.Exception e_x)
            {
                _PreActionExceptionLog(e_x);
            }
            result_0 = GetMax_tC(t_w_gross, out t_c_w_max) && GetMax_tC(t_f_gross, out t_c_f_max);
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    t_c_w_applied = Math.Min(t_c, t_c_w_max);
                    t_c_f_applied = Math.Min(t_c, t_c_f_max);
              
                    // A flat bar has no separate flange, so the flange takes the web value
                    // whatever t_f_gross is.
                    if(isFlatbar)
                    {
                        t_c_f_applied = t_c_w_applied;
                    }
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"GetAppliedCorrAddForStiffener_OK"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"t_c_w_applied", "t_c_f_applied" }, new object[]{t_c_w_applied, t_c_f_applied });
            }
            return result_0;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        /// <summary>
        /// A bracket's corrosion addition is capped at 20 % of its gross thickness. For example, 8
        /// mm with t_c = 2.0 gives 1.6.
        /// </summary>
        public bool GetAppliedCorrAdd_OK(double t_bracket_gross, double t_c, out double t_c_bracket_applied)
        {
            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );
            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"t_bracket_gross", "t_c" }, new object[]{t_bracket_gross, t_c });
            }
            // declaration of output variables
            t_c_bracket_applied = default(global::System.Double);

            global::System.Double t_c_bracket_max = default(global::System.Double);

            // Predicate Rule Execution
            HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed = true;
            try
            {
                t_c_bracket_max = 0;
            }
            catch(System.Exception e_x)
            {
                _PreActionExceptionLog(e_x);
            }
            result_0 = GetMax_tC(t_bracket_gross, out t_c_bracket_max);
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    t_c_bracket_applied = Math.Min(t_c, t_c_bracket_max);
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"GetAppliedCorrAdd_OK"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"t_c_bracket_applied" }, new object[]{t_c_bracket_applied });
            }
            return result_0;
        }
#endif

        /// <summary>
        /// Collapse stress of one element: edge function times the equivalent minimum yield stress.
        /// The yield lookup runs only if EdgeFunction succeeds, and a failure in either leaves
        /// sigma at 0 and returns false.
        /// </summary>
        public bool ElastoPlasticCollapseOfStructuralElements(double E, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {

            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );

            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"E", "element" }, new object[]{E, element });
            }
            // declaration of output variables
            sigma = default(global::System.Double);

            global::System.Double sigma_E_eq = default(global::System.Double);

            global::System.Double edgeValueC1 = default(global::System.Double);

            // Predicate Rule Execution
            LoadEndShorteningCurves_Ch5_App3_3_4_ElastoPlasticCollapseOfStructuralElements_Executed = true;
            result_0 = EdgeFunction(E, element, out edgeValueC1) && EquivalentMinYieldStress(element, out sigma_E_eq);
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    // This is a plain product with no clamping. For example, an edge value of 0.8
                    // and a yield stress of 315 give sigma = 252 in the yield stress units.
                    sigma = edgeValueC1 * sigma_E_eq;
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"ElastoPlasticCollapseOfStructuralElements"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"sigma" }, new object[]{sigma });
            }
            return result_0;
        }
    }


}
