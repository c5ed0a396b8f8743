namespace Scripting
{

	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
		public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;
		public bool F_bf_s_trvbhd_OK(double z_C, double z_F, double s_C, double rho_C, double rho, double K_C_f, double P_bf_s_LE, double h_DB, double h_LS, out double F_bf_s)
		{
			bool _RetVal = false;
			// ExhaustiveEvaluation is read but not used in this method's branches.
			bool ExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
			// Tracing runs only at the Production service level and never when rts is null. Every
			// method here follows this same entry, match and exit pattern.
			bool LogEnabled = null != this.rts && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Production;
			if (LogEnabled)
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "z_C", "z_F", "s_C", "rho_C", "rho", "K_C_f", "P_bf_s_LE", "h_DB", "h_LS" }, z_C, z_F, s_C, rho_C, rho, K_C_f, P_bf_s_LE, h_DB, h_LS);
			// Out values start at zero, so a failed match still hands back 0 rather than an
			// unassigned value.
			F_bf_s = 0;
			bool Matched = false;
			// The flag is set on every call, even when no row matches or an exception is caught.
			this.TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = true;
			try
			{
				// Matched is set before the branches, so if an exception is caught below, the
				// method still returns true with whatever F_bf_s held when the exception was
				// thrown.
				Matched = true;
				// Above z_F this uses rho_C scaled by K_C_f; below it uses rho without K_C_f. The
				// trapezoid height subtracts h_DB and h_LS from the lower of z_C and z_F. Example:
				// z_C=10, z_F=8, s_C=3, rho_C=1.025, K_C_f=1, P_bf_s_LE=0, h_DB=2, h_LS=1 gives
				// 1.025*9.81*4/2 = 20.11, plus 1.025*9.81*2/2*(8-2-1) = 50.27, times 3, so F_bf_s
				// ≈ 211.1.
				if (z_C > z_F)
					F_bf_s = s_C * ((rho_C * 9.81 * System.Math.Pow(z_C - z_F, 2) / 2 * K_C_f + (rho_C * 9.81 * (z_C - z_F) * K_C_f + P_bf_s_LE) / 2 * (z_F - h_DB - h_LS)));
				else if (z_F >= z_C)
					F_bf_s = s_C * ((rho * 9.81 * System.Math.Pow(z_F - z_C, 2) / 2 + (rho * 9.81 * (z_F - z_C) + P_bf_s_LE) / 2 * (z_C - h_DB - h_LS)));
				else
					Matched = false;
			  }
			catch (System.Exception _Exception)
			{
				_PreActionExceptionLog(_Exception);
			}
			_RetVal = Matched;
			if (_RetVal)
			{
				if (LogEnabled)
					_TrueLog();
			}
			else if (!_RetVal)
			{
				if (LogEnabled)
					_FalseLog();
				_RetVal = false;
			}
			if (LogEnabled)
				this.rts.ExitPredicate(new string[] { "F_bf_s" }, F_bf_s);
			return _RetVal;
		}
		public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;
		public bool F_R_trvbhd_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, double F_bf_s, double F_bs, out double F_R)
		{
			bool _RetVal = false;
			bool ExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
			bool LogEnabled = null != this.rts && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Production;
			if (LogEnabled)
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "condition", "F_bf_s", "F_bs" }, condition, F_bf_s, F_bs);
			F_R = 0;
			bool Matched = false;
			this.TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = true;
			try
			{
				Matched = true;
				// Only these two loading types are listed. Any other condition returns false with
				// F_R left at 0. Example: F_bf_s=1000 and F_bs=500 under UniformProcessLoad give
				// F_R = 1000 - 400 = 600.
				if (condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.UniformProcessLoad)
					F_R = F_bf_s - 0.8 * F_bs;
				else if (condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.FullBallast)
					F_R = F_bf_s;
				else
					Matched = false;
			  }
			catch (System.Exception _Exception)
			{
				_PreActionExceptionLog(_Exception);
			}
			_RetVal = Matched;
			if (_RetVal)
			{
				if (LogEnabled)
					_TrueLog();
			}
			else if (!_RetVal)
			{
				if (LogEnabled)
					_FalseLog();
				_RetVal = false;
			}
			if (LogEnabled)
				this.rts.ExitPredicate(new string[] { "F_R" }, F_R);
			return _RetVal;
		}
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = false;
		public bool z_ST_OK(double zBulkheadDeck, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
		{
			bool _RetVal = false;
			bool ExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
			bool LogEnabled = null != this.rts && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Production;
			if (LogEnabled)
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zBulkheadDeck", "compData", "pressureValveSettingS" }, zBulkheadDeck, compData, pressureValveSettingS);
			z_ST = 0;
			bool Matched = false;
			this.TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = true;
			try
			{
				Matched = true;
				// Branch order matters. Forward and aft tanks are caught here first, whatever
				// their type, so a ballast duct or CBMBoxKeel tank in those areas never reaches
				// the later rows. MaxZ is divided by 1000 while the other heights are used as
				// given. Example: MaxZ=15000, TopOfAirPipe=16 gives max(16, 17.4) = 17.4.
				if (compData.IsTank && (compData.VesselArea == GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Forward || compData.VesselArea == GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft))
					z_ST = System.Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4);
				else if (compData.IsTank && compData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHold && compData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHoldWithPlatformDeck && compData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CBMBoxKeel && compData.IsBallastDuct == false && compData.VesselArea != GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Forward && compData.VesselArea != GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft && compData.IsPressureValveEnabled == true)
					z_ST = System.Math.Max(System.Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4), compData.MaxZ / 1000 + 0.1 * pressureValveSettingS);
				else if (compData.IsTank && compData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHold && compData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHoldWithPlatformDeck && compData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CBMBoxKeel && compData.IsBallastDuct == false && compData.VesselArea != GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Forward && compData.VesselArea != GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft && compData.IsPressureValveEnabled == false)
					z_ST = System.Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4);
				else if (compData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHold || compData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHoldWithPlatformDeck)
					z_ST = System.Math.Max(compData.TopOfHatch, compData.MaxZ / 1000) + 0.9;
				else if (compData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CBMBoxKeel && compData.VesselArea != GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Forward)
					z_ST = compData.MaxZ / 1000;
				else if (compData.IsBallastDuct == true)
					z_ST = compData.OverpumpingPressure / 10;
				else
					Matched = false;
			  }
			catch (System.Exception _Exception)
			{
				_PreActionExceptionLog(_Exception);
			}
			_RetVal = Matched;
			if (_RetVal)
			{
				if (LogEnabled)
					_TrueLog();
			}
			else if (!_RetVal)
			{
				if (LogEnabled)
					_FalseLog();
				_RetVal = false;
			}
			if (LogEnabled)
				this.rts.ExitPredicate(new string[] { "z_ST" }, z_ST);
			return _RetVal;
		}
		public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = false;
		public bool PrimSupportMemberMinimumNetThickness_OK(RuleInterfaces.MELVENIX_RV5.EnumPSMLocation location, out double a_coef, out double b_coef)
		{
			bool _RetVal = false;
			bool ExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
			bool LogEnabled = null != this.rts && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Production;
			if (LogEnabled)
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "location" }, location);
			a_coef = 0;
			b_coef = 0;
			bool Matched = false;
			this.TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = true;
			try
			{
				Matched = true;
				// Each location maps to a fixed (a, b) pair, and a is 5 for every web row and 4.5
				// for every face row.
				if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WebInLowerTwoThirds || location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WebInUpperThird)
				{
					a_coef = 5;
					b_coef = 0.03;
				}
				else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WebForBeamsBetweenLowerAndMiddleThird)
				{
					a_coef = 5;
					b_coef = 0.017;
				}
				else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WebForBeamsBetweenMiddleAndUpperThird)
				{
					a_coef = 5;
					b_coef = 0.025;
				}
				else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WebForBeamsBetweenLowerAndUpperThird)
				{
					a_coef = 5;
					b_coef = 0.015;
				}
				else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.Face || location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.FaceAtSeaLevelPart)
				{
					a_coef = 4.5;
					b_coef = 0.015;
				}
				else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.FaceAboveTheDeck)
				{
					a_coef = 4.5;
					b_coef = 0.01;
				}
				else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.FaceBelowTheDeck)
				{
					a_coef = 4.5;
					b_coef = 0.01;
				}
				else
					Matched = false;
		    }
			catch (System.Exception _Exception)
			{
				_PreActionExceptionLog(_Exception);
			}
			_RetVal = Matched;
			if (_RetVal)
			{
				if (LogEnabled)
					_TrueLog();
			}
			else if (!_RetVal)
			{
				if (LogEnabled)
					_FalseLog();
				_RetVal = false;
			}
			if (LogEnabled)
				this.rts.ExitPredicate(new string[] { "a_coef", "b_coef" }, a_coef, b_coef);
			return _RetVal;
		}
		public bool TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed = false;
		public bool Get_tC1sideTableJan2018(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
		{
			bool _RetVal = false;
			bool ExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
			bool LogEnabled = null != this.rts && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Production;
			if (LogEnabled)
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck);
			tC1side = 0;
			bool Matched = false;
			this.TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed = true;
			try
			{
				Matched = true;
				// Rows are tested in order, so a type must appear in only one row, or the first
				// row wins.
				if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SingleSideSkinFP || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleSideSkinFP)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WaterBallast || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHoldWithPlatformDeck || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHold)
				{
					// For ballast and coffin holds, only the lower part depends on the IB3
					// notation. The upper part is always 0.5.
					if (isLowerPart && isIB3Notation)
						tC1side = 2.5;
					else if (isLowerPart && !isIB3Notation)
						tC1side = 1;
					else if (!isLowerPart)
						tC1side = 0.5;
					else
						Matched = false;
				}
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OilTank || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Holding || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DB_Double_Hull)
					tC1side = 0.5;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CrudeOilTank)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Accommodation || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Evaporator)
					tC1side = 0.5;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FreshWater || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wbt || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Garbage)
					tC1side = 0;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DummyFreeboard || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DummyFreeboardShigh || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DBBlockHullNonCargo || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DBBlockHullNonCargoShigh)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.AirPipe)
					tC1side = 0;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CBMBoxKeel)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PolymerRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.StoresPlumbingSystem || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PumpRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.StoreRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.EngineRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VoidSpace)
				{
					if (isUpperSurfaceOfDeck)
						tC1side = 0.5;
					else if (!isUpperSurfaceOfDeck)
						tC1side = 0;
					else
						Matched = false;
				}
				else
					Matched = false;
		    }
			catch (System.Exception _Exception)
			{
				_PreActionExceptionLog(_Exception);
			}
			_RetVal = Matched;
			if (_RetVal)
			{
				if (LogEnabled)
					_TrueLog();
			}
			else if (!_RetVal)
			{
				if (LogEnabled)
					_FalseLog();
				_RetVal = false;
			}
			if (LogEnabled)
				this.rts.ExitPredicate(new string[] { "tC1side" }, tC1side);
			return _RetVal;
		}
		public bool TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed = false;
		public bool Get_tC1sideTableJul2019(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
		{
			bool _RetVal = false;
			bool ExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
			bool LogEnabled = null != this.rts && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Production;
			if (LogEnabled)
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck);
			tC1side = 0;
			bool Matched = false;
			// This flag is separate from the other table's flag, so each flag records which table
			// was actually consulted.
			this.TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed = true;
			try
			{
				Matched = true;
				if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SingleSideSkinFP || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleSideSkinFP)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WaterBallast || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHoldWithPlatformDeck || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CoffinHold)
				{
					if (isLowerPart && isIB3Notation)
						tC1side = 2.5;
					else if (isLowerPart && !isIB3Notation)
						tC1side = 1;
					else if (!isLowerPart)
						tC1side = 0.5;
					else
						Matched = false;
				}
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OilTank || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Holding || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DB_Double_Hull)
					tC1side = 0.5;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CrudeOilTank)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Accommodation || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Evaporator)
					tC1side = 0.5;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FreshWater || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wbt || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Garbage)
					tC1side = 0;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DummyFreeboard || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DummyFreeboardShigh || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DBBlockHullNonCargo || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DBBlockHullNonCargoShigh)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.AirPipe)
					tC1side = 0;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CBMBoxKeel)
					tC1side = 1;
				else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PolymerRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.StoresPlumbingSystem || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PumpRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.StoreRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.EngineRoom || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VoidSpace)
				{
					if (isUpperSurfaceOfDeck)
						tC1side = 0.5;
					else if (!isUpperSurfaceOfDeck)
						tC1side = 0;
					else
						Matched = false;
				}
				else
					Matched = false;
		    }
			catch (System.Exception _Exception)
			{
				_PreActionExceptionLog(_Exception);
			}
			_RetVal = Matched;
			if (_RetVal)
			{
				if (LogEnabled)
					_TrueLog();
			}
			else if (!_RetVal)
			{
				if (LogEnabled)
					_FalseLog();
				_RetVal = false;
			}
			if (LogEnabled)
				this.rts.ExitPredicate(new string[] { "tC1side" }, tC1side);
			return _RetVal;
		}
#endif
	}
}
