using System;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using HullBase = GALDALOR.Nauticus.Hull.Basis;
using CSIS_Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;



namespace Scripting
{
	#region Rule bases
	public partial class AllRuleBases
	{
		//----------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.8.cs
		public bool LCF_Jan2017_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT,
			out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
		{
			bool _returnValue = default(bool);
			/* Rule Tests */
			var _performExhaustiveEvaluation = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestExhaustive == rts.ExhaustiveEvaluation) : false;
			var _logThisRule = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log == rts.ServiceLevel) : false;
			// Entry and exit tracing run only at the Log service level. With no runtime service,
			// nothing is traced.
			if (_logThisRule) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"LC","flp","flp_OST","flp_OSA","fT"},LC,flp,flp_OST,flp_OSA,fT);

			CWV = default(double);
			CQW = default(double);
			CWH = default(double);
			CWT = default(double);
			CXS = default(double);
			CXP = default(double);
			CXG = default(double);
			CYS = default(double);
			CYR = default(double);
			CYG = default(double);
			CZH = default(double);
			CZR = default(double);
			CZP = default(double);
			var _rule_result = default(bool);
			// This flag is set before any lookup, so it records that the table was consulted even
			// when the lookup returns false.
			LCF_Jan2017_OK_Tablerule_Executed = true;
			try
			{
					// Every odd LC from 1 to 21 is the even LC just before it with every factor's
					// sign reversed. LC 0 and 1 form one such pair, as do LC 18 and 19. Keep the
					// two halves of each pair in step when editing.
					_rule_result = true;
					// All outputs were already zeroed above, so an LC with no matching case
					// returns false with every factor 0.
					if (LC == 0)
					{
					CWV =  -1;
					// CQW is the wave shear factor scaled by flp. The other factors depend only on
					// fT.
					CQW =  -1 * flp;
					CWH =  0;
					CWT =  0;
					// With fT = 0.5: CXS = 0.3 - 0.1 = 0.2 and CZH = 0.25 - 0.15 = 0.1.
					CXS =  0.3 - 0.2 * fT;
					CXP =  -0.7;
					CXG =  0.6;
					CYS =  0;
					CYR =  0;
					CYG =  0;
					CZH =  0.5 * fT - 0.15;
					CZR =  0;
					CZP =  -0.7;
					}
					else if (LC == 1)
					{
					CWV =  1;
					CQW =  1 * flp;
					CWH =  0;
					CWT =  0;
					CXS =  0.2 * fT - 0.3;
					CXP =  0.7;
					CXG =  -0.6;
					CYS =  0;
					CYR =  0;
					CYG =  0;
					CZH =  0.15 - 0.5 * fT;
					CZR =  0;
					CZP =  0.7;
					}
					else if (LC == 2)
					{
					CWV =  -0.7;
					CQW =  -0.6 * flp;
					CWH =  0;
					CWT =  0;
					CXS =  0.2;
					CXP =  -1;
					CXG =  0.4 * fT + 0.4;
					CYS =  0;
					CYR =  0;
					CYG =  0;
					CZH =  0.4;
					CZR =  0;
					CZP =  -1;
					}
					else if (LC == 3)
					{
					CWV =  0.7;
					CQW =  0.6 * flp;
					CWH =  0;
					CWT =  0;
					CXS =  -0.2;
					CXP =  1;
					CXG =  -0.4 * fT - 0.4;
					CYS =  0;
					CYR =  0;
					CYG =  0;
					CZH =  -0.4;
					CZR =  0;
					CZP =  1;
					}
					else if (LC == 4)
					{
					CWV =  -0.4 * fT - 0.6;
					CQW =  -1 * flp;
					CWH =  0;
					CWT =  0;
					CXS =  0.2 - 0.4 * fT;
					CXP =  0.15;
					CXG =  -0.2;
					CYS =  0;
					CYR =  0;
					CYG =  0;
					CZH =  0;
					CZR =  0;
					CZP =  0.15;
					}
					else if (LC == 5)
					{
					CWV =  0.4 * fT + 0.6;
					CQW =  1 * flp;
					CWH =  0;
					CWT =  0;
					CXS =  0.4 * fT - 0.2;
					CXP =  -0.15;
					CXG =  0.2;
					CYS =  0;
					CYR =  0;
					CYG =  0;
					CZH =  0;
					CZR =  0;
					CZP =  -0.15;
					}
					else if (LC == 6)
					{
					CWV =  0.1 - 0.2 * fT;
					CQW =  ( 0.1 - 0.2 * fT ) * flp;
					CWH =  1.2 - 1.1 * fT;
					CWT =  0;
					CXS =  0;
					CXP =  0;
					CXG =  0;
					CYS =  0.2 - 0.2 * fT;
					CYR =  1;
					CYG =  -1;
					CZH =  0.7 - 0.4 * fT;
					CZR =  1;
					CZP =  0;
					}
					else if (LC == 7)
					{
					CWV =  0.2 * fT - 0.1;
					CQW =  ( 0.2 * fT - 0.1 ) * flp;
					CWH =  1.1 * fT - 1.2;
					CWT =  0;
					CXS =  0;
					CXP =  0;
					CXG =  0;
					CYS =  0.2 * fT - 0.2;
					CYR =  -1;
					CYG =  1;
					CZH =  0.4 * fT - 0.7;
					CZR =  -1;
					CZP =  0;
					}
					else if (LC == 8)
					{
					CWV =  0.1 - 0.2 * fT;
					CQW =  ( 0.1 - 0.2 * fT ) * flp;
					CWH =  1.1 * fT - 1.2;
					CWT =  0;
					CXS =  0;
					CXP =  0;
					CXG =  0;
					CYS =  0.2 * fT - 0.2;
					CYR =  -1;
					CYG =  1;
					CZH =  0.7 - 0.4 * fT;
					CZR =  -1;
					CZP =  0;
					}
					else if (LC == 9)
					{
					CWV =  0.2 * fT - 0.1;
					CQW =  ( 0.2 * fT - 0.1 ) * flp;
					CWH =  1.2 - 1.1 * fT;
					CWT =  0;
					CXS =  0;
					CXP =  0;
					CXG =  0;
					CYS =  0.2 - 0.2 * fT;
					CYR =  1;
					CYG =  -1;
					CZH =  0.4 * fT - 0.7;
					CZR =  1;
					CZP =  0;
					}
					else if (LC == 10)
					{
					CWV =  0.3 - 0.8 * fT;
					CQW =  ( 0.3 - 0.8 * fT ) * flp;
					CWH =  0.7 - 0.7 * fT;
					CWT =  0;
					CXS =  0;
					CXP =  0.1 - 0.3 * fT;
					CXG =  0.3 * fT - 0.1;
					CYS =  -0.9;
					CYR =  0.3;
					CYG =  -0.2;
					CZH =  1;
					CZR =  0.3;
					CZP =  0.1 - 0.3 * fT;
					}
					else if (LC == 11)
					{
					CWV =  0.8 * fT - 0.3;
					CQW =  ( 0.8 * fT - 0.3 ) * flp;
					CWH =  0.7 * fT - 0.7;
					CWT =  0;
					CXS =  0;
					CXP =  0.3 * fT - 0.1;
					CXG =  0.1 - 0.3 * fT;
					CYS =  0.9;
					CYR =  -0.3;
					CYG =  0.2;
					CZH =  -1;
					CZR =  -0.3;
					CZP =  0.3 * fT - 0.1;
					}
					else if (LC == 12)
					{
					CWV =  0.3 - 0.8 * fT;
					CQW =  ( 0.3 - 0.8 * fT ) * flp;
					CWH =  0.7 * fT - 0.7;
					CWT =  0;
					CXS =  0;
					CXP =  0.1 - 0.3 * fT;
					CXG =  0.3 * fT - 0.1;
					CYS =  0.9;
					CYR =  -0.3;
					CYG =  0.2;
					CZH =  1;
					CZR =  -0.3;
					CZP =  0.1 - 0.3 * fT;
					}
					else if (LC == 13)
					{
					CWV =  0.8 * fT - 0.3;
					CQW =  ( 0.8 * fT - 0.3 ) * flp;
					CWH =  0.7 - 0.7 * fT;
					CWT =  0;
					CXS =  0;
					CXP =  0.3 * fT - 0.1;
					CXG =  0.1 - 0.3 * fT;
					CYS =  -0.9;
					CYR =  0.3;
					CYG =  -0.2;
					CZH =  -1;
					CZR =  0.3;
					CZP =  0.3 * fT - 0.1;
					}
					else if (LC == 14)
					{
					CWV =  -0.3 - 0.2 * fT;
					// The CQW coefficient differs from the CWV coefficient here (-0.35 against
					// -0.3). With fT = 1 and flp = 1: CWV = -0.5 and CQW = -0.55.
					CQW =  ( -0.35 - 0.2 * fT ) * flp;
					CWH =  -1;
					// Only LC 14 to 17 take CWT from flp_OST, and only LC 18 to 21 take it from
					// flp_OSA. Every other case keeps CWT at 0.
					CWT =  -flp_OST;
					CXS =  0.1 * fT - 0.15;
					CXP =  0.7 - 0.3 * fT;
					CXG =  0.2 * fT - 0.45;
					CYS =  0;
					CYR =  0.4 * fT - 0.25;
					CYG =  0.1 - 0.2 * fT;
					CZH =  0.2 * fT - 0.05;
					CZR =  0.4 * fT - 0.25;
					CZP =  0.7 - 0.3 * fT;
					}
					else if (LC == 15)
					{
					CWV =  0.3 + 0.2 * fT;
					CQW =  ( 0.35 + 0.2 * fT ) * flp;
					CWH =  1;
					CWT =  flp_OST;
					CXS =  0.15 - 0.1 * fT;
					CXP =  0.3 * fT - 0.7;
					CXG =  0.45 - 0.2 * fT;
					CYS =  0;
					CYR =  0.25 - 0.4 * fT;
					CYG =  0.2 * fT - 0.1;
					CZH =  0.05 - 0.2 * fT;
					CZR =  0.25 - 0.4 * fT;
					CZP =  0.3 * fT - 0.7;
					}
					else if (LC == 16)
					{
					CWV =  -0.3 - 0.2 * fT;
					CQW =  ( -0.35 - 0.2 * fT ) * flp;
					CWH =  1;
					CWT =  flp_OST;
					CXS =  0.1 * fT - 0.15;
					CXP =  0.7 - 0.3 * fT;
					CXG =  0.2 * fT - 0.45;
					CYS =  0;
					CYR =  0.25 - 0.4 * fT;
					CYG =  0.2 * fT - 0.1;
					CZH =  0.2 * fT - 0.05;
					CZR =  0.25 - 0.4 * fT;
					CZP =  0.7 - 0.3 * fT;
					}
					else if (LC == 17)
					{
					CWV =  0.3 + 0.2 * fT;
					CQW =  ( 0.35 + 0.2 * fT ) * flp;
					CWH =  -1;
					CWT =  -flp_OST;
					CXS =  0.15 - 0.1 * fT;
					CXP =  0.3 * fT - 0.7;
					CXG =  0.45 - 0.2 * fT;
					CYS =  0;
					CYR =  0.4 * fT - 0.25;
					CYG =  0.1 - 0.2 * fT;
					CZH =  0.05 - 0.2 * fT;
					CZR =  0.4 * fT - 0.25;
					CZP =  0.3 * fT - 0.7;
					}
					else if (LC == 18)
					{
					CWV =  0.75 - 0.5 * fT;
					CQW =  ( 0.6 - 0.4 * fT ) * flp;
					CWH =  0.55 + 0.2 * fT;
					CWT =  -flp_OSA;
					CXS =  0.1 * fT - 0.45;
					CXP =  1;
					CXG =  -1;
					CYS =  -0.2 - 0.1 * fT;
					CYR =  0.3 - 0.2 * fT;
					CYG =  0.1 * fT - 0.2;
					CZH =  -0.2 * fT;
					CZR =  0.3 - 0.2 * fT;
					CZP =  1;
					}
					else if (LC == 19)
					{
					CWV =  -0.75 + 0.5 * fT;
					CQW =  ( -0.6 + 0.4 * fT ) * flp;
					CWH =  -0.55 - 0.2 * fT;
					CWT =  flp_OSA;
					CXS =  0.45 - 0.1 * fT;
					CXP =  -1;
					CXG =  1;
					CYS =  0.2 + 0.1 * fT;
					CYR =  0.2 * fT - 0.3;
					CYG =  0.2 - 0.1 * fT;
					CZH =  0.2 * fT;
					CZR =  0.2 * fT - 0.3;
					CZP =  -1;
					}
					else if (LC == 20)
					{
					CWV =  0.75 - 0.5 * fT;
					CQW =  ( 0.6 - 0.4 * fT ) * flp;
					CWH =  -0.55 - 0.2 * fT;
					CWT =  flp_OSA;
					CXS =  -0.45 + 0.1 * fT;
					CXP =  1;
					CXG =  -1;
					CYS =  0.2 + 0.1 * fT;
					CYR =  0.2 * fT - 0.3;
					CYG =  0.2 - 0.1 * fT;
					CZH =  -0.2 * fT;
					CZR =  0.2 * fT - 0.3;
					CZP =  1;
					}
					else if (LC == 21)
					{
					CWV =  -0.75 + 0.5 * fT;
					CQW =  ( -0.6 + 0.4 * fT ) * flp;
					CWH =  0.55 + 0.2 * fT;
					CWT =  -flp_OSA;
					CXS =  0.45 - 0.1 * fT;
					CXP =  -1;
					CXG =  1;
					CYS =  -0.2 - 0.1 * fT;
					CYR =  0.3 - 0.2 * fT;
					CYG =  0.1 * fT - 0.2;
					CZH =  0.2 * fT;
					CZR =  0.3 - 0.2 * fT;
					CZP =  -1;
					}
					else if (LC == -1)
					{
					CWV =  0;
					CQW =  0;
					CWH =  0;
					CWT =  0;
					CXS =  0;
					CXP =  0;
					CXG =  0;
					CYS =  0;
					CYR =  0;
					CYG =  0;
					CZH =  0;
					CZR =  0;
					CZP =  0;
					}
					else
					{
					_rule_result = false;
					}
			}
			catch (System.Exception ex)
			{
				// The exception is logged and not rethrown. The method then returns whatever
				// _rule_result held when the exception occurred, with the outputs as last
				// assigned.
				_PreActionExceptionLog(ex);
			}

			var _retVal = _rule_result;

			if (_retVal)
			{
					if (_logThisRule) _TrueLog();
			}
			else if (!_retVal)
			{
				if (_logThisRule) _FalseLog();

				_retVal = false;
			}


			// Exit tracing reports every output, including those left at 0 by an uncovered LC.
			if (_logThisRule) rts.ExitPredicate(new string[]{"CWV","CQW","CWH","CWT","CXS","CXP","CXG","CYS","CYR","CYG","CZH","CZR","CZP"},CWV,CQW,CWH,CWT,CXS,CXP,CXG,CYS,CYR,CYG,CZH,CZR,CZP);

			_returnValue = _retVal;
			return _returnValue;
		}
