using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis.Ship;
using GALDALOR.Nauticus.Hull.RegisteredClasses;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.SectionProperties;
using GALDALOR.Nauticus.Hull.CrossSection;
using ShipR.RuleInterfaces.CSRH;
using System.Reflection;
using System;
using MELVENIX.ShipRules.RuleService.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Library;


namespace Scripting
{
   
   public partial class AllRuleBases
   {
      /// <summary>
      /// Maps an end-connection type ID to the span reduction dL, the offset Xdist and the plate
      /// thicknesses at the forward and aft ends. bUseAft picks the aft end and bMirrored says
      /// whether a bracket is also fitted on that side. A type ID not listed returns false with
      /// every output left at zero. dArm is never assigned here and always comes back as zero.
      /// </summary>
      public bool GetBendSpanFactorsMirrored(int typeID, bool bMirrored, bool bUseAft, MEndConnection endConn, double Hstf, 
out double dL, out double Xdist, out double dArm, out double thicknessAft, out double thicknessFwd)
      {
         Boolean rtn_value = false;
         // Logging happens only when a runtime service exists and is set to Loggable. With a null
         // rts the method still runs but records nothing.
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "typeID", "bMirrored", "bUseAft", "endConn", "Hstf" } 
            , new object[] { typeID, bMirrored, bUseAft, endConn, Hstf });
         }

         // The outputs are zeroed before any branch runs. A false result, an unmatched row, or an
         // aft branch that does not touch the thicknesses therefore still returns defined zeros.
         dL = 0;
         Xdist = 0;
         dArm = 0;
         thicknessAft = 0;
         thicknessFwd = 0;
         Boolean predicate_result_value = false;
         // The table rule is flagged as executed on every call, even when no row matches or an
         // exception is caught.
         TableEffSpanTableMirr_Tablerule_Executed = true;
         try
         { 
            // The result is set to true before the table is searched. An exception thrown later is
            // logged and swallowed, so the method still returns true with the outputs only partly
            // filled.
            predicate_result_value = true;
             // For these straight types only the forward side carries a span reduction. The aft
             // branch gives zero span and leaves both thicknesses at zero.
             if ( ( typeID == 1 ) || ( typeID == 2 ) || ( typeID == 25 ) || ( typeID == 31 ) || ( typeID == 32 ) )
			    {
				    if (!bUseAft) 
                    {
                        dL = endConn.SuppStiffHeight;
                        Xdist = 0.0;
                        thicknessAft = endConn.SuppStiffThickness;
                        thicknessFwd = endConn.SuppStiffThickness;
                    }
                    else if (bUseAft)
                    {
                        dL = 0.0;
                        Xdist = 0.0;
					}
                    else
                        predicate_result_value = false;
				
			    }
			    else if ((typeID == 3 ) || ( typeID == 4 ) || ( typeID == 26 ))
			    {
				    if (!bUseAft) 
                    {
                        Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, 
                                endConn.SoftToelength, out  dL, out  Xdist);
                        thicknessFwd = endConn.SuppStiffThickness;
                        thicknessAft = endConn.SuppStiffThickness;
                    }
                    else if (bUseAft)
                    {
                        dL = 0.0;
                        Xdist = 0.0;
                    }
                    else
                        predicate_result_value = false;
			        
			    }
			    else if ((typeID == 103 ) || ( typeID == 104 ) || ( typeID == 126 ))
			    {
				    if (!bUseAft)
				    {
                        // When bMirrored is false, dL and Xdist stay zero but the thicknesses are
                        // still set.
                        if ( bMirrored )	Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out  dL, out  Xdist );
						thicknessFwd = endConn.SuppStiffThickness;
						thicknessAft = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    dL = 0.0;
						Xdist = 0.0;
				    }
                    else
                        predicate_result_value = false;
			        
			    }
			    else if (typeID == 5)
			    {
				    if (!bUseAft)
				    {
                        Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius,
                                endConn.SoftToelength, out dL, out Xdist);
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
                        // The aft side passes 0.0 where the forward side passes SuppStiffHeight,
                        // so the aft span does not include the supporting stiffener height. The
                        // same pattern holds in every aft call below.
                        if (bMirrored) Get_dL_dX_Circ(Hstf, 0.0, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
				    }
                    else
                        predicate_result_value = false;
				
			    }
			    else if(typeID == 105)
			    {
				    if (!bUseAft)
				    {
                        // Type 105 matches type 5 except that its forward end uses the circular
                        // bracket rather than the soft toe, and only when bMirrored is true.
                        if (bMirrored) Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    if (bMirrored) Get_dL_dX_Circ(Hstf, 0.0, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
				    }
                    else
                        predicate_result_value = false;
			    }
				else if ((typeID == 6 ) || ( typeID == 7 ) || ( typeID == 27 ))
				{
					if (!bUseAft)
					{
                        Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtFwd, out dL, out Xdist);
						thicknessAft = endConn.SuppStiffThickness;
						thicknessFwd = endConn.BracketThicknessFwd;
					}
					else if (bUseAft)
					{
						dL = 0.0;
						Xdist = 0.0;
					}
                    else
                        predicate_result_value = false;
				}
			    else if (typeID == 8)
			    {
				    if (!bUseAft)
				    {
					    if ( bMirrored)	Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtFwd, out dL, out Xdist );
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.BracketThicknessFwd;
				    }
				    else if (bUseAft)
				    {
					    if ( bMirrored)	Get_dL_dX_TriBracket(Hstf, 0.0, endConn.BracketLenghtAft, out dL, out Xdist );
				    }
                    else
                        predicate_result_value = false;
				
			    }
			    else if (typeID == 9)
			    {
				    if (!bUseAft)
				    {
					    dL = endConn.SuppStiffHeight;
						Xdist = 0.0;
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    if ( bMirrored)	Get_dL_dX_Circ(Hstf, 0.0, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out  dL, out  Xdist );
				    }
                    else
                        predicate_result_value = false;
				
			    }
			    else if (typeID == 10)
			    {
				    if (!bUseAft)
				    {
                        dL = endConn.SuppStiffHeight;
						Xdist = 0.0;
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    if ( bMirrored)	Get_dL_dX_TriBracket(Hstf, 0.0, endConn.BracketLenghtAft, out dL, out Xdist);
				    }
                    else
                        predicate_result_value = false;
				
			    }
			    else if (typeID == 11)
			    {
				    if (!bUseAft)
				    {
					    Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, endConn.SoftToelength, 
                            out dL, out Xdist);
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    if (bMirrored)	Get_dL_dX_TriBracket(Hstf, 0.0, endConn.BracketLenghtAft, out dL, out Xdist );
				    }
                    else
                        predicate_result_value = false;
				
			    }
			    else if (typeID == 111)
			    {
				    if (!bUseAft)
				    {
                        if (bMirrored) Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out  dL, out  Xdist );
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    if (bMirrored) Get_dL_dX_TriBracket(Hstf, 0.0, endConn.BracketLenghtAft, out  dL, out  Xdist );
				    }
                    else
                        predicate_result_value = false;
				
			    }
			    else if (typeID == 12)
			    {
				    if (!bUseAft)
				    {
					    if (bMirrored) Get_dL_dX_TriBracket (Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtFwd, out dL, out Xdist );
						thicknessAft = endConn.BracketThicknessAft;
						thicknessFwd = endConn.BracketThicknessFwd;
				    }
				    else if (bUseAft)
				    {
					    if (bMirrored) Get_dL_dX_Circ(Hstf, 0.0, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out  dL, out  Xdist );
				    }
                    else
                        predicate_result_value = false;
				
			    }
			    else if ((typeID == 13 ) || ( typeID == 14 ) || ( typeID == 21 ) || ( typeID == 22 ) || ( typeID == 28 ) ||
					    ( typeID == 30 ))
			    {
				    if(!bUseAft)
				    {
                        dL = 0.0;
					    // In this group the forward span reduction is zero and the offset is the
					    // tripping-bracket bottom length on its own.
					    Xdist = endConn.TriBracketBottom;
					    thicknessAft = endConn.SuppStiffThickness;
					    thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    dL = 0.0;
					    Xdist = 0.0;
				    }
                    else
                        predicate_result_value = false;
			        
			    }
			    else if ((typeID == 15) || (typeID == 20) || (typeID == 24))
			    {
				    if(!bUseAft)
				    {
					    // The boolean is true for the forward end and false for the aft end, with
					    // identical other arguments. In this group the bracket radius is passed as
					    // 0.0.
					    Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtAft, 0.0, out  dL, out  Xdist );
					    thicknessAft = endConn.BracketThicknessAft;
					    thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    Get_dL_dX_TripAndBracket(Hstf, false, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtAft, 0.0, out dL, out Xdist );
				    }
                    else
                        predicate_result_value = false;

			    }
			    else if ((typeID == 16) || (typeID == 19) || (typeID == 23))
			    {
				    if(!bUseAft)
				    {
					    // This differs from the 15/20/24 group only in passing BracketRadiusAft
					    // instead of 0.0.
					    Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtAft, endConn.BracketRadiusAft, out dL, out Xdist );
					    thicknessAft = endConn.BracketThicknessAft;
					    thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    Get_dL_dX_TripAndBracket(Hstf, false, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtAft, endConn.BracketRadiusAft, out dL, out Xdist );
				    }
                    else
                        predicate_result_value = false;
			    }
			    else if ((typeID == 17) || (typeID == 18) || (typeID == 29))
			    {
				    if(!bUseAft)
				    {
					    // Both bracket length and radius are passed as 0.0, and the aft side gets
					    // no span reduction at all.
					    Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, 0.0, 0.0, out dL, out Xdist );
					    thicknessAft = endConn.SuppStiffThickness;
					    thicknessFwd = endConn.SuppStiffThickness;
				    }
				    else if (bUseAft)
				    {
					    dL = 0.0;
					    Xdist = 0.0;
				    }
                    else
                        predicate_result_value = false;
			    }
                else
                    predicate_result_value = false;

            }
         catch (System.Exception e)
         {
            // The exception is not rethrown. The caller cannot tell it apart from a normal result
            // except through the log.
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             // The output values are recorded on exit only in Loggable mode.
             rts.ExitPredicate(new string[] { "dL", "Xdist", "dArm", "thicknessAft", "thicknessFwd" }, new object[] { dL, Xdist, dArm, thicknessAft, thicknessFwd });
         }
         return rtn_value;
      }

      /// <summary>
      /// Returns the share beta_j of the permissible still-water bending moment and whether it is
      /// taken as sagging or hogging. tankerOrBulkCarrier must be 1 for a tanker or 2 for a bulk
      /// carrier. Any other value, or a loading type not listed for that ship type, returns false
      /// with beta_j = 0 and SagOrHog = None.
      /// </summary>
      private Boolean FractionOFPSWBM(int tankerOrBulkCarrier, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum loadCond, Boolean isHeavyBallastHold,
out double beta_j, out GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum SagOrHog)
		{
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "tankerOrBulkCarrier", "loadCond", "isHeavyBallastHold" } 
            , new object[] { tankerOrBulkCarrier, loadCond, isHeavyBallastHold });
         }

         beta_j = 0;
         SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.None;
         Boolean predicate_result_value = false;
         TableCSRHFatigue_FractionPSWBM_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
               
               if (tankerOrBulkCarrier == 1) //Tanker
			   {
				   //Full load
				   if(loadCond == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.MaxSagging)    	
				   {
					   beta_j = 0.6;
					   SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
				   }
				   //Ballast
				   else if(loadCond == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.MaxHogging)	
				   {
					   // MaxHogging gives 0.8 and Hog for both ship types.
					   beta_j = 0.8;
					   SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
				   }
                   else
                       predicate_result_value = false;
			   }
			   else if (tankerOrBulkCarrier == 2)//Bulk Carrier
			   {
				   //Alternate Hold Loading for homogenous load 
				   if(loadCond == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.EmptyHold)	
				   {
					   beta_j = 0.4;
					   SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
				   }
				   //Alternate Hold Loading for Non-Homongenous Load
				   else if(loadCond == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.NonHomogeneousLC)
				   {
					   beta_j = 0.75;
					   SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
				   }
				   //Ore
				   else if(loadCond == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.MaxHogging)	
				   {
					   beta_j = 0.8;
					   SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
				   }
				   //Heavy ballast in Heavy ballast hold(s)
				   else if (loadCond == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.BallastHoldSagging)
				   {
					   // BallastHoldSagging is the only row where the hold flag matters. It gives
					   // 0.75 Sag for a heavy ballast hold and 0.45 Hog for any other ballast
					   // hold.
					   if (isHeavyBallastHold)
					   {
						   beta_j = 0.75;
						   SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
					   }
					   else if (!isHeavyBallastHold)//Heavy ballast in other ballast holds
					   {
						   beta_j = 0.45;
						   SagOrHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
					   }
                       else
                           predicate_result_value = false;
				   }
                   else
                       predicate_result_value = false;
			   }
               else
                   predicate_result_value = false;
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "beta_j", "SagOrHog" }, new object[] { beta_j, SagOrHog });
         }
         return rtn_value;
      }

      /// <summary>
      /// Returns stress factors for relative displacement at fixed positions. The ballast and
      /// non-ballast rows differ only in sideMidPos, which is 1.15 in ballast against 1.3
      /// otherwise.
      /// </summary>
      public Boolean KdStressFactorRelDisp_OK(Boolean isBallast, 
out double bottomMidPos , out double bottomAtGirders, out double bottomAtCL, 
out double sideMidPos , out double sideBottomOrDeck, out double otherLongitudinal )
		{
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isBallast" } 
            , new object[] { isBallast });
         }

         bottomMidPos = 0;
         bottomAtGirders = 0;
         bottomAtCL = 0;
         sideMidPos = 0;
         sideBottomOrDeck = 0;
         otherLongitudinal = 0;
         Boolean predicate_result_value = false;
         TableKdStressFactorRelDisp_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
               if (isBallast == false)
			   {
				   bottomMidPos = 1.5;
				   bottomAtGirders = 1.15;
				   bottomAtCL = 1.3;
				   sideMidPos = 1.3;
				   sideBottomOrDeck = 1.15;
				   otherLongitudinal = 1.15;
			   }
			   else if (isBallast == true)
			   {
				   bottomMidPos = 1.5;
				   bottomAtGirders = 1.15;
				   bottomAtCL = 1.3;
				   sideMidPos = 1.15;
				   sideBottomOrDeck = 1.15;
				   otherLongitudinal = 1.15;
			   }
               else 
					predicate_result_value = false;
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "bottomMidPos", "bottomAtGirders", "bottomAtCL", "sideMidPos", "sideBottomOrDeck", "otherLongitudinal" }, new object[] { bottomMidPos, bottomAtGirders, bottomAtCL, sideMidPos, sideBottomOrDeck, otherLongitudinal });
         }
         return rtn_value;
      }

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.10.cs
      /// <summary>
      /// Returns the flooded water level z_F as a fraction of D1. The foremost bulkhead is always
      /// 0.1 × D1 higher than the others. Each row moves the level by 0.05 × D1. Example with D1 =
      /// 20: when IsBCLessThan50000dwtAndBFreeboard, nonHomogeneousLC and bulkDensityLessThan1p78
      /// are all true, z_F is 18 at the foremost bulkhead and 16 elsewhere.
      /// </summary>
      public Boolean z_F_trvbhd_OK(Boolean IsBCLessThan50000dwtAndBFreeboard, Boolean bulkDensityLessThan1p78, Boolean nonHomogeneousLC, Boolean foremostBhd, double D1, 
out double z_F)
		{
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "IsBCLessThan50000dwtAndBFreeboard", "bulkDensityLessThan1p78", "nonHomogeneousLC", "foremostBhd", "D1" } 
            , new object[] { IsBCLessThan50000dwtAndBFreeboard, bulkDensityLessThan1p78, nonHomogeneousLC, foremostBhd, D1 });
         }

         z_F = 0;
         Boolean predicate_result_value = false;
         TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
            //Neglecting if (5.2.3.2.2)= true
			 if(IsBCLessThan50000dwtAndBFreeboard == true)  
			{
				// The lower row needs both the non-homogeneous condition and the low bulk density.
				// If either is false, the next row applies.
				if (nonHomogeneousLC == true && bulkDensityLessThan1p78 == true)
				{
					if (foremostBhd == true)	z_F = 0.90 * D1;
					else if (foremostBhd == false)	z_F = 0.8 * D1;
					else	predicate_result_value = false;
						
				}
				else if (nonHomogeneousLC == false || bulkDensityLessThan1p78 == false)
				{
					if (foremostBhd == true)	z_F = 0.95 * D1;
					else if (foremostBhd == false)	z_F = 0.85 * D1;
					else 		predicate_result_value = false;
				}
				else		predicate_result_value = false;
			}
			else if(IsBCLessThan50000dwtAndBFreeboard == false)	//Don't neglect if (5.2.3.2.2)= false
			{
				if (nonHomogeneousLC == true && bulkDensityLessThan1p78 == true)
				{
					if (foremostBhd == true)	z_F = 0.95 * D1;
					else if (foremostBhd == false)	z_F = 0.85 * D1;
					else		predicate_result_value = false;
					
				}
				else if (nonHomogeneousLC == false || bulkDensityLessThan1p78 == false)
				{
					// This is the highest level, the full D1 at the foremost bulkhead.
					if (foremostBhd == true)	z_F = D1;
					else if (foremostBhd == false)		z_F = 0.9 * D1;
					else		predicate_result_value = false;
				}
				else		predicate_result_value = false;
			}
			else
				predicate_result_value = false;
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "z_F" }, new object[] { z_F });
         }
         return rtn_value;
      }
      
      /////////////////////////////////////
      //
      //Static Pressure Table 5
      //
      /////////////////////////////////////
      public Boolean P_bf_s_trvbhd_OK (double z_C, double z_F, double h_DB, double z, double rho_C, double rho, double K_C_f, double perm,
out double P_bf_s)
		{
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "z_C", "z_F", "h_DB", "z", "rho_C", "rho", "K_C_f", "perm" } 
            , new object[] { z_C, z_F, h_DB, z, rho_C, rho, K_C_f, perm });
         }

         P_bf_s = 0;
         Boolean predicate_result_value = false;
         TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
               // z_C is compared with z_F to choose which level bounds the upper zone. NaN in z_C,
               // z_F or z fails every comparison and gives false with P_bf_s = 0.
               if ( z_C > z_F)
			   {
				   // Above the upper level the pressure is zero. Between the two levels only that
				   // level's fluid acts. Below the lower level, down to h_DB, both fluids act. At
				   // z = z_F the lower formula reduces to rho_C × 9.81 × (z_C − z_F) × K_C_f, so
				   // the pressure is continuous across the flood level. Example: rho_C = 3.0, z_C
				   // = 10, z = 8, K_C_f = 0.5 gives 3.0 × 9.81 × 2 × 0.5 = 29.43.
				   if ( z > z_C )
					   P_bf_s = 0;
				   else if ( z_C >= z && z >= z_F )
					   P_bf_s = rho_C * 9.81 * (z_C - z ) *K_C_f;
				   else if ( z_F > z && z >= h_DB )
                       P_bf_s = rho * 9.81 * (z_F - z)+(rho_C * (z_C - z) - rho * (1 - perm) * (z_F - z)) * 9.81 * K_C_f;
                   else
                       predicate_result_value = false;
               }
				
			   else if (h_DB <= z_C && z_C <= z_F)
			   {
				   // Here water stands above the cargo level. A point below h_DB falls to the
				   // else and returns false, as does a z_C below h_DB. At z = z_C both formulas
				   // give rho × 9.81 × (z_F − z_C).
				   if ( z > z_F )
					   P_bf_s = 0;
				   else if ( z_F >= z && z >= z_C )
					   P_bf_s = rho * 9.81 * (z_F - z);
				   else if ( z_C > z && z >= h_DB )
					   P_bf_s = rho * 9.81 * (z_F - z) + ( rho_C - rho * (1 - perm)) * 9.81 * (z_C - z) * K_C_f;
                   else
                       predicate_result_value = false; 
               }
               else
                   predicate_result_value = false;
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "P_bf_s" }, new object[] { P_bf_s });
         }
         return rtn_value;
      }
