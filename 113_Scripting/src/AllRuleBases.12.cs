/*
 * Rule predicates of the partial class AllRuleBases, each setting results through out parameters
 * and returning whether the rule produced a value. Get_tC1side_IACS picks a tC1side constant for a
 * plate or a stiffener by walking a fixed chain of compartment-type and position tests. t_p_min_OK
 * and t_w_min_sl_OK compute minimum thicknesses scaled by Math.Sqrt(R_eH/235), and t_w_min_sl_OK
 * first calls h_w_OK for the web height and then SlendernessCoeff_OK for C_w. Every method uses
 * the same frame: zero the outputs, set its Executed flag, run a pre-step and an action step each
 * inside try/catch with a logging helper, and, when rts is at FullDetails, report entry with the
 * inputs and exit with the outputs.
 */
using System;
using System.Reflection;
namespace Scripting
{
public partial class AllRuleBases
{

  /// <summary>
  /// thisIsaPlate decides whether thePlate or theStiffener supplies every flag, including the
  /// compartment type. Compartment types are tested in this order: Oil or PeakTank, Bulk,
  /// Combination, Ore_Oil, Ore, product or void, the bilge-hopper types, then the cofferdam types;
  /// the first match chooses the block. Returns true when a value was assigned. Example: a
  /// stiffener in a Bulk compartment with isWithinCorrosionZoneBelowDeck false skips the plate-only
  /// weather deck test and the corrosion-zone test, and gets 0.5.
  /// </summary>
  public bool Get_tC1side_IACS(bool thisIsaPlate, RuleInterfaces.CSRH.ICorrPlate thePlate, RuleInterfaces.CSRH.ICorrStiffener theStiffener, out	double tC1side)  {
        bool __result = false;
  		
    var __needLog = rts != null ? rts.ExhaustiveEvaluation : false;
    // Detailed tracing runs only when rts exists and its level is FullDetails; the same flag
    // guards ExitPredicate at the end, so entry and exit are reported in pairs.
    var __doLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullDetails;
    // The name array and the boxed value array are matched by position, so a new parameter must be
    // added to both in the same order.
    if(__doLog)
      rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                         new [] { "thisIsaPlate", "thePlate", "theStiffener" }, 
                         new [] { (object)thisIsaPlate, (object)thePlate, (object)theStiffener });

  		// The out parameter must be assigned on every path; 0 is what callers get when no branch
  		// assigns a value.
  		tC1side = 0; 
  		bool result = false;
  		