#endif

		//----------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
		public bool ka_OSA_Jan2017_OK(int LC, double y, double fxl, double fyb, double fT, double ka1, double ka2, double ka3, out double ka)
		{
			bool _returnValue = default(bool);
			/* Rule Tests */
			var _performExhaustiveEvaluation = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestExhaustive == rts.ExhaustiveEvaluation) : false;
			var _logThisRule = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log == rts.ServiceLevel) : false;
			if (_logThisRule) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"LC","y","fxl","fyb","fT","ka1","ka2","ka3"},LC,y,fxl,fyb,fT,ka1,ka2,ka3);

			ka = default(double);
			var _rule_result = default(bool);
			Ka_OSA_Jan2017_OK_Tablerule_Executed = true;
			try
			{
					_rule_result = true;
					// Only LC 18 to 21 are covered. Any other LC leaves ka at 0 and returns false.
					// The y >= 0 and y < 0 halves mirror each other: LC 18/19 on one side of y use
					// the formulas that LC 20/21 use on the other. A NaN y fails both tests and
					// returns false.
					if (y >= 0)
					{
						// The fxl bands are <= 0.275, (0.275, 0.35], (0.35, 0.65], (0.65, 0.7] and
						// > 0.7. A NaN fxl matches none of them and returns false.
						if (fxl <= 0.275)
						{
							if (LC == 18 || LC == 19)
							{
							// ka3 and ka1 are capped at 1.05 here. Larger inputs are clipped and
							// smaller inputs pass through unchanged.
							ka =  Math.Min(ka3, 1.05);
							}
							else if (LC == 20 || LC == 21)
							{
							// At fxl = 0.35 the cosine argument is pi/2, so ka = 1 + 4(fT -
							// 0.75)fyb. With fT = 1 and fyb = 0.5 that gives 1.5. At fxl = 0.15
							// the cosine is 1, which adds a further 1.2 * fyb.
							ka =  1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75) );
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (0.275 < fxl && fxl <= 0.35)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  Math.Min(ka1, 1.05);
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75) );
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (0.35 < fxl && fxl <= 0.65)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  Math.Min(ka1, 1.05);
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  ka2;
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (0.65 < fxl && fxl <= 0.7)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  Math.Min(ka1, 1.05);
							}
							else if (LC == 20 || LC == 21)
							{
							// The quadratic term is zero at fxl = 0.65, so ka equals ka2 at that
							// boundary and the middle band joins on without a step. At fxl = 0.7
							// the term adds 36 * 0.0025 * fyb = 0.09 * fyb.
							ka =  ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (fxl > 0.7)
						{
							if (LC == 18 || LC == 19)
							{
							// The cosine argument is pi/2 at fxl = 0.7, so this band starts at
							// exactly ka1, without the 1.05 cap applied in the band below.
							ka =  ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4) / 0.6);
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
							}
							else
							{
							_rule_result = false;
							}
						}
						else
						{
						_rule_result = false;
						}
					}
					else if (y < 0)
					{
						if (fxl <= 0.275)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75) );
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  Math.Min(ka3, 1.05);
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (0.275 < fxl && fxl <= 0.35)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75) );
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  Math.Min(ka1, 1.05);
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (0.35 < fxl && fxl <= 0.65)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  ka2;
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  Math.Min(ka1, 1.05);
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (0.65 < fxl && fxl <= 0.7)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  Math.Min(ka1, 1.05);
							}
							else
							{
							_rule_result = false;
							}
						}
						else if (fxl > 0.7)
						{
							if (LC == 18 || LC == 19)
							{
							ka =  ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
							}
							else if (LC == 20 || LC == 21)
							{
							ka =  ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4) / 0.6);
							}
							else
							{
							_rule_result = false;
							}
						}
						else
						{
						_rule_result = false;
						}
					}
					else
					{
					_rule_result = false;
					}
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			var _retVal = _rule_result;

			if (_retVal)
			{
					if (_logThisRule) _TrueLog();
			}
			else if (!_retVal)
			{
				if (_logThisRule) _FalseLog();

				_retVal = false;
			}


			if (_logThisRule) rts.ExitPredicate(new string[]{"ka"},ka);

			_returnValue = _retVal;
			return _returnValue;
		}
