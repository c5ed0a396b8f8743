using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Scenarios.ServiceContracts.GateConditions;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Interfaces;
using GALDALOR.Nauticus.Hull.CsisModel.Interfaces.Dry;
using GALDALOR.Nauticus.Hull.CsisModel.Interfaces.Wet;
using GALDALOR.Nauticus.Hull.CsisModel.Validator;
using GALDALOR.Nauticus.Hull.CsisModel.Validator.Interfaces;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Interfaces;
using GALDALOR.Nauticus.Hull.HullModel.Mesh3.Interfaces;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.RulesComponent;
using GALDALOR.Nauticus.Hull.RuleSpaceAgent;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.4.cs
		/// <summary>
		/// Fatigue coefficients for load cases 0, 1 and 4 to 17, with -1 giving all zeros. Cases 2
		/// and 3 and any other value return false with every output at 0. Cases come in pairs (0/1,
		/// 4/5 and so on) with the same coefficients of opposite sign, so a change to one should be
		/// mirrored in its partner.
		/// </summary>
		public bool LCFFatigue_OK(int LC, double flp, double flp_OST, double fT, double alpha_vib, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "fT", "alpha_vib" }, new object[] { LC, flp, flp_OST, fT, alpha_vib } );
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
			bool _pb;
			LCFFatigue_OK_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
				if (LC == 0)
				{
					CWV = -1.0;
					// CQW always scales CWV by flp. Example: LC 4 with fT 1 and flp 0.5 gives CWV
					// -0.95 and CQW -0.475.
					CQW = -1.0 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.3 - 0.2 * fT;
					CXP = -0.9;
					CXG = 0.4 * fT + 0.4;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.8 * fT - 0.15;
					CZR = 0.0;
				CZP = -0.9;
				}
				else if (LC == 1)
				{
					CWV = 1.0;
					CQW = 1.0 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.2 * fT - 0.3;
					CXP = 0.9;
					CXG = -0.4 * fT - 0.4;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.15 - 0.8 * fT;
					CZR = 0.0;
				CZP = 0.9;
				}
				else if (LC == 4)
				{
					CWV = -0.75 - 0.2 * fT;
					CQW = (-0.75 - 0.2 * fT) * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = -0.4 * fT + 0.2;
					CXP = 0.1;
					CXG = -0.15;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.0;
					CZR = 0.0;
				CZP = 0.1;
				}
				else if (LC == 5)
				{
					CWV = 0.75 + 0.2 * fT;
					CQW = (0.75 + 0.2 * fT) * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.4 * fT - 0.2;
					CXP = -0.1;
					CXG = 0.15;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.0;
					CZR = 0.0;
				CZP = -0.1;
				}
				else if (LC == 6)
				{
					CWV = 0.1 - 0.2 * fT;
					CQW = (0.1 - 0.2 * fT) * flp;
					CWH = 1.1 - fT;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = 0.2 - 0.2 * fT;
					CYR = 1.0;
					CYG = -1.0;
					CZH = 0.7 - 0.4 * fT;
					CZR = 1.0;
				CZP = 0.0;
				}
				else if (LC == 7)
				{
					CWV = 0.2 * fT - 0.1;
					CQW = (0.2 * fT - 0.1) * flp;
					CWH = fT - 1.1;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = 0.2 * fT - 0.2;
					CYR = -1.0;
					CYG = 1.0;
					CZH = 0.4 * fT - 0.7;
					CZR = -1.0;
				CZP = 0.0;
				}
				else if (LC == 8)
				{
					CWV = 0.1 - 0.2 * fT;
					CQW = (0.1 - 0.2 * fT) * flp;
					CWH = fT - 1.1;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = 0.2 * fT - 0.2;
					CYR = -1.0;
					CYG = 1.0;
					CZH = 0.7 - 0.4 * fT;
					CZR = -1.0;
				CZP = 0.0;
				}
				else if (LC == 9)
				{
					CWV = 0.2 * fT - 0.1;
					CQW = (0.2 * fT - 0.1) * flp;
					CWH = 1.1 - fT;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = 0.2 - 0.2 * fT;
					CYR = 1.0;
					CYG = -1.0;
					CZH = 0.4 * fT - 0.7;
					CZR = 1.0;
				CZP = 0.0;
				}
				else if (LC == 10)
				{
					CWV = 0.3 - 0.8 * fT;
					CQW = (0.3 - 0.8 * fT) * flp;
					CWH = 0.6 - 0.6 * fT;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = -0.95;
					CYR = 0.3;
					CYG = -0.2;
					CZH = 1.0;
					CZR = 0.3;
				CZP = 0.0;
				}
				else if (LC == 11)
				{
					CWV = 0.8 * fT - 0.3;
					CQW = (0.8 * fT - 0.3) * flp;
					CWH = 0.6 * fT - 0.6;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = 0.95;
					CYR = -0.3;
					CYG = 0.2;
					CZH = -1.0;
					CZR = -0.3;
				CZP = 0.0;
				}
				else if (LC == 12)
				{
					CWV = 0.3 - 0.8 * fT;
					CQW = (0.3 - 0.8 * fT) * flp;
					CWH = 0.6 * fT - 0.6;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = 0.95;
					CYR = -0.3;
					CYG = 0.2;
					CZH = 1.0;
					CZR = -0.3;
				CZP = 0.0;
				}
				else if (LC == 13)
				{
					CWV = 0.8 * fT - 0.3;
					CQW = (0.8 * fT - 0.3) * flp;
					CWH = 0.6 - 0.6 * fT;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = -0.95;
					CYR = 0.3;
					CYG = -0.2;
					CZH = -1.0;
					CZR = 0.3;
				CZP = 0.0;
				}
				else if (LC == 14)
				{
					CWV = -0.4;
					CQW = -0.4 * flp;
					CWH = -0.9;
					// Only cases 14 to 17 give a non-zero CWT, and it is taken straight from
					// flp_OST with a sign.
					CWT = -flp_OST;
					CXS = -0.25 + 0.2 * fT;
					CXP = 0.4 - 0.2 * fT;
					CXG = -0.4 + 0.2 * fT;
					CYS = 0.0;
					CYR = -0.4 + 0.6 * fT;
					CYG = 0.2 - 0.3 * fT;
					CZH = -0.05;
					CZR = -0.4 + 0.6 * fT;
				CZP = 0.4 - 0.2 * fT;
				}
				else if (LC == 15)
				{
					CWV = 0.4;
					CQW = 0.4 * flp;
					CWH = 0.9;
					CWT = flp_OST;
					CXS = 0.25 - 0.2 * fT;
					CXP = -0.4 + 0.2 * fT;
					CXG = 0.4 - 0.2 * fT;
					CYS = 0.0;
					CYR = 0.4 - 0.6 * fT;
					CYG = -0.2 + 0.3 * fT;
					CZH = 0.05;
					CZR = 0.4 - 0.6 * fT;
				CZP = -0.4 + 0.2 * fT;
				}
				else if (LC == 16)
				{
					CWV = -0.4;
					CQW = -0.4 * flp;
					CWH = 0.9;
					CWT = flp_OST;
					CXS = -0.25 + 0.2 * fT;
					CXP = 0.4 - 0.2 * fT;
					CXG = -0.4 + 0.2 * fT;
					CYS = 0.0;
					CYR = 0.4 - 0.6 * fT;
					CYG = -0.2 + 0.3 * fT;
					CZH = -0.05;
					CZR = 0.4 - 0.6 * fT;
				CZP = 0.4 - 0.2 * fT;
				}
				else if (LC == 17)
				{
					CWV = 0.4;
					CQW = 0.4 * flp;
					CWH = -0.9;
					CWT = -flp_OST;
					CXS = 0.25 - 0.2 * fT;
					CXP = -0.4 + 0.2 * fT;
					CXG = 0.4 - 0.2 * fT;
					CYS = 0.0;
					CYR = -0.4 + 0.6 * fT;
					CYG = 0.2 - 0.3 * fT;
					CZH = 0.05;
					CZR = -0.4 + 0.6 * fT;
				CZP = -0.4 + 0.2 * fT;
				}
				else if (LC == -1)
				{
					CWV = 0.0;
					CQW = 0.0;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.0;
					CXG = 0.0;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.0;
					CZR = 0.0;
				CZP = 0.0;
				}
				else
				{
					_out = false;
				}
			}
			}
			catch (Exception _ex)
			{
				// An exception is logged and not rethrown, and the method still reports false
				// through the path below. Outputs set before the throw are kept.
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP } );
			return _out;
		}
