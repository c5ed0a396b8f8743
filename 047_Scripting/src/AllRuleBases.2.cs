using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public AllRuleBases() {}
		/// <summary>
		/// The instance is created on first access and reused afterwards.
		/// </summary>
		public static AllRuleBases Instance {
			get {
				if (_instance == null) { _instance = new AllRuleBases();} return _instance;
			}
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		/// <summary>
		/// When this is null, the tables still compute but skip all predicate logging.
		/// </summary>
		public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices {
			get {
				return this.rts;
			}
			set {
				this.rts = value;
			}
		}
#endif
		
		/// <summary>
		/// Every compartment type gets a value. Ballast tanks, ore cargo tanks and the lower part
		/// of bulk holds get 5, the upper part of bulk holds gets 2, and all other types get 0.
		/// </summary>
		public bool TimeInCorrosiveEnvironment(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compartmentType, bool isLowerPartOfHold, out double T_C_25) {
			bool result = false;
			if (this.rts!=null) { bool isExhaustive = this.rts.ExhaustiveEvaluation; }
			// Entry, true/false and exit logging happen only at the ExplainedPath service level.
			// The computed values do not depend on it.
			bool predicateFrameActive = this.rts!=null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExplainedPath;
			if (predicateFrameActive)
			{
				// The names and values arrays must stay in the same order as the parameters they
				// describe.
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compartmentType", "isLowerPartOfHold" }, new object[] { compartmentType, isLowerPartOfHold });
			}
			T_C_25 = 0.0;
			bool predicateCompleted = false;
			// Set on every call, including calls that end false or in the catch.
			TableCSRHFatigue_TimeInCorrosiveEnvironment_Tablerule_Executed = true;
			try
			{
				// Set before the branches, so only an unmatched final else turns the result false.
				predicateCompleted = true;
				if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank) {
					T_C_25 = 5;
				}
				else if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoTankForOres) {
					T_C_25 = 5;
				}
				else if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHoldForBulkCargo && isLowerPartOfHold == true) {
					T_C_25 = 5;
				}
				else if (compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHoldForBulkCargo && isLowerPartOfHold == false) {
					T_C_25 = 2;
				}
				else if (!(compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank || compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoTankForOres || compartmentType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHoldForBulkCargo)) {
					T_C_25 = 0.0;
				}
				else {
					predicateCompleted = false;
				}
			}
			catch (System.Exception ex)
			{
				// The exception is logged and not rethrown. The result then comes from
				// predicateCompleted as it stood when the exception was raised.
				this._PreActionExceptionLog((System.Exception)ex);
			}
			result = predicateCompleted;
			if (result)
			{
				if (predicateFrameActive)
				{
					this._TrueLog();
				}
			}
			else if (!result)
			{
				if (predicateFrameActive)
				{
					this._FalseLog();
				}
				result = false;
			}
			if (predicateFrameActive)
			{
				// Runs on both outcomes, so a false result logs the zero defaults.
				this.rts.ExitPredicate(new string[] { "T_C_25" }, new object[] { T_C_25 });
			}
			return result;
		}
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		/// <summary>
		/// Each odd LC from 1 to 21 negates every coefficient of the even LC before it. Editing one
		/// case without its partner breaks that pairing. LC -1 returns true with all zeros, and any
		/// other LC returns false with all zeros.
		/// </summary>
		public bool LCF_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP) {
			bool result = false;
			if (this.rts!=null) { bool isExhaustive = this.rts.ExhaustiveEvaluation; }
			bool predicateFrameActive = this.rts!=null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExplainedPath;
			if (predicateFrameActive)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT" }, new object[] { LC, flp, flp_OST, flp_OSA, fT });
			}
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
			bool predicateCompleted = false;
			LCF_OK_Tablerule_Executed = true;
			try
			{
				predicateCompleted = true;
				if (LC == 0) {
					CWV = -1.0;
					CQW = -1.0 * flp;
					CWH = 0.0;
					CWT = 0.0;
					// With fT = 1 this gives 0.1, and CZH below gives 0.35. The coefficients that
					// depend on fT are linear in it.
					CXS = 0.3 - 0.2*fT;
					CXP = -0.7;
					CXG = 0.6;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.5*fT - 0.15;
					CZR = 0.0;
					CZP = -0.7;
				}
				else if (LC == 1) {
					CWV = 1.0;
					CQW = 1.0 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.2 * fT - 0.3;
					CXP = 0.7;
					CXG = -0.6;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.15 - 0.5 * fT;
					CZR = 0.0;
					CZP = 0.7;
				}
				else if (LC == 2) {
					CWV = -0.7;
					CQW = -0.6 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.2;
					CXP = -1.0;
					CXG = 0.4 * fT + 0.4;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.4;
					CZR = 0.0;
					CZP = -1.0;
				}
				else if (LC == 3) {
					CWV = 0.7;
					CQW = 0.6 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = -0.2;
					CXP = 1.0;
					CXG = -0.4 * fT - 0.4;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = -0.4;
					CZR = 0.0;
					CZP = 1.0;
				}
				else if (LC == 4) {
					CWV = -0.4 * fT - 0.6;
					CQW = -1.0 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.2 - 0.4 * fT;
					CXP = 0.15;
					CXG = -0.2;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.0;
					CZR = 0.0;
					CZP = 0.15;
				}
				else if (LC == 5) {
					CWV = 0.4 * fT + 0.6;
					CQW = 1.0 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.4 * fT - 0.2;
					CXP = -0.15;
					CXG = 0.2;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.0;
					CZR = 0.0;
					CZP = -0.15;
				}
				else if (LC == 6) {
					CWV = 0.1 - 0.2 * fT;
					// CQW carries the same fT factor as CWV, scaled by flp. For example, fT = 1
					// gives CWV = -0.1 and CQW = -0.1 * flp.
					CQW = (0.1 - 0.2 * fT) * flp;
					CWH = 1.2 - 1.1 * fT;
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
				else if (LC == 7) {
					CWV = 0.2 * fT - 0.1;
					CQW = (0.2 * fT - 0.1) * flp;
					CWH = 1.1 * fT - 1.2;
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
				else if (LC == 8) {
					CWV = 0.1 - 0.2 * fT;
					CQW = (0.1 - 0.2 * fT) * flp;
					CWH = 1.1 * fT - 1.2;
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
				else if (LC == 9) {
					CWV = 0.2 * fT - 0.1;
					CQW = (0.2 * fT - 0.1) * flp;
					CWH = 1.2 - 1.1 * fT;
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
				else if (LC == 10) {
					CWV = 0.3 - 0.8 * fT;
					CQW = (0.3 - 0.8 * fT) * flp;
					CWH = 0.7 - 0.7 * fT;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.1 - 0.3 * fT;
					CXG = 0.3 * fT - 0.1;
					CYS = -0.9;
					CYR = 0.3;
					CYG = -0.2;
					CZH = 1.0;
					CZR = 0.3;
					CZP = 0.1 - 0.3 * fT;
				}
				else if (LC == 11) {
					CWV = 0.8 * fT - 0.3;
					CQW = (0.8 * fT - 0.3) * flp;
					CWH = 0.7 * fT - 0.7;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.3 * fT - 0.1;
					CXG = 0.1 - 0.3 * fT;
					CYS = 0.9;
					CYR = -0.3;
					CYG = 0.2;
					CZH = -1.0;
					CZR = -0.3;
					CZP = 0.3 * fT - 0.1;
				}
				else if (LC == 12) {
					CWV = 0.3 - 0.8 * fT;
					CQW = (0.3 - 0.8 * fT) * flp;
					CWH = 0.7 * fT - 0.7;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.1 - 0.3 * fT;
					CXG = 0.3 * fT - 0.1;
					CYS = 0.9;
					CYR = -0.3;
					CYG = 0.2;
					CZH = 1.0;
					CZR = -0.3;
					CZP = 0.1 - 0.3 * fT;
				}
				else if (LC == 13) {
					CWV = 0.8 * fT - 0.3;
					CQW = (0.8 * fT - 0.3) * flp;
					CWH = 0.7 - 0.7 * fT;
					CWT = 0.0;
					CXS = 0.0;
					CXP = 0.3 * fT - 0.1;
					CXG = 0.1 - 0.3 * fT;
					CYS = -0.9;
					CYR = 0.3;
					CYG = -0.2;
					CZH = -1.0;
					CZR = 0.3;
					CZP = 0.3 * fT - 0.1;
				}
				else if (LC == 14) {
					CWV = -0.3 - 0.2 * fT;
					CQW = (-0.35 - 0.2 * fT) * flp;
					CWH = -0.9;
					// flp_OST is read only in LC 14 to 17 and flp_OSA only in LC 18 to 21.
					// Everywhere else CWT stays 0.
					CWT = -flp_OST;
					CXS = 0.1 * fT - 0.15;
					CXP = 0.7 - 0.3 * fT;
					CXG = 0.2 * fT - 0.45;
					CYS = 0.0;
					CYR = 0.4 * fT - 0.25;
					CYG = 0.1 - 0.2 * fT;
					CZH = 0.2 * fT - 0.05;
					CZR = 0.4 * fT - 0.25;
					CZP = 0.7 - 0.3 * fT;
				}
				else if (LC == 15) {
					CWV = 0.3 + 0.2 * fT;
					CQW = (0.35 + 0.2 * fT) * flp;
					CWH = 0.9;
					CWT = flp_OST;
					CXS = 0.15 - 0.1 * fT;
					CXP = 0.3 * fT - 0.7;
					CXG = 0.45 - 0.2 * fT;
					CYS = 0.0;
					CYR = 0.25 - 0.4 * fT;
					CYG = 0.2 * fT - 0.1;
					CZH = 0.05 - 0.2 * fT;
					CZR = 0.25 - 0.4 * fT;
					CZP = 0.3 * fT - 0.7;
				}
				else if (LC == 16) {
					CWV = -0.3 - 0.2 * fT;
					CQW = (-0.35 - 0.2 * fT) * flp;
					CWH = 0.9;
					CWT = flp_OST;
					CXS = 0.1 * fT - 0.15;
					CXP = 0.7 - 0.3 * fT;
					CXG = 0.2 * fT - 0.45;
					CYS = 0.0;
					CYR = 0.25 - 0.4 * fT;
					CYG = 0.2 * fT - 0.1;
					CZH = 0.2 * fT - 0.05;
					CZR = 0.25 - 0.4 * fT;
					CZP = 0.7 - 0.3 * fT;
				}
				else if (LC == 17) {
					CWV = 0.3 + 0.2 * fT;
					CQW = (0.35 + 0.2 * fT) * flp;
					CWH = -0.9;
					CWT = -flp_OST;
					CXS = 0.15 - 0.1 * fT;
					CXP = 0.3 * fT - 0.7;
					CXG = 0.45 - 0.2 * fT;
					CYS = 0.0;
					CYR = 0.4 * fT - 0.25;
					CYG = 0.1 - 0.2 * fT;
					CZH = 0.05 - 0.2 * fT;
					CZR = 0.4 * fT - 0.25;
					CZP = 0.3 * fT - 0.7;
				}
				else if (LC == 18) {
					CWV = 0.75 - 0.5 * fT;
					CQW = (0.6 - 0.4 * fT) * flp;
					CWH = 0.55 + 0.2 * fT;
					CWT = -flp_OSA;
					CXS = 0.1 * fT - 0.45;
					CXP = 1.0;
					CXG = -1.0;
					CYS = -0.2 - 0.1 * fT;
					CYR = 0.3 - 0.2 * fT;
					CYG = 0.1 * fT - 0.2;
					CZH = -0.2 * fT;
					CZR = 0.3 - 0.2 * fT;
					CZP = 1.0;
				}
				else if (LC == 19) {
					CWV = -0.75 + 0.5 * fT;
					CQW = (-0.6 + 0.4 * fT) * flp;
					CWH = -0.55 - 0.2 * fT;
					CWT = flp_OSA;
					CXS = 0.45 - 0.1 * fT;
					CXP = -1.0;
					CXG = 1.0;
					CYS = 0.2 + 0.1 * fT;
					CYR = 0.2 * fT - 0.3;
					CYG = 0.2 - 0.1 * fT;
					CZH = 0.2 * fT;
					CZR = 0.2 * fT - 0.3;
					CZP = -1.0;
				}
				else if (LC == 20) {
					CWV = 0.75 - 0.5 * fT;
					CQW = (0.6 - 0.4 * fT) * flp;
					CWH = -0.55 - 0.2 * fT;
					CWT = flp_OSA;
					CXS = -0.45 + 0.1 * fT;
					CXP = 1.0;
					CXG = -1.0;
					CYS = 0.2 + 0.1 * fT;
					CYR = 0.2 * fT - 0.3;
					CYG = 0.2 - 0.1 * fT;
					CZH = -0.2 * fT;
					CZR = 0.2 * fT - 0.3;
					CZP = 1.0;
				}
				else if (LC == 21) {
					CWV = -0.75 + 0.5 * fT;
					CQW = (-0.6 + 0.4 * fT) * flp;
					CWH = 0.55 + 0.2 * fT;
					CWT = -flp_OSA;
					CXS = 0.45 - 0.1 * fT;
					CXP = -1.0;
					CXG = 1.0;
					CYS = -0.2 - 0.1 * fT;
					CYR = 0.3 - 0.2 * fT;
					CYG = 0.1 * fT - 0.2;
					CZH = 0.2 * fT;
					CZR = 0.3 - 0.2 * fT;
					CZP = -1.0;
				}
				else if (LC == -1) {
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
				else {
					predicateCompleted = false;
				}
			}
			catch (System.Exception ex)
			{
				this._PreActionExceptionLog((System.Exception)ex);
			}
			result = predicateCompleted;
			if (result)
			{
				if (predicateFrameActive)
				{
					this._TrueLog();
				}
			}
			else if (!result)
			{
				if (predicateFrameActive)
				{
					this._FalseLog();
				}
				result = false;
			}
			if (predicateFrameActive)
			{
				// The names must match the values position by position. Adding a coefficient means
				// extending both arrays.
				this.rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
			}
			return result;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		/// <summary>
		/// Covers LC 0, 1, 4 to 17 and -1. LC 2, 3 and 18 to 21 fall to the final else and return
		/// false with zero outputs. The odd-negates-even pairing holds here as well.
		/// </summary>
		public bool LCFFatigue_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP) {
			bool result = false;
			if (this.rts!=null) { bool isExhaustive = this.rts.ExhaustiveEvaluation; }
			bool predicateFrameActive = this.rts!=null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExplainedPath;
			if (predicateFrameActive)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "fT" }, new object[] { LC, flp, flp_OST, fT });
			}
			// The outputs are zeroed before the branches, so a false result or an unmatched LC
			// always exits with zeros.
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
			bool predicateCompleted = false;
			LCFFatigue_OK_Tablerule_Executed = true;
			try
			{
				predicateCompleted = true;
				if (LC == 0) {
					CWV = -1.0;
					CQW = -1.0 * flp;
					CWH = 0.0;
					CWT = 0.0;
					CXS = 0.3 - 0.2*fT;
					CXP = -0.9;
					CXG = 0.4*fT + 0.4;
					CYS = 0.0;
					CYR = 0.0;
					CYG = 0.0;
					CZH = 0.8*fT - 0.15;
					CZR = 0.0;
					CZP = -0.9;
				}
				else if (LC == 1) {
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
				else if (LC == 4) {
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
				else if (LC == 5) {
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
				else if (LC == 6) {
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
				else if (LC == 7) {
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
				else if (LC == 8) {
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
				else if (LC == 9) {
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
				else if (LC == 10) {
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
				else if (LC == 11) {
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
				else if (LC == 12) {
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
				else if (LC == 13) {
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
				else if (LC == 14) {
					CWV = -0.4;
					CQW = -0.4 * flp;
					CWH = -0.9;
					CWT = -flp_OST;
					CXS = -0.25 + 0.2 * fT;
					CXP = 0.4 - 0.2 * fT;
					CXG = -0.4 + 0.2 * fT;
					CYS = 0.0;
					CYR = -0.4+0.6*fT;
					CYG = 0.2 - 0.3 * fT;
					CZH = -0.05;
					CZR = -0.4 + 0.6 * fT;
					CZP = 0.4 - 0.2 * fT;
				}
				else if (LC == 15) {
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
				else if (LC == 16) {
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
				else if (LC == 17) {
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
				else if (LC == -1) {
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
				else {
					predicateCompleted = false;
				}
			}
			catch (System.Exception ex)
			{
				this._PreActionExceptionLog((System.Exception)ex);
			}
			result = predicateCompleted;
			if (result)
			{
				if (predicateFrameActive)
				{
					this._TrueLog();
				}
			}
			else if (!result)
			{
				if (predicateFrameActive)
				{
					this._FalseLog();
				}
				result = false;
			}
			if (predicateFrameActive)
			{
				this.rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
			}
			return result;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		/// <summary>
		/// Returns b, which equals 1 at x/L = 0.45 and grows with the square of the distance from
		/// it. Points at or above 0.45 get a weight of 1.5.
		/// </summary>
		public bool CoefficientbOfCh4Sc5_OK(double x, double L, double Cb, out double b) {
			bool result = false;
			if (this.rts!=null) { bool isExhaustive = this.rts.ExhaustiveEvaluation; }
			bool predicateFrameActive = this.rts!=null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExplainedPath;
			if (predicateFrameActive)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "x", "L", "Cb" }, new object[] { x, L, Cb });
			}
			b = 0.0;
			bool predicateCompleted = false;
			CoefficientbOfCh4Sc5_OK_Tablerule_Executed = true;
			try
			{
				predicateCompleted = true;
				if (x / L < 0.45)
				{
					// With Cb = 0.8, x/L = 0.05 gives 1 + (-0.4 / 1.0)^2 = 1.16, and x/L = 0.85
					// gives 1 + 1.5 * 0.16 = 1.24. Cb = -0.2 divides by zero, which yields
					// infinity or NaN in double arithmetic.
					b = 1.0 + System.Math.Pow((x/L-0.45)/ (Cb+0.2),2);
				}
				else if (x / L >= 0.45)
				{
					b = 1.0 + 1.5*System.Math.Pow((x/L-0.45)/(Cb+0.2),2);
				}
				else
				{
					// Reached only for a NaN ratio. Double division by zero does not throw, so
					// this is the only way the table reports false.
					predicateCompleted = false;
				}
			}
			catch (System.Exception ex)
			{
				this._PreActionExceptionLog((System.Exception)ex);
			}
			result = predicateCompleted;
			if (result)
			{
				if (predicateFrameActive)
				{
					this._TrueLog();
				}
			}
			else if (!result)
			{
				if (predicateFrameActive)
				{
					this._FalseLog();
				}
				result = false;
			}
			if (predicateFrameActive)
			{
				this.rts.ExitPredicate(new string[] { "b" }, new object[] { b });
			}
			return result;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		/// <summary>
		/// Returns cf, which is 1 from x/L = 0.2 onward and rises linearly toward the low end, with
		/// x/L held at no less than 0.1. The two parts meet at 0.2, so cf is continuous there.
		/// </summary>
		public bool DistributionFactorCF_OK(double x, double L, double Cb, out double cf) {
			bool result = false;
			if (this.rts!=null) { bool isExhaustive = this.rts.ExhaustiveEvaluation; }
			bool predicateFrameActive = this.rts!=null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExplainedPath;
			if (predicateFrameActive)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "x", "L", "Cb" }, new object[] { x, L, Cb });
			}
			cf = 0.0;
			bool predicateCompleted = false;
			DistributionFactorCF_OK_Tablerule_Executed = true;
			try
			{
				predicateCompleted = true;
				if (x/L<0.2)
				{
					// With Cb = 0.8, x/L = 0.15 gives 1 + 6.25 * 0.05 = 1.3125. Any x/L at or
					// below 0.1 gives 1 + 0.5 / Cb = 1.625. Cb = 0 yields infinity rather than an
					// exception, because this is double arithmetic.
					cf = 1.0 + 5.0 / Cb *(0.2-System.Math.Max(x/L,0.1));
				}
				else if (x/L>=0.2)
				{
					cf = 1.0;
				}
				else
				{
					// Reached only when x/L is NaN, for example x = 0 with L = 0. Both comparisons
					// above are then false, so the table returns false with cf = 0.
					predicateCompleted = false;
				}
			}
			catch (System.Exception ex)
			{
				this._PreActionExceptionLog((System.Exception)ex);
			}
			result = predicateCompleted;
			if (result)
			{
				if (predicateFrameActive)
				{
					this._TrueLog();
				}
			}
			else if (!result)
			{
				if (predicateFrameActive)
				{
					this._FalseLog();
				}
				result = false;
			}
			if (predicateFrameActive)
			{
				this.rts.ExitPredicate(new string[] { "cf" }, new object[] { cf });
			}
			return result;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		/// <summary>
		/// Defined only for LC 10 to 13. The sign of y swaps which formula a pair uses, so LC 10/11
		/// with y &gt;= 0 match LC 12/13 with y &lt; 0. y = 0 counts as the y &gt;= 0 side.
		/// </summary>
		private bool fyz_BSP_OK(int LC, double y, double z, double Tlc, double fyb1, out double fyz) {
			bool result = false;
			if (this.rts!=null) { bool isExhaustive = this.rts.ExhaustiveEvaluation; }
			bool predicateFrameActive = this.rts!=null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExplainedPath;
			if (predicateFrameActive)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb1" }, new object[] { LC, y, z, Tlc, fyb1 });
			}
			fyz = 0.0;
			bool predicateCompleted = false;
			Fyz_BSP_OK_Tablerule_Executed = true;
			try
			{
				predicateCompleted = true;
				if(y>=0)
				{
					if (LC==10||LC==11)
					{
						// With z = Tlc and fyb1 = 0, this form gives 2.5 and the other gives 2/3 +
						// 0.5, about 1.167.
						fyz = 2.0*z/Tlc+2.5*fyb1+0.5;
					}
					else if (LC == 12||LC==13)
					{
						fyz = 2.0/3.0*z/Tlc+0.5*fyb1+0.5;
					}
					else
					{
						predicateCompleted = false;
					}
				}
				else if(y<0)
				{
					if (LC == 10 || LC == 11)
					{
						fyz = 2.0/3.0 * z / Tlc + 0.5 * fyb1 + 0.5;
					}
					else if (LC == 12 || LC == 13)
					{
						fyz = 2.0 * z / Tlc + 2.5 * fyb1 + 0.5;
					}
					else
					{
						predicateCompleted = false;
					}
				}
				else
				{
					// Reached only when y is NaN.
					predicateCompleted = false;
				}
			}
			catch (System.Exception ex)
			{
				this._PreActionExceptionLog((System.Exception)ex);
			}
			result = predicateCompleted;
			if (result)
			{
				if (predicateFrameActive)
				{
					this._TrueLog();
				}
			}
			else if (!result)
			{
				if (predicateFrameActive)
				{
					this._FalseLog();
				}
				result = false;
			}
			if (predicateFrameActive)
			{
				this.rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
			}
			return result;
		}
#endif
	}
}