#endif

		//----------------------
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.5.cs
		public bool z_ST_OK_Jan2017(double zBulkheadDeck, DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
		{
			bool _returnValue = default(bool);
			/* Rule Tests */
			var _performExhaustiveEvaluation = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestExhaustive == rts.ExhaustiveEvaluation) : false;
			var _logThisRule = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log == rts.ServiceLevel) : false;
			if (_logThisRule) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"zBulkheadDeck","compData","pressureValveSettingS"},zBulkheadDeck,compData,pressureValveSettingS);

			z_ST = default(double);
			var _rule_result = default(bool);
			TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = true;
			try
			{
					_rule_result = true;
					// Bilge tanks are matched first. They therefore never receive the
					// bulkhead-deck floor that the later tank branches apply.
					if (compData.IsTank && (compData.VesselArea == CSIS_Enums.VesselAreaEnum.MiddleBilge || compData.VesselArea == CSIS_Enums.VesselAreaEnum.SideBilge ) )
					{
					// MaxZ is divided by 1000 to bring it to the scale of TopOfAirPipe before the
					// 2.4 head is added.
					z_ST =  Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000.0 + 2.4);
					}
					else if (compData.IsTank && compData.Type != CSRCompartmentTypeEnum.Hold && compData.Type != CSRCompartmentTypeEnum.DryBulkCargoHoldPS && compData.Type != CSRCompartmentTypeEnum.ColdCargoTank && !compData.IsBallastDuct && compData.VesselArea != CSIS_Enums.VesselAreaEnum.MiddleBilge && compData.VesselArea != CSIS_Enums.VesselAreaEnum.SideBilge && compData.IsPressureValveEnabled)
					{
					// The valve setting adds 0.1 per unit above MaxZ. For MaxZ = 20000,
					// TopOfAirPipe = 21 and a setting of 25: max(21, 22.4) = 22.4, then max(22.4,
					// 22.5) = 22.5.
					z_ST =  Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000.0 + 2.4), compData.MaxZ / 1000.0 + 0.1 * pressureValveSettingS);
						// The test height is never below the bulkhead deck for these tanks.
						if (z_ST < zBulkheadDeck)
						{
						z_ST =  zBulkheadDeck;
						}
					}
					else if (compData.IsTank && compData.Type != CSRCompartmentTypeEnum.Hold && compData.Type != CSRCompartmentTypeEnum.DryBulkCargoHoldPS && compData.Type != CSRCompartmentTypeEnum.ColdCargoTank && !compData.IsBallastDuct && compData.VesselArea != CSIS_Enums.VesselAreaEnum.MiddleBilge && compData.VesselArea != CSIS_Enums.VesselAreaEnum.SideBilge && !compData.IsPressureValveEnabled)
					{
					z_ST =  Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000.0 + 2.4);
						if (z_ST < zBulkheadDeck)
						{
						z_ST =  zBulkheadDeck;
						}
					}
					else if (compData.Type == CSRCompartmentTypeEnum.Hold || compData.Type == CSRCompartmentTypeEnum.DryBulkCargoHoldPS)
					{
					// The 0.9 is added after taking the larger of the hatch top and the scaled
					// MaxZ. It is not added to each of them separately.
					z_ST =  Math.Max(compData.TopOfHatch, compData.MaxZ / 1000.0) + 0.9;
					}
					else if (compData.Type == CSRCompartmentTypeEnum.ColdCargoTank)
					{
					z_ST =  compData.TopOfChainPipe;
					}
					else if (compData.IsBallastDuct)
					{
					// The overpumping pressure is divided by 10 to give a height.
					z_ST =  compData.OverpumpingPressure / 10.0;
					}
					else
					{
					// A compartment that is not a tank, hold, cold cargo tank or ballast duct
					// returns false with z_ST 0.
					_rule_result = false;
					}
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			var _retVal = _rule_result;

			if (_retVal)
			{
					if (_logThisRule) _TrueLog();
			}
			else if (!_retVal)
			{
				if (_logThisRule) _FalseLog();

				_retVal = false;
			}


			if (_logThisRule) rts.ExitPredicate(new string[]{"z_ST"},z_ST);

			_returnValue = _retVal;
			return _returnValue;
		}