#endif
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.8.cs
		private bool PressureFlooded_OK(double zF, double hC, double hDB, double z, double rho, double rhoC, double g, double perm, double angleOfReposeRad, out double pBF)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "z", "rho", "rhoC", "g", "perm", "angleOfReposeRad" }, new object[] { zF, hC, hDB, z, rho, rhoC, g, perm, angleOfReposeRad } );
			pBF = default(double);
			bool _pb;
			PressureFlooded_OK_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					if (zF >= hC + hDB)
					{
						// A z above zF falls through to the final else and returns false, with pBF
						// left at 0.
						if (zF >= z && z >= hC + hDB)
				{
					// Above the cargo surface the hold holds only flood water, so the pressure is
					// the plain hydrostatic head. Example: rho 1.025, g 9.81, zF 20, z 15 gives
					// pBF = 1.025 * 9.81 * 5 ≈ 50.3.
					pBF = rho * g * (zF - z);
				}
						else if (z < hC + hDB)
				{
						// Below the cargo top the cargo's weight is added, reduced by the buoyancy
						// of the water in its pores (rho * (1 - perm)) and scaled by tan²(45° -
						// angle/2). 0.785398163 is pi/4 in radians, so angleOfReposeRad must be in
						// radians.
						pBF = rho * g * (zF - z) + (rhoC - rho * (1.0 - perm)) * g * (hC + hDB - z) * Math.Pow(Math.Tan(0.785398163 - angleOfReposeRad / 2.0), 2.0) ;
				}
						else
						{
					_out = false;
				}
			}
					else if (zF < hC + hDB)
			{
				// The water level is inside the cargo here, so only points below zF have both
				// water and cargo terms. Above zF only the cargo term applies.
				if (z < zF)
				{
						pBF = rho * g * (zF - z) + (rhoC * (hC + hDB - z) - rho * (1.0 - perm) * (zF - z)) * g * Math.Pow(Math.Tan(0.785398163 - angleOfReposeRad / 2.0), 2.0);
				}
				else if (zF <= z && z <= hC + hDB)
				{
						pBF = rhoC * g * (hC + hDB - z) * Math.Pow(Math.Tan(0.785398163 - angleOfReposeRad / 2.0), 2.0);
				}
				else
				{
					_out = false;
				}
			}
			else
			{
				_out = false;
			}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "pBF" }, new object[] { pBF } );
			return _out;
		}
		private bool ForceFlooded_OK(double zF, double hC, double hDB, double sC, double rho, double rhoC, double g, double pBFLE, double hLS, double angleOfReposeRad, out double FBF)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "sC", "rho", "rhoC", "g", "pBFLE", "hLS", "angleOfReposeRad" }, new object[] { zF, hC, hDB, sC, rho, rhoC, g, pBFLE, hLS, angleOfReposeRad } );
			FBF = default(double);
			bool _pb;
			ForceFlooded_OK_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// The same split as PressureFlooded_OK: either the water stands above the
					// cargo top or it sits inside the cargo. Each branch treats the first term as
					// a triangle of load and the second as a trapezoid running down to pBFLE.
					if (zF >= hC + hDB)
					{
						// pBFLE is the pressure at the lower end and is taken as given. It must
						// come from PressureFlooded_OK at the matching level, or the trapezoid
						// term will not join up.
						FBF = sC *
							(rho * g * Math.Pow(zF - hC - hDB, 2.0) / 2.0 +
							(rho * g * (zF - hC - hDB) + pBFLE) / 2.0 *
							(hC - hLS));
					}
					else if (zF < hC + hDB)
					{
						// The upper triangle here uses rhoC with the tan² factor. Inputs should be
						// kept in the same units as the pressure table, because nothing here
						// checks them.
						FBF = sC *
							(rhoC * g * Math.Pow(hC + hDB - zF, 2.0) / 2.0 * Math.Pow(Math.Tan(0.785398163 -
							angleOfReposeRad / 2.0), 2.0)) + sC *
							( (rhoC * g *
								(hC + hDB - zF) * Math.Pow(Math.Tan(0.785398163 - angleOfReposeRad / 2.0), 2.0) +
								pBFLE) / 2.0 *
							(zF - hDB - hLS));
					}
					else
					{
						_out = false;
					}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "FBF" }, new object[] { FBF } );
			return _out;
		}
