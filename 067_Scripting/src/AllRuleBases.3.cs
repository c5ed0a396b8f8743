// CheckAndReport_WaveLoadingCoefficient.cs
// This module contains functions to report calculation details for wave loading coefficients.
#nullable disable
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;


namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Looks up wave-load coefficients, vertical distribution factors and wave pressures in
		/// rule tables keyed mostly by a load-case number, and reports through its boolean result
		/// whether a table row matched. Every method follows the same pattern. When rts is non-null
		/// and at the Predicate service level, it records its inputs with EnterPredicate. It then
		/// zeroes its out values, sets its own *_Tablerule_Executed field and walks an if/else
		/// chain. Finally it calls _TrueLog or _FalseLog and records its outputs with
		/// ExitPredicate. Exceptions raised inside a chain go to _PreActionExceptionLog instead of
		/// propagating. The methods never call one another and share only rts and the logging
		/// helpers.
		/// </summary>
		public bool LCFFatigue_OK(int LC, double flp, double flp_OST, double fT,
			out double CWV, out double CQW, out double CWH, out double CWT,
			out double CXS, out double CXP, out double CXG,
			out double CYS, out double CYR, out double CYG,
			out double CZH, out double CZR, out double CZP
			)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			// Tracing is on only when a runtime service object exists and its level is Predicate;
			// every later EnterPredicate, _TrueLog, _FalseLog and ExitPredicate call is gated on
			// this one flag.
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				// The name array and value array are passed in the same order, so the runtime can
				// pair each input name with its value.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"LC","flp","flp_OST","fT"}, new Object[]{LC,flp,flp_OST,fT});
			}
			// All thirteen out values are zeroed before the table runs, so every path, including
			// an unmatched load case or a caught exception, leaves them defined and at zero unless
			// a row assigns them.
			CWV = ((double)(0)); CQW = ((double)(0)); CWH = ((double)(0)); CWT = ((double)(0)); 
			CXS = ((double)(0)); CXP = ((double)(0)); CXG = ((double)(0)); 
			CYS = ((double)(0)); CYR = ((double)(0)); CYG = ((double)(0)); 
			CZH = ((double)(0)); CZR = ((double)(0)); CZP = ((double)(0)); 

			bool _wasExceptionThrown64 = false;
			// The executed marker is set before any row is tested, so it reads true after any
			// call, whether or not a row matched.
			this.LCFFatigue_OK_Tablerule_Executed = (bool)(true);
			try
			{
				// The flag starts true on entry to the table and is cleared only by the final
				// fall-through else, so it ends up meaning that some row matched.
				_wasExceptionThrown64 = true;
				// LC 0 example with fT = 0.5: CXS = 0.3 - 0.1 = 0.2, CXG = 0.2 + 0.4 = 0.6, CZH =
				// 0.4 - 0.15 = 0.25, and the fixed entries CWV = -1, CXP = -0.9 and CZP = -0.9.
				if ( LC == 0 )
				{
					CWV = -1;
					// In every matched row CQW is CWV multiplied by flp, so the two stay in step
					// whenever a row changes its CWV expression.
					CQW = - 1 * flp;
					CWH = 0;
					CWT = 0;
					CXS = 0.3 - 0.2 * fT;
					CXP = -0.9;
					CXG = 0.4 * fT + 0.4;
					CYS = 0;
					CYR = 0;
					CYG = 0;
					CZH = 0.8 * fT - 0.15;
					CZR = 0;
					CZP = - 0.9;
				} else if ( LC == 1 )
				{
					// Each odd load case in this table (1, 5, 7, 9, 11, 13, 15, 17) is the exact
					// sign reversal of the even case just before it; for fT = 0.5 this row gives
					// CXS = -0.2, CXG = -0.6 and CZH = -0.25.
					CWV = 1;
					CQW = 1 * flp;
					CWH = 0;
					CWT = 0;
					CXS = 0.2 * fT - 0.3;
					CXP = 0.9;
					CXG = -  0.4 * fT - 0.4;
					CYS = 0;
					CYR = 0;
					CYG = 0;
					CZH = 0.15 - 0.8 * fT;
					CZR = 0;
					CZP = 0.9;
				} else if ( LC == 4 )
				{
					// LC 4 with fT = 0.5: CWV = -0.75 - 0.1 = -0.85, so CQW = -0.85 * flp, and CXS
					// = -0.2 + 0.2 = 0. Cases 2 and 3 have no row and fall through to the false
					// result.
					CWV =  - 0.75 - 0.2 * fT;
					CQW = ( - 0.75 - 0.2 * fT ) * flp;
					CWH = 0;
					CWT = 0;
					CXS = - 0.4 * fT + 0.2;
					CXP = 0.1;
					CXG = -0.15;
					CYS = 0;
					CYR = 0;
					CYG = 0;
					CZH = 0;
					CZR = 0;
					CZP = 0.1;
				} else if ( LC == 5 )
				{
					CWV = 0.75 + 0.2 * fT;
					CQW = ( 0.75 + 0.2 * fT ) * flp;
					CWH = 0;
					CWT = 0;
					CXS = 0.4 * fT - 0.2;
					CXP = -0.1;
					CXG = 0.15;
					CYS = 0;
					CYR = 0;
					CYG = 0;
					CZH = 0;
					CZR = 0;
					CZP = -0.1;
				} else if ( LC == 6 )
				{
					// LC 6 with fT = 0.5: CWV = 0.0, CWH = 0.6, CYS = 0.1 and CZH = 0.5. Cases 6
					// to 13 leave the X group (CXS, CXP, CXG) at zero and set the Y and Z groups
					// instead.
					CWV = 0.1 - 0.2 * fT;
					CQW = ( 0.1 - 0.2 * fT ) * flp;
					CWH = 1.1 - fT;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = 0.2 - 0.2  * fT;
					CYR = 1;
					CYG = -1;
					CZH = 0.7 - 0.4 * fT;
					CZR = 1;
					CZP = 0;
				} else if ( LC == 7 )
				{
					CWV = 0.2 * fT - 0.1;
					CQW = ( 0.2 * fT - 0.1 ) * flp;
					CWH = fT - 1.1;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = 0.2 * fT - 0.2;
					CYR = -1;
					CYG = 1;
					CZH = 0.4 * fT - 0.7;
					CZR = -1;
					CZP = 0;
				} else if ( LC == 8 )
				{
					CWV = 0.1 - 0.2 * fT;
					CQW = ( 0.1 - 0.2 * fT ) * flp;
					CWH = fT - 1.1;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = 0.2 * fT - 0.2;
					CYR = -1;
					CYG = 1;
					CZH = 0.7 - 0.4 * fT;
					CZR = -1;
					CZP = 0;
				} else if ( LC == 9 )
				{
					CWV = 0.2 * fT - 0.1;
					CQW = ( 0.2 * fT - 0.1 ) * flp;
					CWH = 1.1 - fT;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = 0.2 - 0.2 * fT;
					CYR = 1;
					CYG = -1;
					CZH = 0.4 * fT - 0.7;
					CZR = 1;
					CZP = 0;
				} else if ( LC == 10 )
				{
					// Cases 10 to 13 keep CYS, CYR, CYG, CZH and CZR constant and vary only CWV
					// and CWH with fT; with fT = 0.5 this row gives CWV = -0.1 and CWH = 0.3.
					CWV = 0.3 - 0.8 * fT;
					CQW = ( 0.3 - 0.8 *fT  ) * flp;
					CWH = 0.6 - 0.6  * fT  ;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = -0.95;
					CYR = 0.3;
					CYG = -0.2;
					CZH = 1;
					CZR = 0.3;
					CZP = 0;
				} else if ( LC == 11 )
				{
					CWV = 0.8 * fT - 0.3;
					CQW = ( 0.8 * fT - 0.3 ) * flp;
					CWH = 0.6 * fT - 0.6;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = 0.95;
					CYR = -0.3;
					CYG = 0.2;
					CZH = -1;
					CZR = -0.3;
					CZP = 0;
				} else if ( LC == 12 )
				{
					CWV = 0.3 - 0.8 * fT;
					CQW = ( 0.3 - 0.8 *fT  ) * flp;
					CWH = 0.6 * fT -0.6 ;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = 0.95;
					CYR = -0.3;
					CYG = 0.2;
					CZH = 1;
					CZR = -0.3;
					CZP = 0;
				} else if ( LC == 13 )
				{
					CWV = 0.8 * fT - 0.3;
					CQW = ( 0.8 * fT - 0.3 ) * flp;
					CWH = 0.6 - 0.6 * fT ;
					CWT = 0;
					CXS = 0;
					CXP = 0;
					CXG = 0;
					CYS = -0.95;
					CYR = 0.3;
					CYG = -0.2;
					CZH = -1;
					CZR = 0.3;
					CZP = 0;
				} else if ( LC == 14 )
				{
					// Cases 14 to 17 are the only rows that set CWT, using plus or minus flp_OST,
					// and the only ones that fill all of the X, Y and Z groups at once.
					CWV =  - 0.4;
					CQW =  - 0.4 * flp;
					CWH =  - 0.9;
					CWT = -  flp_OST;
					CXS = -0.25 + 0.2 * fT;
					CXP = 0.4 - 0.2 * fT;
					CXG = -0.4 + 0.2 * fT;
					CYS = 0;
					CYR =  - 0.4 + 0.6 * fT;
					CYG = 0.2 - 0.3 * fT;
					CZH = -0.05;
					CZR = -0.4 + 0.6 * fT;
					CZP = 0.4 - 0.2 * fT;
				} else if ( LC == 15 )
				{
					CWV = 0.4;
					CQW = 0.4 * flp;
					CWH = 0.9;
					CWT =  flp_OST;
					CXS = 0.25 - 0.2 * fT;
					CXP = -0.4 + 0.2 * fT;
					CXG = 0.4 - 0.2 * fT;
					CYS = 0;
					CYR = 0.4 - 0.6 * fT;
					CYG = -0.2 + 0.3 * fT;
					CZH = 0.05;
					CZR = 0.4 - 0.6 * fT ;
					CZP = -0.4 + 0.2 * fT;
				} else if ( LC == 16 )
				{
					CWV =  - 0.4;
					CQW =  - 0.4 * flp;
					CWH = 0.9;
					CWT =  flp_OST;
					CXS = -0.25 + 0.2 * fT;
					CXP = 0.4 - 0.2 * fT;
					CXG = -0.4 + 0.2 * fT;
					CYS = 0;
					CYR = 0.4 - 0.6 * fT;
					CYG = -0.2 + 0.3 * fT;
					CZH = -0.05;
					CZR = 0.4 - 0.6 * fT;
					CZP = 0.4 - 0.2 * fT;
				} else if ( LC == 17 )
				{
					CWV = 0.4;
					CQW = 0.4 * flp;
					CWH = - 0.9;
					CWT = -  flp_OST;
					CXS =  0.25 - 0.2 * fT;
					CXP =  -0.4 + 0.2 * fT;
					CXG = 0.4 - 0.2 * fT;
					CYS = 0;
					CYR = -0.4 + 0.6 * fT;
					CYG = 0.2 - 0.3 * fT;
					CZH = 0.05;
					CZR = -0.4 + 0.6 * fT ;
					CZP =  -0.4 + 0.2 * fT;
				} else
				{
					// LC -1 is a valid row: it returns true with every coefficient at zero. Any
					// other unlisted number, such as 2, 3 or 18, returns false with the same zero
					// values.
					if ( LC == -1 )
					{
						CWV = 0;
						CQW = 0;
						CWH = 0;
						CWT = 0;
						CXS = 0;
						CXP = 0;
						CXG = 0;
						CYS = 0;
						CYR = 0;
						CYG = 0;
						CZH = 0;
						CZR = 0;
						CZP = 0;
					} else
					{
						// ANDing with false always yields false, which turns the result into a
						// no-match.
						_wasExceptionThrown64 = _wasExceptionThrown64 && false;
					}
				}
			}
			catch (System.Exception e)
			{
				// The exception is logged rather than rethrown, and the flag keeps whatever value
				// it held when the throw happened.
				_PreActionExceptionLog(e);
			}

			// The table flag becomes the return value; _TrueLog or _FalseLog reports it only while
			// tracing is active.
			b = _wasExceptionThrown64;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				// The thirteen output names and values are listed in the same order, so the
				// runtime pairs each coefficient with its value.
				rts.ExitPredicate(new string[]{"CWV","CQW","CWH","CWT","CXS","CXP","CXG","CYS","CYR","CYG","CZH","CZR","CZP"}, new Object[]{CWV,CQW,CWH,CWT,CXS,CXP,CXG,CYS,CYR,CYG,CZH,CZR,CZP});
			}
			return b;
		}
		/// <summary>
		/// Returns false only when x / L satisfies neither comparison, which happens when the ratio
		/// is NaN, for example when x and L are both 0.
		/// </summary>
		public bool CoefficientbOfCh4Sc5_OK(double x , double L , double Cb , out double b)
		{
			bool isFalse = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ( issl_active )
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{ "x", "L", "Cb"}, new Object[]{ x,L,Cb});
			}
			b = 0;

			bool wasExceptionThrown73 = false;
			// Like the other tables, this sets its own executed field before it tests any row.
			this.CoefficientbOfCh4Sc5_OK_Tablerule_Executed = true;
			try
			{
				wasExceptionThrown73 = true;
				// Below 0.45, with x / L = 0.25 and Cb = 0.8: ((0.25 - 0.45) / 1.0)² = 0.04, so b
				// = 1.04.
				if (x / L < 0.45)
				{
					b = 1 + System.Math.Pow(((x/L)-0.45)/(Cb+0.2), 2);
				}
				else
				{
					if (x / L >= 0.45)
					{
						// At or above 0.45 the squared term is scaled by 1.5; with x / L = 0.65
						// and Cb = 0.8, b = 1 + 1.5 * 0.04 = 1.06. At exactly 0.45 both branches
						// give 1, so b is continuous there.
						b = 1 + 1.5 * System.Math.Pow(((x / L) - 0.45) / (Cb + 0.2), 2);
					}
					else
					{
						// This is reached only for a NaN ratio, because double division by zero
						// yields infinity or NaN instead of throwing.
						wasExceptionThrown73 = wasExceptionThrown73 && false;
					}
				}
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			isFalse = wasExceptionThrown73;
			if (isFalse == true)
			{
				if (issl_active == true) { _TrueLog(); }
			}
			else if (isFalse == false)
			{
				if (issl_active == true)
				{
					_FalseLog();
				}
				isFalse = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[]{"b"}, new Object[]{b});
			}
			return isFalse;
		}
		/// <summary>
		/// Same row-matching pattern as above; cf is held at 1 from x / L = 0.2 upward and rises
		/// toward the lower end of the range.
		/// </summary>
		public bool DistributionFactorCF_OK(double x , double L , double Cb , out double cf)
		{
			bool isFalse = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ( issl_active )
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{ "x", "L", "Cb"}, new Object[]{ x,L,Cb});
			}
			cf = 0;
			bool wasExceptionThrown81 = false;
			this.DistributionFactorCF_OK_Tablerule_Executed = true;
			try
			{
				wasExceptionThrown81 = true;
				// With x / L = 0.15 and Cb = 0.8: 5 / 0.8 = 6.25 and 0.2 - 0.15 = 0.05, so cf =
				// 1.3125.
				if (x / L < 0.2)
				{
					// Math.Max clamps the ratio at 0.1, so cf stays flat for any x / L of 0.1 or
					// less; for Cb = 0.8 that value is 1 + 6.25 * 0.1 = 1.625. The integer 5 is
					// divided by the double Cb, so this is a floating-point division.
					cf = 1 + 5 / Cb * (0.2 - System.Math.Max(x / L, 0.1));
				}
				else
				{
					if (x / L >= 0.2)
					{ 
						// At x / L = 0.2 the lower branch would also give 1, so the factor joins
						// the constant part without a jump.
						cf = 1;
					}
					else
					{
						// This is reached only when x / L is NaN, because no ordinary value fails
						// both comparisons.
						wasExceptionThrown81 = wasExceptionThrown81 && false;
					}
				}
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			isFalse = wasExceptionThrown81;
			if (isFalse == true)
			{
				if (issl_active == true) { _TrueLog(); }
			}
			else if (isFalse == false)
			{
				if (issl_active == true)
					_FalseLog();
				isFalse = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[]{ "cf"}, new Object[]{ cf});
			}
			return isFalse;
		}


		/// <summary>
		/// Picks one of two linear formulas in z / Tlc and fyb1; which one applies depends on both
		/// the sign of y and whether LC is in the pair 10/11 or the pair 12/13. Any other LC
		/// returns false with fyz at 0.
		/// </summary>
		private bool fyz_BSP_OK(int LC, double y , double z , double Tlc , double fyb1 , out double fyz)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb1" }, new Object[] { LC, y, z, Tlc, fyb1 });
			}
			fyz = ((double)(0));

			bool _wasExceptionThrown90 = false;
			this.Fyz_BSP_OK_Tablerule_Executed = (bool)(true);
			try
			{ 
				_wasExceptionThrown90 = true;
				// y equal to 0 takes the non-negative branch, so it is treated the same as a
				// positive y.
				if ( y >= 0 )
				{
					if ( LC == 10 || LC == 11 )
					{
						// With z = 5, Tlc = 10 and fyb1 = 0.2: 2 * 0.5 + 0.5 + 0.5 = 2.0.
						fyz = 2 * z /Tlc + 2.5 * fyb1 + 0.5;
					} else if ( LC == 12 || LC == 13 )
					{
						// Same inputs give 0.6667 * 0.5 + 0.1 + 0.5 ≈ 0.933; the two formulas swap
						// roles when y changes sign.
						fyz = 0.6666666666666666 * z /Tlc + 0.5 * fyb1 + 0.5;
					} else
					{
						_wasExceptionThrown90 = _wasExceptionThrown90 && false;
					}
				} else if ( y < 0 )
				{
					// For negative y the pair 10/11 takes the smaller formula, mirroring the pair
					// 12/13 for non-negative y.
					if ( LC == 10 || LC == 11 )
					{
						fyz = 0.6666666666666666 * z /Tlc + 0.5 * fyb1 + 0.5;
					} else if ( LC == 12 || LC == 13 )
					{
						fyz = 2 * z /Tlc + 2.5 * fyb1 + 0.5;
					} else
					{
						_wasExceptionThrown90 = _wasExceptionThrown90 && false;
					}
				} else
				{
					// This is reached only when y is NaN, which fails both sign tests.
					_wasExceptionThrown90 = _wasExceptionThrown90 && false;
				}

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown90;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "fyz" }, new Object[] { fyz });
			}
			return b;
		}
		/// <summary>
		/// Same shape as the bottom-shell table but for load cases 18/19 and 20/21, with a constant
		/// of 2.2 added to every result.
		/// </summary>
		private bool fyz_OSA_OK(int LC, double y , double z , double Tlc, double fyb , out double fyz)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb" }, new Object[] { LC, y, z, Tlc, fyb });
			}
			fyz = ((double)(0));

			bool _wasExceptionThrown91 = false;
			this.Fyz_OSA_OK_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown91 = true;
				if ( y >= 0 )
				{
					if ( LC == 18 || LC == 19 )
					{
						// With z = 5, Tlc = 10 and fyb = 0.2: 5.5 * 0.5 + 5.3 * 0.2 + 2.2 = 6.01,
						// while the other formula gives 0.45 + 0.08 + 2.2 = 2.73.
						fyz = 5.5 * z /Tlc + 5.3 * fyb + 2.2;
					} else if ( LC == 20 || LC == 21 )
					{
						fyz = 0.9 * z /Tlc + 0.4 * fyb + 2.2;
					} else
					{
						_wasExceptionThrown91 = _wasExceptionThrown91 && false;
					}
				} else if ( y < 0 )
				{
					if ( LC == 18 || LC == 19 )
					{
						fyz = 0.9 * z /Tlc + 0.4 * fyb + 2.2;
					} else if ( LC == 20 || LC == 21 )
					{
						fyz = 5.5 * z /Tlc + 5.3 * fyb + 2.2;
					} else
					{
						_wasExceptionThrown91 = _wasExceptionThrown91 && false;
					}
				} else
				{
					_wasExceptionThrown91 = _wasExceptionThrown91 && false;
				}

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown91;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "fyz" }, new Object[] { fyz });
			}
			return b;
		}
		/// <summary>
		/// Covers load cases 14/15 and 16/17; the smaller formula here has no fyb term at all.
		/// </summary>
		private bool fyz_OST_OK(int LC, double y , double z , double Tlc, double fyb, out double fyz)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb" }, new Object[] { LC, y, z, Tlc, fyb });
			}
			fyz = ((double)(0));

			bool _wasExceptionThrown92 = false;
			this.Fyz_OST_OK_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown92 = true;
				if ( y >= 0 )
				{
					if ( LC == 14 || LC == 15 )
					{
						// With z = 5, Tlc = 10 and fyb = 0.2: 2.5 + 0.7 + 1.5 = 4.7, against 0.75
						// + 1.5 = 2.25 from the other formula.
						fyz = 5 * z /Tlc + 3.5 * fyb + 1.5;
					} else if ( LC == 16 || LC == 17 )
					{
						fyz = 1.5 * z /Tlc + 1.5;
					} else
					{
				 		_wasExceptionThrown92 = _wasExceptionThrown92 && false; 
				   	}
				} else if ( y < 0 )
				{
					if ( LC == 14 || LC == 15 )
					{
						fyz = 1.5 * z /Tlc + 1.5;
					} else if ( LC == 16 || LC == 17 )
					{
						fyz = 5 * z /Tlc + 3.5 * fyb + 1.5;
					} else
					{
						_wasExceptionThrown92 = _wasExceptionThrown92 && false;
					}
			   } else 
			   {
				   _wasExceptionThrown92 = _wasExceptionThrown92 && false; 
			   }

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown92;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "fyz" }, new Object[] { fyz });
			}
			return b;
		}
		/// <summary>
		/// Uses the same formulas and load-case pairs as fyz_BSP_OK but sets
		/// FyzFatigue_BSP_OK_Tablerule_Executed, so the two can be told apart after a run.
		/// </summary>
		private bool fyzFatigue_BSP_OK(int LC, double y , double z , double Tlc , double fyb1 , out double fyz)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb1" }, new Object[] { LC, y, z, Tlc, fyb1 });
			}
			fyz = ((double)(0));

			bool _wasExceptionThrown102 = false;
			this.FyzFatigue_BSP_OK_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown102 = true;
				if ( y >= 0 )
				{
					if ( LC == 10 || LC == 11 )
					{
						fyz = 2 * z /Tlc + 2.5 * fyb1 + 0.5;
					} else if ( LC == 12 || LC == 13 )
					{
						fyz = 0.6666666666666666 * z /Tlc + 0.5 * fyb1 + 0.5;
					} else
					{
						_wasExceptionThrown102 = _wasExceptionThrown102 && false;
					}
				} else if ( y < 0 )
				{
					if ( LC == 10 || LC == 11 )
					{
						fyz = 0.6666666666666666 * z /Tlc + 0.5 * fyb1 + 0.5;
					} else if ( LC == 12 || LC == 13 )
					{
						fyz = 2 * z /Tlc + 2.5 * fyb1 + 0.5;
					} else
					{
						_wasExceptionThrown102 = _wasExceptionThrown102 && false;
					}
				} else
				{
					_wasExceptionThrown102 = _wasExceptionThrown102 && false;
				}
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown102;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "fyz" }, new Object[] { fyz });
			}
			return b;
		}
		/// <summary>
		/// Covers the same load cases as fyz_OST_OK with different coefficients; both formulas here
		/// include fyb and add 1.7.
		/// </summary>
		private bool fyzFatigue_OST_OK(int LC, double y , double z , double Tlc, double fyb, out double fyz)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb" }, new Object[] { LC, y, z, Tlc, fyb });
			}
			fyz = ((double)(0));

			bool _wasExceptionThrown103 = false;
			this.FyzFatigue_OST_OK_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown103 = true;
				if ( y >= 0) 
				{
					if ( LC == 14 || LC == 15 )
					{
						// With z = 5, Tlc = 10 and fyb = 0.2: 2.5 + 0.66 + 1.7 = 4.86, against 0.5
						// + 0.06 + 1.7 = 2.26 from the other formula.
						fyz = 5 * z /Tlc + 3.3 * fyb + 1.7;
					} else if ( LC == 16 || LC == 17 )
					{
						fyz = 1 * z /Tlc + 0.3 * fyb + 1.7;
					} else
					{
						_wasExceptionThrown103 = _wasExceptionThrown103 && false;
					}			 
			   } else if ( y < 0 )
			   {
				   if ( LC == 14 || LC == 15 )
				   {
					   fyz = 1 * z /Tlc + 0.3 * fyb + 1.7;
				   } else if ( LC == 16 || LC == 17 )
				   {
					   fyz = 5 * z /Tlc + 3.3 * fyb + 1.7;
				   } else
				   {
					   _wasExceptionThrown103 = _wasExceptionThrown103 && false;
				   }
		   	   } else
			   {
				   _wasExceptionThrown103 = _wasExceptionThrown103 && false;
			   }

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown103;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "fyz" }, new Object[] { fyz });
			}
			return b;
		}

		/// <summary>
		/// Computes a pressure in three vertical bands around TLC, namely below it, up to hW above
		/// it, and higher; load cases 10 and 12 bound the lower band with +PBSP, while 11 and 13
		/// use -PBSP.
		/// </summary>
		public bool pW_BSP_OK(int LC , double z , double TLC , double hW , double PBSP , double rho , double g , double PWWL , out double pW)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PBSP", "rho", "g", "PWWL" }, new Object[] { LC, z, TLC, hW, PBSP, rho, g, PWWL });
			}
			pW = ((double)(0));

			bool _wasExceptionThrown112 = false;
			this.PW_BSP_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown112 = true;
				if ( LC == 10 )
				{
					// At z = TLC the first band applies. With rho = 1.025, g = 9.81, TLC = 10 and
					// z = 6, rho * g * (z - TLC) = -40.22, so for PBSP = 30 the result is 30 in
					// case 10.
					if ( z <= TLC )
					{
						pW = System.Math.Max(PBSP, rho * g * ((z) - TLC));
					} else if ( TLC < z && z <= hW + TLC )
					{
						// The upper boundary z = hW + TLC still belongs to this band. With PWWL =
						// 40 and z = 12 (same rho, g and TLC), pW = 40 - 20.11 = 19.89.
						pW = PWWL - rho * g * ((z) - TLC);
					} else if ( z > hW + TLC )
					{
						// Above the wave band the pressure is zero.
						pW = 0;
					} else
					{
						// This is reached only when z, TLC or hW is NaN, so every comparison
						// fails.
						_wasExceptionThrown112 = _wasExceptionThrown112 && false;
					}
			   } else if ( LC == 11 )
			   {
				   if ( z <= TLC )
				   {
					   // For the negative cases the bound is -PBSP. With the earlier numbers and
					   // PBSP = 30 this gives max(-30, -40.22) = -30, and with PBSP = 50 it gives
					   // -40.22.
					   pW = System.Math.Max( -PBSP, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW + TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z > hW + TLC )
				   {
					   pW = 0;
				   } else
				   {
					   _wasExceptionThrown112 = _wasExceptionThrown112 && false;
				   }
		   	   } else if ( LC == 12 )
			   {
				   if ( z <= TLC )
				   {
					   pW = System.Math.Max(PBSP, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW + TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z > hW + TLC )
				   {
					   pW = 0;
				   } else
				   {
					   _wasExceptionThrown112 = _wasExceptionThrown112 && false;
				   }
			   } else if ( LC == 13 )
			   {
				   if ( z <= TLC )
				   {
					   pW = System.Math.Max(-PBSP, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW + TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z > hW+ TLC )
				   {
					   pW = 0;
					} else
					{
						_wasExceptionThrown112 = _wasExceptionThrown112 && false;
					}
			   } else
			   {
				   // Load cases outside 10 to 13 return false with pW left at 0.
				   _wasExceptionThrown112 = _wasExceptionThrown112 && false;
			   }

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown112;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "pW" }, new Object[] { pW });
			}
			return b == true;			
		}

		/// <summary>
		/// Same banded pressure as pW_BSP_OK, for load cases 6 to 9. Cases 6 and 8 take +PBSR as
		/// the lower-band bound, and cases 7 and 9 take -PBSR.
		/// </summary>
		public bool pW_BSR_OK(int LC , double z , double TLC , double hW , double PBSR , double rho , double g , double PWWL , out double pW)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PBSR", "rho", "g", "PWWL" }, new Object[] { LC, z, TLC, hW, PBSR, rho, g, PWWL });
			}
			pW = ((double)(0));

			bool _wasExceptionThrown119 = false;
			this.PW_BSR_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown119 = true;
				// An unlisted LC falls through to the final else, so the method returns false and
				// pW stays 0.
				if ( LC == 6 )
				{
					if ( z <= TLC )
					{
						pW = System.Math.Max(PBSR, rho * g * ((z) - TLC));
					} else if ( TLC < z && z <= hW + TLC )
					{
						pW = PWWL - rho * g * ((z) - TLC);
					} else if ( z > hW + TLC )
					{
						pW = 0;
					} else
					{
						_wasExceptionThrown119 = _wasExceptionThrown119 && false;
					}
			   } else if ( LC == 7 )
			   {
				   if ( z <= TLC )
				   {
					   pW = System.Math.Max(- PBSR, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW + TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z > hW  + TLC )
				   {
					   pW = 0;
				   } else
				   {
					   _wasExceptionThrown119 = _wasExceptionThrown119 && false;
				   }
		   	   } else if ( LC == 8 )
			   {
				   if ( z <= TLC )
				   {
					   pW = System.Math.Max(PBSR, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW + TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z  > hW  + TLC )
				   {
					   pW = 0;
				   } else
				   {
					   _wasExceptionThrown119 = _wasExceptionThrown119 && false;
				   }
			   } else if ( LC == 9 )
			   {
				   if ( z <= TLC )
				   {
					   pW = System.Math.Max(-PBSR, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW +TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z > hW  +TLC )
				   {
					   pW = 0;
				   } else
				   {
						_wasExceptionThrown119 = _wasExceptionThrown119 && false;
					}
			   } else
			   {
				   _wasExceptionThrown119 = _wasExceptionThrown119 && false;
			   }

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown119;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "pW" }, new Object[] { pW });
			}
			return b == true;
		}

		/// <summary>
		/// Same banded pressure for load cases 4 and 5; here the even case 4 uses -PFS and the odd
		/// case 5 uses +PFS, the reverse of the pairings above.
		/// </summary>
		public bool pW_FSM_OK(int LC , double z , double TLC , double hW , double PFS , double rho , double g , double PWWL , out double pW)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PFS", "rho", "g", "PWWL" }, new Object[] { LC, z, TLC, hW, PFS, rho, g, PWWL });
			}
			pW = ((double)(0));

			bool _wasExceptionThrown125 = false;
			this.PW_FSM_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown125 = true;
				// With rho * g * (z - TLC) = -40.22 and PFS = 30, case 4 gives max(-30, -40.22) =
				// -30 and case 5 gives 30.
				if ( LC == 4 )
				{
					if ( z <= TLC )
					{
						pW = System.Math.Max(-PFS, rho * g * ((z) - TLC));
					} else if ( TLC < z && z <= hW + TLC )
					{
						pW = PWWL - rho * g * ((z) - TLC);
					} else if ( z > hW + TLC )
					{
						pW = 0;
					} else
					{
						_wasExceptionThrown125 = _wasExceptionThrown125 && false;
					}
			   } else if ( LC == 5 )
			   {
				   if ( z <= TLC )
				   {
					   pW = System.Math.Max(PFS, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW + TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z > hW + TLC )
				   {
					   pW = 0;
				   } else
				   {
					   _wasExceptionThrown125 = _wasExceptionThrown125 && false;
				   }
		   	   } else
			   {
				   _wasExceptionThrown125 = _wasExceptionThrown125 && false;
			   }

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown125;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "pW" }, new Object[] { pW });
			}
			return b == true;
		}

		/// <summary>
		/// Same banded pressure for load cases 2 and 3; case 2 bounds the lower band with -PHS and
		/// case 3 with +PHS.
		/// </summary>
		public bool pW_HSA_OK(int LC, double z , double TLC , double hW , double PHS , double rho , double g , double PWWL , out double pW)
		{
			bool b = (bool)(false);
			if ((object)(this.rts) != (object)null)
			{
				bool _a11_ = this.rts.ExhaustiveEvaluation;
				if ((bool)(_a11_)) { }
			}
			bool issl_active = (rts!= null && rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if ((bool)(issl_active))
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PHS", "rho", "g", "PWWL" }, new Object[] { LC, z, TLC, hW, PHS, rho, g, PWWL });
			}
			pW = ((double)(0));

			bool _wasExceptionThrown127 = false;
			this.PW_HSA_Tablerule_Executed = (bool)(true);
			try
			{
				_wasExceptionThrown127 = true;
				// Any LC other than 2 or 3 reaches the outer else and returns false.
				if ( LC == 2 )
				{
					if ( z <= TLC )
					{
						pW = System.Math.Max(-PHS, rho * g * ((z) - TLC));
					} else if ( TLC < z && z <= hW + TLC )
					{
						pW = PWWL - rho * g * ((z) - TLC);
					} else if ( z > hW + TLC )
					{
						pW = 0;
					} else
					{
						_wasExceptionThrown127 = _wasExceptionThrown127 && false;
					}
			   } else if ( LC == 3 )
			   {
				   if ( z <= TLC )
				   {
					   pW = System.Math.Max(PHS, rho * g * ((z) - TLC));
				   } else if ( TLC < z && z <= hW + TLC )
				   {
					   pW = PWWL - rho * g * ((z) - TLC);
				   } else if ( z > hW + TLC )
				   {
					   pW = 0;
				   } else
				   {
					   _wasExceptionThrown127 = _wasExceptionThrown127 && false;
				   }
		   	   } else
			   {
				   _wasExceptionThrown127 = _wasExceptionThrown127 && false;
			   }

			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}

			b = _wasExceptionThrown127;
			if ( b == true )
			{
				if ( issl_active == true )
				{
					_TrueLog();
				}
			}
			else if ( b == false )
			{
				if ( issl_active == true )
				{
					_FalseLog();
				}
				b = false;
			}
			if ( issl_active )
			{
				rts.ExitPredicate(new string[] { "pW" }, new Object[] { pW });
			}
			// Comparing with true returns the same value as b; true means one band of a listed
			// load case matched.
			return b == true;
		}




	}
}