#endif

		//----------------------
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.14.cs
		public bool Get_tC1sideS11ATableJul2018(CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
		{
			bool _returnValue = default(bool);
			/* Rule Tests */
			var _performExhaustiveEvaluation = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestExhaustive == rts.ExhaustiveEvaluation) : false;
			var _logThisRule = (rts != null) ? (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log == rts.ServiceLevel) : false;
			if (_logThisRule) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"compType","isLowerPart","isIB3Notation","isUpperSurfaceOfDeck"},compType,isLowerPart,isIB3Notation,isUpperSurfaceOfDeck);

			tC1side = default(double);
			var _rule_result = default(bool);
			TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed = true;
			try
			{
					_rule_result = true;
					// Each branch returns a fixed value, and several groups share the same value.
					// Types that match no branch return false with tC1side 0.
					if (compType == CSRCompartmentTypeEnum.BallastWaterTank || compType == CSRCompartmentTypeEnum.ProofTestingBallastTank)
					{
					tC1side =  1;
					}
					else if (compType == CSRCompartmentTypeEnum.Hold || compType == CSRCompartmentTypeEnum.BallastWaterHoldPS || compType == CSRCompartmentTypeEnum.DryBulkCargoHoldPS)
					{
						// All three sub-branches give 1. isIB3Notation and the lower-part flag do
						// not change the result for holds.
						if (isLowerPart && isIB3Notation)
						{
						tC1side =  1;
						}
						else if (isLowerPart && !isIB3Notation)
						{
						tC1side =  1;
						}
						else if (!isLowerPart)
						{
						tC1side =  1;
						}
						else
						{
						_rule_result = false;
						}
					}
					else if (compType == CSRCompartmentTypeEnum.BileHoldingTank || compType == CSRCompartmentTypeEnum.EmptyingSystemBulkheadTank || compType == CSRCompartmentTypeEnum.WaterBallastTank)
					{
					tC1side =  1;
					}
					else if (compType == CSRCompartmentTypeEnum.SlopTank)
					{
					tC1side =  1;
					}
					else if (compType == CSRCompartmentTypeEnum.OilTank || compType == CSRCompartmentTypeEnum.LubricantTank)
					{
					tC1side =  0.5;
					}
					else if (compType == CSRCompartmentTypeEnum.DieselOilTank || compType == CSRCompartmentTypeEnum.MGOTank || compType == CSRCompartmentTypeEnum.MDOTank)
					{
					tC1side =  0.5;
					}
					else if (compType == CSRCompartmentTypeEnum.LFOTank || compType == CSRCompartmentTypeEnum.HFOTank || compType == CSRCompartmentTypeEnum.VLSOTank || compType == CSRCompartmentTypeEnum.ULSOTank)
					{
					tC1side =  0.5;
					}
					else if (compType == CSRCompartmentTypeEnum.Void)
					{
					// Void is the only listed type with a zero addition.
					tC1side =  0;
					}
					else if (compType == CSRCompartmentTypeEnum.ColdCargoTank)
					{
					tC1side =  0.5;
					}
					else if (compType == CSRCompartmentTypeEnum.AirDuct || compType == CSRCompartmentTypeEnum.Cofferdam || compType == CSRCompartmentTypeEnum.FreshWater || compType == CSRCompartmentTypeEnum.ChainLocker || compType == CSRCompartmentTypeEnum.Pipewayintanktoppedplating || compType == CSRCompartmentTypeEnum.OtherCofferdam || compType == CSRCompartmentTypeEnum.DrySpace)
					{
						// Both cases give 0.5, so isUpperSurfaceOfDeck does not change the result
						// for this group.
						if (isUpperSurfaceOfDeck)
						{
						tC1side =  0.5;
						}
						else if (!isUpperSurfaceOfDeck)
						{
						tC1side =  0.5;
						}
						else
						{
						_rule_result = false;
						}
					}
					else
					{
					_rule_result = false;
					}
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			var _retVal = _rule_result;

			if (_retVal)
			{
					if (_logThisRule) _TrueLog();
			}
			else if (!_retVal)
			{
				if (_logThisRule) _FalseLog();

				_retVal = false;
			}


			if (_logThisRule) rts.ExitPredicate(new string[]{"tC1side"},tC1side);

			_returnValue = _retVal;
			return _returnValue;
		}
#endif

	}	// All Rule Bases
	#endregion

}	// Namespace Scripting