#endif
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.10.cs
		public bool z_F_trvbhd_OK(bool IsBCLessThan50000dwtAndBFreeboard, bool bulkDensityLessThan1p78, bool nonHomogeneousLC, bool foremostBhd, double D1, out double z_F)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "IsBCLessThan50000dwtAndBFreeboard", "bulkDensityLessThan1p78", "nonHomogeneousLC", "foremostBhd", "D1" }, new object[] { IsBCLessThan50000dwtAndBFreeboard, bulkDensityLessThan1p78, nonHomogeneousLC, foremostBhd, D1 } );
			z_F = default(double);
			bool _pb;
			TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// The level factor rises with every relaxing flag. Example: D1 20 with all
					// flags true gives 0.90 * 20 = 18, while the full-depth case gives z_F = D1 =
					// 20.
					if (IsBCLessThan50000dwtAndBFreeboard)
					{
						// For a bool, `!= false` is the same as true. The non-homogeneous,
						// light-cargo case gets the lower level, and the `else if` below is its
						// exact complement.
						if (nonHomogeneousLC && bulkDensityLessThan1p78 != false)
						{
							if (foremostBhd)
						{
							z_F = 0.90 * D1;
						}
							else if (foremostBhd == false)
						{
							z_F = 0.8 * D1;
						}
							else
							{
						_out = false;
					}
				}
						else if (!nonHomogeneousLC || !bulkDensityLessThan1p78)
				{
					if (foremostBhd)
					{
						z_F = 0.95 * D1;
					}
					else if (foremostBhd == false)
					{
						z_F = 0.85 * D1;
					}
					else
					{
						_out = false;
					}
				}
				else
				{
					_out = false;
						}
			}
					else if (IsBCLessThan50000dwtAndBFreeboard == false)
					{
						if (nonHomogeneousLC && bulkDensityLessThan1p78 != false)
						{
							if (foremostBhd)
						{
							z_F = 0.95 * D1;
						}
							else if (foremostBhd == false)
						{
							z_F = 0.85 * D1;
							}
							else
							{
						_out = false;
							}
					}
						else if (!nonHomogeneousLC || !bulkDensityLessThan1p78)
						{
							if (foremostBhd)
							{
							z_F = D1;
							}
							else if (foremostBhd == false)
							{
							z_F = 0.9 * D1;
							}
							else
							{
							_out = false;
							}
						}
						else
						{
							_out = false;
					}
				}
				else
				{
					_out = false;
				}
			}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "z_F" }, new object[] { z_F } );
			return _out;
		}
		public bool P_bf_s_trvbhd_OK(double z_C, double z_F, double h_DB, double z, double rho_C, double rho, double K_C_f, double perm, out double P_bf_s)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "z_C", "z_F", "h_DB", "z", "rho_C", "rho", "K_C_f", "perm" }, new object[] { z_C, z_F, h_DB, z, rho_C, rho, K_C_f, perm } );
			P_bf_s = default(double);
			bool _pb;
			TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// z_C above z_F means the cargo top is above the flood level. Points above z_C
					// carry no load, cargo only acts between z_F and z_C, and both act below z_F.
					if (z_C > z_F)
					{
						// The check for z > z_C comes first so that points above everything return
						// 0 and not a negative head.
						if (z > z_C)
						{
							P_bf_s = 0.0;
						}
						else if (z <= z_C && z >= z_F)
						{
							P_bf_s = rho_C * 9.81 * (z_C - z) * K_C_f;
						}
						else if (z < z_F && z >= h_DB)
						{
							// Water head plus the cargo head, with the water displaced by the
							// cargo's solids, (1 - perm), taken off inside the K_C_f term.
							// Example: rho_C 1.8, rho 1.025, perm 0.3, z_C 12, z_F 10, z 4, K_C_f
							// 0.5 gives P_bf_s ≈ 60.3 + (14.4 - 4.305) * 9.81 * 0.5 ≈ 109.8.
							P_bf_s = rho * 9.81 * (z_F - z) + (rho_C * (z_C - z) - rho * (1.0 - perm) * (z_F - z)) * 9.81 * K_C_f;
						}
						else
						{
							_out = false;
						}
					}
					else if (h_DB <= z_C && z_C <= z_F)
					{
						if (z > z_F)
						{
							P_bf_s = 0.0;
						}
						else if (z <= z_F && z >= z_C)
						{
							P_bf_s = rho * 9.81 * (z_F - z);
						}
						else if (z < z_C && z >= h_DB)
						{
							P_bf_s = rho * 9.81 * (z_F - z) + (rho_C - rho * (1.0 - perm)) * 9.81 * (z_C - z) * K_C_f;
						}
						else
						{
							_out = false;
						}
					}
					else
					{
						_out = false;
					}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "P_bf_s" }, new object[] { P_bf_s } );
			return _out;
		}