#endif
      
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.11.cs
      /////////////////////////////////////
      //
      //Resultant Pressure Table 7
      //
      /////////////////////////////////////
      public Boolean P_R_trvbhd_OK (GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, double P_bf_s, double P_bs, 
out double P_R)
      {
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "condition", "P_bf_s", "P_bs" } 
            , new object[] { condition, P_bf_s, P_bs });
         }

         P_R = 0;
         Boolean predicate_result_value = false;
         TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
            // Only EmptyHold and NonHomogeneousLC have a row. Any other condition returns false
            // with P_R = 0. Example: P_bf_s = 100 and P_bs = 50 give P_R = 100 − 0.8 × 50 = 60 for
            // an empty hold.
            if (condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.EmptyHold)
		   {
			   P_R = P_bf_s - 0.8*P_bs; 				
		   }
		   else if (condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.NonHomogeneousLC)  
		   {
			   P_R = P_bf_s;  
            }
            else
                predicate_result_value = false;
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "P_R" }, new object[] { P_R });
         }
         return rtn_value;
      }

      
      /////////////////////////////////////
      //
      //Static Force Table 6
      //
      /////////////////////////////////////
      public Boolean F_bf_s_trvbhd_OK (double z_C, double z_F, double s_C, double rho_C, double rho, double K_C_f, 
double P_bf_s_LE, double h_DB, double h_LS,						//P_bf_s_LE:Pressure at the lower edge of bhd
out double F_bf_s)
      {
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "z_C", "z_F", "s_C", "rho_C", "rho", "K_C_f", "P_bf_s_LE", "h_DB", "h_LS" } 
            , new object[] { z_C, z_F, s_C, rho_C, rho, K_C_f, P_bf_s_LE, h_DB, h_LS });
         }

         F_bf_s = 0;
         Boolean predicate_result_value = false;
         TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
               // The force is s_C times the area of the pressure diagram. That area is a triangle
               // between the two levels, plus a trapezoid from the lower level down to h_DB +
               // h_LS, whose bottom edge carries P_bf_s_LE. NaN in z_C or z_F returns false.
               if ( z_C > z_F)
			   {
                   //Conservative
				   F_bf_s = s_C*( rho_C* 9.81 * Math.Pow( (z_C - z_F),2)/ 2 *K_C_f + (rho_C * 9.81 * (z_C - z_F) * K_C_f + P_bf_s_LE)/2*(z_F - h_DB - h_LS));

               }
			   else if ( z_F >= z_C )
			   {
				   // Equal levels make the triangle zero. Example: s_C = 1, rho = 1.025, z_F = 15,
				   // z_C = 12, h_DB = 2, h_LS = 1, P_bf_s_LE = 150. The triangle is 10.055 × 9 / 2
				   // = 45.25, the trapezoid is (30.17 + 150) / 2 × 9 = 810.74, and F_bf_s ≈ 856.0.
				   F_bf_s = s_C*( rho* 9.81 * Math.Pow( (z_F - z_C),2)/ 2 + (rho * 9.81 * (z_F - z_C) + P_bf_s_LE)/2*(z_C - h_DB - h_LS));
               }
               else
                   predicate_result_value = false;      
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "F_bf_s" }, new object[] { F_bf_s });
         }
         return rtn_value;
      }      
      /////////////////////////////////////
      //
      //Resultant Force Table 7
      //
      /////////////////////////////////////
      public Boolean F_R_trvbhd_OK (GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, double F_bf_s, double F_bs, 
out double F_R)
      {
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "condition", "F_bf_s", "F_bs" } 
            , new object[] { condition, F_bf_s, F_bs });
         }

         F_R = 0;
         Boolean predicate_result_value = false;
         TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
            // This mirrors the resultant pressure table. An empty hold subtracts 0.8 × F_bs, a
            // non-homogeneous condition uses F_bf_s alone, and any other condition returns false
            // with F_R = 0.
            if (condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.EmptyHold)
		   {
			   F_R = F_bf_s - 0.8*F_bs; 				
		   }
		   else if (condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.NonHomogeneousLC)
		   {
			   F_R = F_bf_s;  
            }
            else
                predicate_result_value = false;
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "F_R" }, new object[] { F_R });
         }
         return rtn_value;
      } 