  		#region Generated code. Changes may be overwritten !
// Set before the try block, so the rule is marked as executed even if the branch selection below
// throws.
TableHSR_CorrAddTable_IACS_Tablerule_Executed = true;

#endregion
		try
		{
			// result starts as true, and each dead end below sets it back to false instead of
			// returning, so control always reaches the shared logging and return at the end.
			result = true;
    
			// General internal components (stiffeners included) in tanks for oil:
			if ( ( thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Oil ) || ( !thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Oil )	  ||
				( thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank) || ( !thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank) )
			{

			// Other longitudinal internal members than deck longitudinals, bottom longitudinals, and inner bottom longitudinals (Table B/3.10)
				if ( (!thisIsaPlate) || ((thisIsaPlate) && (thePlate.isInternalBoundary) ))
				{
					   // permanently installed ballast water tank:
					   if ( thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck && thisIsaPlate && thePlate.isWithin3mAboveBottomInChainLocker )
					   {
							  // Only plates can get 2.8 here, because the enclosing condition
							  // needs thisIsaPlate with both isWithinCorrosionZoneBelowDeck and
							  // isWithin3mAboveBottomInChainLocker set.
							  if ( thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck && thisIsaPlate && thePlate.isWithin3mAboveBottomInChainLocker )
							   {
								// In this block both arms of the isBC_AorBC_BandLge150 test give
								// the same value, so the flag does not change tC1side here; in the
								// Combination block further down the arms give different values.
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
									{
									   tC1side = 2.8;
									}
								else if( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 2.8;
								}
								else
								{
								result = false;							   
								}
							   }
							   else
							   {
								result = false;
							   }
					   }
					   // other ballast water tank, topside tank and peak
					   else if ( ( ( thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck ) ||
						    ( !thisIsaPlate && theStiffener.isWithinCorrosionZoneBelowDeck ) ) &&
							( !thisIsaPlate || !thePlate.isWithin3mAboveBottomInChainLocker ) )
					   {
							// Reached by a stiffener in the corrosion zone, or a plate in the
							// corrosion zone that is not within 3 m above the bottom in the chain
							// locker. Example: an internal-boundary plate in an Oil compartment
							// with isWithinCorrosionZoneBelowDeck true and
							// isWithin3mAboveBottomInChainLocker false gets 1.0.
							if ( ( thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck) ||
						    ( ( !thisIsaPlate) && theStiffener.isWithinCorrosionZoneBelowDeck)	)
							{
								if ( !thisIsaPlate || !thePlate.isWithin3mAboveBottomInChainLocker )
								{
								
									if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
										  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
										)
										{
											tC1side =  1.0;
										}
									else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
									{
											tC1side = 1.0;
									}
									else
									{
									result = false;									
									}
								
								}
								else
								{
								result = false;
								}
							}
							else
							{
							 result = false;
							}
					   }
					   else if ( thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank && thisIsaPlate && (thePlate.isWithin3mAboveBottomInChainLocker)  )
					   {
							// Only PeakTank plates outside the corrosion zone get 2.3, because a
							// plate that is in both the corrosion zone and the chain locker zone
							// was already taken by the 2.8 branch above.
							if ( thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank && thisIsaPlate && (thePlate.isWithin3mAboveBottomInChainLocker)  )
							{
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
									{
									   tC1side = 2.3;
									}
								else if( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 2.3;
								}
								else
								{
								result = false;
							}
							  }
							  else
							  {
							   result=false;
							  }
					   }
					   else if (( ( thisIsaPlate && !thePlate.isWithinCorrosionZoneBelowDeck )   ||
						    ( !thisIsaPlate && !theStiffener.isWithinCorrosionZoneBelowDeck )     ) &&
							( (thePlate.CurrentCompType!=GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank  || !thisIsaPlate || !thePlate.isWithin3mAboveBottomInChainLocker) &&
						    ( ( thisIsaPlate         && !thePlate.isWithinCorrosionZoneBelowDeck )            ||
						    ( ( !thisIsaPlate)       && !theStiffener.isWithinCorrosionZoneBelowDeck )     ) &&
							( ((thePlate.CurrentCompType!=GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank) || !thisIsaPlate || !thePlate.isWithin3mAboveBottomInChainLocker) )
							)	)
					   {
							// Members outside the corrosion zone get 0.5. An Oil-compartment plate
							// within 3 m in the chain locker but outside the corrosion zone also
							// lands here, because the PeakTank test above fails for it.
							if ( ( ( thisIsaPlate && !thePlate.isWithinCorrosionZoneBelowDeck ) ||
								( !thisIsaPlate && !theStiffener.isWithinCorrosionZoneBelowDeck ) ) &&
								( thePlate.CurrentCompType!=GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank || !thisIsaPlate || !thePlate.isWithin3mAboveBottomInChainLocker ) )
							{
									if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
										  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
										)
										{
											tC1side =  0.5;
										}
									else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
									{
											tC1side = 0.5;
									}
									else
									{
									result = false;
								}
							}
							else
							{
							   result=false;
							}
					   }
					   else
					   {
						 result =false;
					   }
				}