#endif
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.11.cs
		public bool P_R_trvbhd_OK(LoadingTypeEnum condition, double P_bf_s, double P_bs, out double P_R)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "condition", "P_bf_s", "P_bs" }, new object[] { condition, P_bf_s, P_bs } );
			P_R = default(double);
			bool _pb;
			TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// In the harbour (Hswl) condition, 80% of the static cargo pressure on the
					// other side is taken as relief. Example: P_bf_s 100 and P_bs 50 give P_R =
					// 60. In the design condition no relief is taken.
					if (condition == LoadingTypeEnum.HswlCondition)
					{
						P_R = P_bf_s - 0.8 * P_bs;
					}
					else if (condition == LoadingTypeEnum.DesignCondition)
					{
						P_R = P_bf_s;
					}
					else
					{
						_out = false;
					}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "P_R" }, new object[] { P_R } );
			return _out;
		}
		public bool F_bf_s_trvbhd_OK(double z_C, double z_F, double s_C, double rho_C, double rho, double K_C_f, double P_bf_s_LE, double h_DB, double h_LS, out double F_bf_s)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "z_C", "z_F", "s_C", "rho_C", "rho", "K_C_f", "P_bf_s_LE", "h_DB", "h_LS" }, new object[] { z_C, z_F, s_C, rho_C, rho, K_C_f, P_bf_s_LE, h_DB, h_LS } );
			F_bf_s = default(double);
			bool _pb;
			TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// The branches cover every non-NaN pair. A NaN input skips both and returns
					// false.
					if (z_C > z_F)
					{
						// Force per bulkhead strip, spacing s_C. A triangle from the top of the
						// liquid or cargo down to z_F (or z_C), plus a trapezoid from there down
						// to P_bf_s_LE over the height above h_DB + h_LS.
						F_bf_s =
							s_C *
							(rho_C * 9.81 * Math.Pow(z_C - z_F, 2.0) / 2.0 * K_C_f +
							(rho_C * 9.81 * (z_C - z_F) * K_C_f + P_bf_s_LE) / 2 *
							(z_F - h_DB - h_LS));
					}
					else if (z_F >= z_C)
					{
						F_bf_s =
							s_C *
							(rho * 9.81 * Math.Pow(z_F - z_C, 2.0) / 2.0 +
							(rho * 9.81 * (z_F - z_C) + P_bf_s_LE) / 2 *
							(z_C - h_DB - h_LS));
					}
					else
						{
						_out = false;
					}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "F_bf_s" }, new object[] { F_bf_s } );
			return _out;
		}
		public bool F_R_trvbhd_OK(LoadingTypeEnum condition, double F_bf_s, double F_bs, out double F_R)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "condition", "F_bf_s", "F_bs" }, new object[] { condition, F_bf_s, F_bs } );
			F_R = default(double);
			bool _pb;
			TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// Mirrors P_R_trvbhd_OK. The 0.8 relief factor must stay the same in both so
					// that pressure and force agree.
					if (condition == LoadingTypeEnum.HswlCondition)
					{
						F_R = F_bf_s - 0.8 * F_bs;
					}
					else if (condition == LoadingTypeEnum.DesignCondition)
					{
						F_R = F_bf_s;
					}
					else
					{
						_out = false;
					}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "F_R" }, new object[] { F_R } );
			return _out;
		}