#endif

      /// <summary>
      /// Returns the time T_C in a corrosive environment for a compartment type. A hold needs
      /// isLowerPartOfHold to pick 10 for the lower part or 5 for the rest. A compartment type not
      /// listed returns false with T_C = 0.
      /// </summary>
      public Boolean TimeInCorrosiveEnvironment_Jan2017(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compartmentType, Boolean isLowerPartOfHold,
out double T_C)
		{
         Boolean rtn_value = false;
         Boolean bLoggable = (rts != null) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Loggable : false;
         if (bLoggable)
         {            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compartmentType", "isLowerPartOfHold" } 
            , new object[] { compartmentType, isLowerPartOfHold });
         }

         T_C = 0;
         Boolean predicate_result_value = false;
         TableCSRHFatigue_TimeInCorrosiveEnvironment_Jan2017_Tablerule_Executed = true;
         try
         { 
            predicate_result_value = true;
               if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBT)
				   T_C = 10;
			   else if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FOT)
				   T_C = 10;
			   else if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold && isLowerPartOfHold == true)
				   T_C = 10;
			   else if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold && isLowerPartOfHold == false)
				   T_C = 5;
			   else if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.NonOilTank || compartmentType ==  GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BowThruster ||  compartmentType ==  GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Chainlocker ||
					  compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Chute ||  compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleHull ||  compartmentType ==  GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Trunk ||  compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VoidSpace ||  compartmentType  ==  GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WetTank)
				   T_C = 5;
               else
                   predicate_result_value = false;
         }
         catch (System.Exception e)
         {
            _PreActionExceptionLog(e);
         }
         rtn_value = predicate_result_value;

         if (rtn_value)
         {
            if (bLoggable) _TrueLog();
         }
         else
         {
            if(bLoggable) _FalseLog();
            rtn_value = false;
         }
         if (bLoggable)   {
             rts.ExitPredicate(new string[] { "T_C" }, new object[] { T_C });
         }
         return rtn_value;
      }
   }
}