				// Deck longitudinals and plating forming boundary of pounding space:
				else if ( thisIsaPlate && !thePlate.isInternalBoundary)
				{
					// Plates that are not internal boundaries: a PeakTank plate within 3 m above
					// the bottom in the chain locker gets 2.8, and every other such plate drops to
					// the next branch.
					if ( thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank && thisIsaPlate && thePlate.isWithin3mAboveBottomInChainLocker )
					{
						if ( thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank && thisIsaPlate && thePlate.isWithin3mAboveBottomInChainLocker )
						{
							if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
								  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
								)
								{
								   tC1side = 2.8;
								}
							else if( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
									( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
										   )
							{
							   tC1side = 2.8;
							}
							else
							{
							result = false;
						   }
						  }
						  else
						  {
						   result=false;
						  }
					}
					else if ( (thePlate.CurrentCompType!=GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank   || !thisIsaPlate || !thePlate.isWithin3mAboveBottomInChainLocker) &&
							((thePlate.CurrentCompType!=GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PeakTank) || !thisIsaPlate || !thePlate.isWithin3mAboveBottomInChainLocker)
							)
					{
							// The enclosing condition is the negation of the PeakTank chain-locker
							// test, so every remaining non-internal plate gets 1.0.
							if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
								  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
								)
								{
								   tC1side = 1.0;
								}
							else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
									( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
										   )
							{
							   tC1side = 1.0;
							}
							else
							{
							result = false;
						   }
					}
					else
					{
						result = false;
					}
				}
				else
				{
					result = false;
				}
			}
			// Other internal components (stiffeners included) in cargo holds, ballast water tanks and peaks that are empty:
			else if (  ( thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Bulk	) || ( !thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Bulk	) )
			{
				// Longitudinals, longitudinal girders, longitudinal stringers and plates in top of hold or weather deck plating:
				if ( ( thisIsaPlate && thePlate.isWeatherDeckPlating ) )
				{
					// Only plates can pass the weather deck test, so stiffeners go straight to the
					// corrosion-zone tests below. Because this test comes first, weather deck
					// plating gets 2.0 even when it also lies in the corrosion zone.
					if ( (thisIsaPlate && thePlate.isWeatherDeckPlating) )
					{
						if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
							  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
							)
							{
							   tC1side = 2.0;
							}
						else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
								( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
									   )
						{
						   tC1side = 2.0;
						}
						else
						{
						result = false;
					   }
					}
					else
					{
					 result=false;
					}
				}
				else if ( ( ( thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck )    ||
						    ( ( !thisIsaPlate)            && theStiffener.isWithinCorrosionZoneBelowDeck     )  ) &&
						  ( ( thisIsaPlate && thePlate.isWithinCorrosionZoneBelowDeck )    ||
						    ( ( !thisIsaPlate)            && theStiffener.isWithinCorrosionZoneBelowDeck     )
						   ) )
				{
					// Bulk members inside the corrosion zone below deck, read from the plate or
					// the stiffener according to thisIsaPlate, get 1.0.
					if ( (( thisIsaPlate           && thePlate.isWithinCorrosionZoneBelowDeck  ) ||
						    ( ( !thisIsaPlate)         && theStiffener.isWithinCorrosionZoneBelowDeck  )    ) &&
						  (( thisIsaPlate           && thePlate.isWithinCorrosionZoneBelowDeck  ) ||
						    ( ( !thisIsaPlate)         && theStiffener.isWithinCorrosionZoneBelowDeck  )

						   ) )
					{
						if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
							  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
							)
							{
							   tC1side = 1.0;  
							}
						else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
								( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
									   )
						{
						   tC1side = 1.0;  
						}
						else
						{
						result = false;
						}
					}
					else
					{
					 result=false;
					}
				}
				else if ( ( thisIsaPlate && !thePlate.isWithinCorrosionZoneBelowDeck) ||
						  ( !thisIsaPlate && !theStiffener.isWithinCorrosionZoneBelowDeck) 
						   )
				{
					// This test reads the plate's flag for a plate and the stiffener's flag otherwise.
					if ( ( thisIsaPlate && !thePlate.isWithinCorrosionZoneBelowDeck) ||
						  ( !thisIsaPlate && !theStiffener.isWithinCorrosionZoneBelowDeck) 

						   )
					{
						// The remaining Bulk members, those outside the corrosion zone, get 0.5.
						if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
							  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
							)
							{
							   tC1side = 0.5;
							}
						else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
								( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
									   )
						{
						   tC1side = 0.5;
						}
						else
						{
						result = false;
						}
					}
					else
					{
					 result=false;
					}
				}
				else
				{
					result = false;
				}
			}
			// Combination carriers, general (common structural items) and some other parts of cargo holds and ballast water tanks:
			else if ((   thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Combination
			   ) || ( !thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Combination) )
			{
				// Longitudinal and transverse bulkhead longitudinals, structural members and plate bulkheads:
				if (thisIsaPlate && thePlate.isTransvBHD)	   
				{
						// Transverse bulkhead plates are split by hold position.
						// isAtUpperPartOfHold is tested first, so a plate flagged both upper and
						// lower takes the upper values.
						if ( thePlate.isAtUpperPartOfHold )
						{
							if ( thePlate.isAtUpperPartOfHold )
							{
							// From here on in the Combination block the two arms differ: with
							// isBC_AorBC_BandLge150 set the larger value is used, e.g. 0.7 instead
							// of 0.5 for the upper part of the hold.
							if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
								  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
								)
								{
								   tC1side = 0.7;
								}
							else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
									( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
										   )
							{
							   tC1side = 0.5;
							}
							else
							{
							result = false;
							}
							}
							else
							{
							result=false;
							}
						}
						else if ( thePlate.isAtLowerPartOfHold )
						{
							if ( thePlate.isAtLowerPartOfHold )
							{
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
									{
									   // Lower part of the hold gives 2.2 with the flag set and
									   // 1.3 without it.
									   tC1side = 2.2;
									}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 1.3;
								}
								else
								{
								result = false;
								}
							}
							else
							{
							result=false;
							}
						}
						else if (! (thePlate.isAtUpperPartOfHold) && !(thePlate.isAtLowerPartOfHold)
						   && !(thePlate.isAtUpperPartOfHold) && !(thePlate.isAtLowerPartOfHold))
						{
							// Plates flagged as neither upper nor lower part of the hold get 1.4
							// or 0.8.
							if (!thePlate.isAtUpperPartOfHold	 &&
							!thePlate.isAtLowerPartOfHold
							   )
							{
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
								{
								   tC1side = 1.4;
								}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
							        tC1side = 0.8;
								}
								else
								{
								result = false;
							    }
							}
							else
							{
							result=false;
							}
						}
						else
						{
						   result = false;
						}
				}
				// Lower stool and boundary bulkhead between cargo holds:
				else if ( ( thisIsaPlate && thePlate.isLowerStoolPlate ) )
				{
					// A plate reaches the lower stool test only if it is not a transverse bulkhead
					// plate, because that test comes first. It gives 2.4 or 1.4.
					if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
						  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
						)
						{
						   tC1side = 2.4;
						}
					else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
							( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
								   )
					{
					   tC1side = 1.4;
					}
					else
					{
					result = false;
					}
				}
				// Inner bottom plating:
				else if ( ( thisIsaPlate && thePlate.isInnerBottomPlating) )
				{
					// Inner bottom plating gives 4.7 or 2.8, the largest values this method
					// assigns.
					if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
						  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
						)
						{
						   tC1side = 4.7;
						}
					else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
							( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
								   )
					{
					   tC1side = 2.8;
					}
					else
					{
					result = false;
					}
				}
				// Sloped hopper tank plating:
				else if ( ( thisIsaPlate && thePlate.isSlopedHoppertankPlate ))
				{
					// Sloped hopper tank plating gives 2.7 or 1.6.
					if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
						  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 ) 
						)
						{
						   tC1side = 2.7;
						}
					else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
							( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
								   )
					{
					   tC1side = 1.6;
					}
					else
					{
					result = false;
					}
				}
				// Members connected to:
				else if ( !thisIsaPlate && ( (theStiffener.isUpperBracketOnSideFrame) ||
											(theStiffener.isLowerBracketOnSideFrame) )                 )
				{
						// Upper bracket on frame (floor):
						if ( theStiffener.isUpperBracketOnSideFrame )
						{
						  // Only stiffeners reach the bracket tests. The upper bracket is checked
						  // first, so a stiffener with both bracket flags gets 1.3 or 0.8; only a
						  // lower-bracket stiffener gets 1.9 or 1.1.
						  if (theStiffener.isUpperBracketOnSideFrame)
						  {
							if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
								  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 ) 
								)
								{
								   tC1side = 1.3;
								}
							else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
									( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
										   )
							{
							   tC1side = 0.8;
							}
							else
							{
							result = false;
							}
						  }
						  else
						  {
						   result = false;
						  }
						}
						// Lower bracket on frame (floor):
						else if ( (theStiffener.isLowerBracketOnSideFrame) )
						{
						  if ((theStiffener.isLowerBracketOnSideFrame))
						  {
							if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
								  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 ) 
								)
								{
								   tC1side = 1.9;
								}
							else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
									( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
										   )
							{
							   tC1side = 1.1;
							}
							else
							{
							result = false;
							}
						  }
						  else
						  {
						    result = false;
						  }
						}
						else
						{
						 result = false;
						}
				}
				// Other internal members:
				else if ( ( !thisIsaPlate || (!thePlate.isTransvBHD && !thePlate.isLowerStoolPlate) ) && 
							    ( thisIsaPlate || (!theStiffener.isUpperBracketOnSideFrame && !theStiffener.isLowerBracketOnSideFrame) ) &&
							    ( !thisIsaPlate || (!thePlate.isSlopedHoppertankPlate && !thePlate.isInnerBottomPlating) )	
						   && ( ( thisIsaPlate) && thePlate.isSide ||
						    ( ( thisIsaPlate)     && thePlate.isWeatherDeckPlating ) )	)
				{
					// The enclosing condition needs a plate flagged isSide or isWeatherDeckPlating
					// that matched none of the earlier plate groups; it gets 1.0 or 0.9.
					if ( (( thisIsaPlate) && thePlate.isSide) ||
						    ( ( thisIsaPlate)     && thePlate.isWeatherDeckPlating )	 )
					{
						if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
							  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
							)
							{
							   tC1side = 1.0;
							}
						else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
								( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
									   )
						{
						   tC1side = 0.9;
						}
						else
						{
						result = false;
						}
					}
					else
					{
					 result = false;
					}
				}
	            // Bulk carriers, general (common structural items) and some other parts of cargo holds, ballast water tanks and hold spaces:
				else if ( (!thisIsaPlate || !thePlate.isOutershellPlate) && (!thisIsaPlate || !thePlate.isOutershellPlate) && !( (thisIsaPlate &&
						  thePlate.isSide ) || (thisIsaPlate && thePlate.isWeatherDeckPlating) ))
				{
					// Last Combination case: stiffeners without side-frame brackets, and plates
					// that are neither outer shell nor side or weather deck plating, get 0.6 or
					// 0.5. An outer shell plate that matched no earlier group falls to the else,
					// so tC1side stays 0 and result is false.
					if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
						  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
						)
						{
						   tC1side = 0.6;
						}
					else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
							( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
								   )
					{
					   tC1side = 0.5;
					}
					else
					{
					result = false;
					}
				}
				else
				{
					 result = false;
				}
			}
	        // Ore and oil carriers, general (common structural items) and some other parts of cargo holds, ballast water tanks and hold spaces:
			else if ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ore_Oil) ||
			   ( !thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ore_Oil ))
			{
							// In Ore_Oil compartments weather deck plates get 0.9; every other
							// plate and every stiffener gets 0.5.
							if ( thisIsaPlate && thePlate.isWeatherDeckPlating )
							{
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
								{
								   tC1side = 0.9;
								}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 0.9;
								}
								else
								{
								result = false;
								}
							}
							else if ( (!thisIsaPlate || !thePlate.isWeatherDeckPlating) )
							{
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 ) 
									)
								{
								   tC1side = 0.5;
								}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 0.5;
								}
								else
								{
								result = false;
								}
							}
							else
							{
							  result=false;
							}
			}
			// Internal parts in cargo holds and ballast tanks of OOBC if intended to carry ore:
			else if ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ore) ||
			   ( !thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ore ))
			{
								// Ore compartments give 0.3 for any plate or stiffener.
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
								{
								   tC1side = 0.3;
								}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 0.3;
								}
								else
								{
								result = false;
								}
			}
			// Other internal parts in tanks that are not empty, hold spaces (except bilge and bilge hopper tanks), void spaces, pump rooms and chain lockers
			// and pipe tunnels and dry compartments for piping:
			else if ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OilTankFilledWithProduct) || ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Void) ||
			   ( (!thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OilTankFilledWithProduct) || (!thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Void) )))
			{
								// OilTankFilledWithProduct and Void compartments give 0.6 for any
								// member.
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
								{
								   tC1side = 0.6;
								}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 0.6;
								}
								else
								{
								result = false;
								}
			}
			// Other internal components (stiffeners included) in cargo holds, ballast water tanks and peaks that are empty:
			else if ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BilgeHopper) || ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OpenRoadTrailerCarriersBilgeHopperTank) ||
			   ( (!thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BilgeHopper) || (!thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OpenRoadTrailerCarriersBilgeHopperTank) )))
			{
								// Both bilge-hopper compartment types give 0.5 for any member.
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
								{
								   tC1side = 0.5;
								}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 0.5;
								}
								else
								{
								result = false;
								}
			}	

			else if ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffDam) || ( (thisIsaPlate && thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OpenRoadTrailerCarriersCofferdamVoid) ||
			   ( (!thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffDam) || (!thisIsaPlate && theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OpenRoadTrailerCarriersCofferdamVoid) )))
			{
								// Both cofferdam compartment types also give 0.5.
								if ( ( thisIsaPlate && thePlate.isBC_AorBC_BandLge150 ) ||
									  ( !thisIsaPlate && theStiffener.isBC_AorBC_BandLge150 )
									)
								{
								   tC1side = 0.5;
								}
								else if ( ( thisIsaPlate && !thePlate.isBC_AorBC_BandLge150) ||
										( !thisIsaPlate && !theStiffener.isBC_AorBC_BandLge150)
											   )
								{
								   tC1side = 0.5;
								}
								else
								{
								result = false;
								}
			}	

			else 
			{
				// Any other compartment type leaves tC1side at 0 and makes the method return
				// false.
				result = false;
			}				
			

					 
		}
		catch (Exception __aex)
		{
		  // The exception is logged and not rethrown. result and tC1side keep the values they held
		  // when it was thrown, and the method still returns normally.
		  _PreActionExceptionLog(__aex);
		}   
    	// The return value and the logged outcome both come from result. On false, _FalseLog is
    	// called instead of _TrueLog, and only when detailed tracing is on.
    	__result = result;
    __needLog |= __result;
		if (result) 
		{	
    if(__doLog)
      _TrueLog(); 
		} 
		else if (!result)
		    {
       	if(__doLog)
      		_FalseLog();
			__result = false;
			}
    // The exit report includes tC1side even on false, when it is normally 0.
    if(__doLog)
      rts.ExitPredicate(new [] { "tC1side" }, new [] { (object)tC1side });
		return __result ; 
	}

  /// <summary>
  /// Computes t_p = b / C * sqrt(R_eH / 235), with C = 100 for hull envelope, cargo or tank
  /// boundaries and 125 otherwise, and always returns true. Example: b = 800 and R_eH = 315 give
  /// sqrt(1.340) ≈ 1.158, so t_p ≈ 9.26 with C = 100 or ≈ 7.41 with C = 125.
  /// </summary>
  public bool t_p_min_OK(double b, double R_eH, bool isHullEnvelopeOrCargoOrTankBoundary, out	double C, out	double t_p)  {
        bool __result = false;
  		
    var __needLog = rts != null ? rts.ExhaustiveEvaluation : false;
    var __doLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullDetails;
    if(__doLog)
      rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                         new [] { "b", "R_eH", "isHullEnvelopeOrCargoOrTankBoundary" }, 
                         new [] { (object)b, (object)R_eH, (object)isHullEnvelopeOrCargoOrTankBoundary });

  		// Both outputs are zeroed first, so they are defined even if the action step throws.
  		C = 0;
  		t_p = 0;
  		bool result;
  		
  		#region Generated code. Changes may be overwritten !
