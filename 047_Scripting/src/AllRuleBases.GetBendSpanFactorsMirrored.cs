// RV5 own code in no part: the mirrored end-connection table GetBendSpanFactorsMirrored that 047 AllRuleBases.31
// (GetConnTypeNo's span step) calls beside GetBendSpanFactors (047 AllRuleBases_AdditionalImplementation_Manual.cs),
// and whose flag TableEffSpanTableMirr_Tablerule_Executed 047 AllRuleBases.cs declares. Written as 096's CSR-H copy
// (096 AllRuleBases.3.cs) computes it: the RV5 table has the CSR-H rows without the end thicknesses, as
// GetBendSpanFactors shows (dL, Xdist, dArm only).
using System;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace Scripting
{
   public partial class AllRuleBases
   {
      /// <summary>
      /// Maps an end-connection type ID to the span reduction dL and the offset Xdist. bUseAft picks the aft end and bMirrored says
      /// whether a bracket is also fitted on that side. A type ID not listed returns false with
      /// every output left at zero. dArm is never assigned here and always comes back as zero.
      /// </summary>
      public bool GetBendSpanFactorsMirrored(int typeID, bool bMirrored, bool bUseAft, MEndConnection endConn, double Hstf, 
out double dL, out double Xdist, out double dArm)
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
         // aft branch that does not set them therefore still returns defined zeros.
         dL = 0;
         Xdist = 0;
         dArm = 0;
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
             // branch gives zero span.
             if ( ( typeID == 1 ) || ( typeID == 2 ) || ( typeID == 25 ) || ( typeID == 31 ) || ( typeID == 32 ) )
			    {
				    if (!bUseAft) 
                    {
                        dL = endConn.SuppStiffHeight;
                        Xdist = 0.0;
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
                        // When bMirrored is false, dL and Xdist stay zero.
                        if ( bMirrored )	Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out  dL, out  Xdist );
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
             rts.ExitPredicate(new string[] { "dL", "Xdist", "dArm" }, new object[] { dL, Xdist, dArm });
         }
         return rtn_value;
      }
   }
}