#endif
		public bool GetCstAndCvwFromTable(int CStype, double lbdg_st, double lbdg_st_ct, double lbdg_vw, double lbdg_vw_ct, out double Cst, out double Cvw)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "CStype", "lbdg_st", "lbdg_st_ct", "lbdg_vw", "lbdg_vw_ct" }, new object[] { CStype, lbdg_st, lbdg_st_ct, lbdg_vw, lbdg_vw_ct } );
			Cst = default(double);
			Cvw = default(double);
			bool _pb;
			TableHSR_Pt2_Ch2_Sc3_15_Cst_And_Cvw_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// The nested repeat of the CStype check can never fail. Types other than 1, 2
					// and 3 return false.
					if (CStype == 1)
					{
						if (CStype == 1)
						{
							Cst = 0.056;
							Cvw = 0.0;
						}
						else
						{
							_out = false;
						}
					}
					else if (CStype != 1)
					{
						if (CStype == 3)
						{
							// 0.7 is the length fraction that sets the coefficient pair. When the
							// lbdg inputs are zero, the `> 0.0` guards let the second branch fire
							// only through the vw test.
							if (lbdg_vw_ct > 0.7 * lbdg_vw)
							{
								Cst = 0.0;
								Cvw = 0.044;
							}
							else if (lbdg_vw_ct <= 0.7 * lbdg_vw || (lbdg_st > 0.0 && lbdg_st_ct <= 0.7 * lbdg_st))
							{
								Cst = 0.044;
								Cvw = 0.016;
							}
							else
							{
								_out = false;
							}
						}
						else if (CStype == 2)
						{
							// If both lengths are zero, neither branch matches and the method
							// returns false.
							if (lbdg_st_ct > 0.7 * lbdg_st || lbdg_vw_ct > 0.7 * lbdg_vw)
							{
								Cst = 0.044;
								Cvw = 0.044;
							}
							else if ((lbdg_st > 0.0 && lbdg_st_ct <= 0.7 * lbdg_st) || (lbdg_vw > 0.0 && lbdg_vw_ct <= 0.7 * lbdg_vw))
							{
								Cst = 0.041;
								Cvw = 0.015;
							}
							else
							{
								_out = false;
							}
						}
						else
						{
							_out = false;
					}
				}
					else
					{
						_out = false;
				}
			}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "Cst", "Cvw" }, new object[] { Cst, Cvw } );
			return _out;
		}
		public bool GetC1fromTable(int CStype, int ComPos, out double c1)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "CStype", "ComPos" }, new object[] { CStype, ComPos } );
			c1 = default(double);
			bool _pb;
			TableHSR_Pt2_Ch2_Sc3_15_CoeffC1_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// c1 is 0 for type 1 whatever ComPos is. Other types need ComPos 1 or 2.
					if (CStype == 1)
					{
						if (CStype == 1)
						{
							c1 = 0.0;
						}
						else
						{
							_out = false;
						}
					}
					else if (CStype != 1)
					{
						if (ComPos == 1)
						{
							c1 = 0.0;
						}
						else if (ComPos == 2)
						{
							c1 = 0.04;
						}
						else
						{
							_out = false;
						}
					}
					else
					{
						_out = false;
					}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "c1" }, new object[] { c1 } );
			return _out;
		}
		public bool GetPSMLoadSetfromTable(bool bExternal, bool bDynamic, bool bFull, bool bPartial, out string LS)
		{
			bool _out = false;
			bool _exh = rts?.ExhaustiveEvaluation ?? false;
			bool _imploggingBrute = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateLoggingWithRuleServices;
			if (_imploggingBrute)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "bExternal", "bDynamic", "bFull", "bPartial" }, new object[] { bExternal, bDynamic, bFull, bPartial } );
			LS = default(string);
			bool _pb;
			TableHSR_Pt2_Ch2_Sc3_12_PSMLoadSet_Tablerule_Executed = true;
			try
			{
				{
					_out = true;
					// External loads exist only for full filling. An external partial, or any case
					// that is neither full nor partial, returns false with LS null.
					if (bExternal)
					{
						if (bFull)
						{
							if (bDynamic == false)
							{
								LS = "SEA-2";
							}
							else if (bDynamic)
							{
								LS = "SEA-1";
							}
							else
							{
								_out = false;
							}
						}
						else
						{
							_out = false;
						}
					}
					else if (!bExternal)
					{
						if (bFull)
						{
							// When not dynamic, full and partial filling share OT-3. Only the
							// dynamic cases differ, OT-1 against OT-2.
							if (bDynamic == false)
							{
								LS = "OT-3";
							}
							else if (bDynamic)
							{
								LS = "OT-1";
							}
							else
							{
								_out = false;
							}
						}
						else if (bPartial)
						{
							if (bDynamic == false)
							{
								LS = "OT-3";
							}
							else if (bDynamic)
							{
								LS = "OT-2";
							}
							else
							{
								_out = false;
							}
						}
						else
						{
							_out = false;
						}
					}
					else
					{
						_out = false;
					}
				}
			}
			catch (Exception _ex)
			{
				_PreActionExceptionLog(_ex);
			}
			_pb = _out;
			if (_pb)
			{
				if (_imploggingBrute)
					_TrueLog();
			}
			else if (!_pb)
			{
				if (_imploggingBrute)
					_FalseLog();
				_out = false;
			}
			if (_imploggingBrute)
				rts.ExitPredicate(new string[] { "LS" }, new object[] { LS } );
			return _out;
		}
	}

}