// Set before the try, so the call is recorded even if the calculation throws.
HSR_Ch8_Sc2_SlendernessRequirements_T_P_OKMinumumNetThicknessOfPlatePanel_Executed = true;

#endregion
		try
		{
			// The pre-step only zeroes the outputs again; there is no applicability condition.
			C = 0;
			t_p = 0;
		}
		catch (Exception __aex)
		{
		  _PreActionExceptionLog(__aex);
		}   
    	// Constant true, so the action branch always runs and the method always returns true.
    	result = true;
    	__result = result;
    __needLog |= result;
		if (result) 
		{	
    if(__doLog)
      _TrueLog(); 
			try {

			C = 100; // scantlings as for shell plating
			// Only false selects 125. A larger C gives a smaller t_p for the same b and R_eH.
			if (isHullEnvelopeOrCargoOrTankBoundary != true) C = 125;  // other platings
			// C is a nonzero constant, so there is no zero divisor. A negative R_eH makes
			// Math.Sqrt return NaN, which passes into t_p without an exception.
			t_p = b / C * Math.Sqrt(R_eH/235);
			
			}
			catch (Exception __aex)
		   {
		  // An exception in the action step is logged through the action helper, and the method
		  // still returns true with t_p possibly left at 0.
		  _TrueActionExceptionLog(__aex);
		   }
		} 
		else if (!result)
		    {
       	if(__doLog)
      		_FalseLog();
			__result = false;
			}
    if(__doLog)
      rts.ExitPredicate(new [] { "C", "t_p" }, new [] { (object)C, (object)t_p });
		return __result ; 
	}

  /// <summary>
  /// Computes t_w_min = h_w / C_w * sqrt(R_eH / 235), with h_w from h_w_OK and C_w from
  /// SlendernessCoeff_OK. Returns true only when both calls return true.
  /// </summary>
  public bool t_w_min_sl_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double
							h_gross, double t_f_gross, double tc_f, double tc_p, double R_eH, out	double
							h_w, out	double C_w, out	double t_w_min)  {
        bool __result = false;
  		
    var __needLog = rts != null ? rts.ExhaustiveEvaluation : false;
    var __doLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullDetails;
    if(__doLog)
      rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                         new [] { "stiffenerType", "h_gross", "t_f_gross", "tc_f", "tc_p", "R_eH" }, 
                         new [] { (object)stiffenerType, (object)h_gross, (object)t_f_gross, (object)tc_f, (object)tc_p, (object)R_eH });

  		h_w = 0;
  		C_w = 0;
  		t_w_min = 0;
  		// Receives the second out value of SlendernessCoeff_OK, which this method does not read
  		// afterwards.
  		double dummy = 0;
  		bool result;
  		#region Generated code. Changes may be overwritten !
HSR_Ch8_Sc2_SlendernessRequirements_T_W_Min_Sl_OKMinNetThicknessStiffenerWeb_Executed = true;

#endregion
		try
		{
			t_w_min = 0;
    
			
			
			h_w =0;
			C_w = 0;
			dummy = 0;

			

			
		}
		catch (Exception __aex)
		{
		  _PreActionExceptionLog(__aex);
		}   
    	// && short-circuits: if h_w_OK returns false, SlendernessCoeff_OK is not called and C_w
    	// stays 0. h_w_OK has to run first because the formula below needs its h_w.
    	result = h_w_OK(stiffenerType, h_gross, t_f_gross, tc_f, tc_p, out h_w) &&
				SlendernessCoeff_OK(stiffenerType, out C_w, out dummy);
    	__result = result;
    __needLog |= result;
		if (result) 
		{	
    if(__doLog)
      _TrueLog(); 
			try {

			// Example: h_w = 300, C_w = 75 and R_eH = 235 give 300 / 75 * 1 = 4.0. With C_w = 0
			// this double division gives Infinity or NaN and throws nothing, so the catch below is
			// not reached.
			t_w_min =  h_w / C_w * Math.Sqrt(R_eH/235);
			
			}
			catch (Exception __aex)
		   {
		  _TrueActionExceptionLog(__aex);
		   }
		} 
		else if (!result)
		    {
       	if(__doLog)
      		_FalseLog();
			__result = false;
			}
    // The exit report also carries the intermediate h_w and C_w, so the trace shows where t_w_min
    // came from.
    if(__doLog)
      rts.ExitPredicate(new [] { "h_w", "C_w", "t_w_min" }, new [] { (object)h_w, (object)C_w, (object)t_w_min });
		return __result ; 
	}

  /// <summary>
  /// Turns gross web height into a net height using the corrosion values tc_f and tc_p; always
  /// returns true.
  /// </summary>
  public bool h_w_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double h_gross,
							   double t_f_gross, double tc_f, double tc_p, out	double h_w)  {
        bool __result = false;
  		
    var __needLog = rts != null ? rts.ExhaustiveEvaluation : false;
    var __doLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullDetails;
    if(__doLog)
      rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                         new [] { "stiffenerType", "h_gross", "t_f_gross", "tc_f", "tc_p" }, 
                         new [] { (object)stiffenerType, (object)h_gross, (object)t_f_gross, (object)tc_f, (object)tc_p });

  		h_w = 0;
  		bool result;
  		#region Generated code. Changes may be overwritten !
HSR_Ch8_Sc2_SlendernessRequirements_H_W_OKHeightOfStiffenerWebNetDimensions_Executed = true;

#endregion
		try
		{
			// Default formula, kept for stiffener types not listed in the switch below: half of
			// tc_f is taken off and half of tc_p is added. Example: h_gross = 400, tc_f = 2, tc_p
			// = 3 give 400 - 1 + 1.5 = 400.5.
			h_w = h_gross - tc_f / 2 + tc_p / 2;
			
			
		}
		catch (Exception __aex)
		{
		  _PreActionExceptionLog(__aex);
		}   
    	result = true;
    	__result = result;
    __needLog |= result;
		if (result) 
		{	
    if(__doLog)
      _TrueLog(); 
			try {

			// For BulbFlat, L, T and FlatBar the gross flange thickness is subtracted and half of
			// both tc_f and tc_p are added, overwriting the default. Example: h_gross = 400,
			// t_f_gross = 15, tc_f = 2, tc_p = 3 give 400 - 15 + 1 + 1.5 = 387.5.
			switch(stiffenerType) 
			{
			case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BulbFlat:
			case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.L:
			case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.T:
			case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar:
				h_w = h_gross - t_f_gross + tc_f / 2 + tc_p / 2;
				break;
			// Any other type keeps the h_w from the pre-step.
			default:
				break;
			}
			
			
			}
			catch (Exception __aex)
		   {
		  // If this step throws, the exception is logged, h_w keeps the pre-step value and the
		  // method still returns true.
		  _TrueActionExceptionLog(__aex);
		   }
		} 
		else if (!result)
		    {
       	if(__doLog)
      		_FalseLog();
			__result = false;
			}
    // t_w_min_sl_OK reads this same final h_w through its out argument.
    if(__doLog)
      rts.ExitPredicate(new [] { "h_w" }, new [] { (object)h_w });
		return __result ; 
	}
  }
}
