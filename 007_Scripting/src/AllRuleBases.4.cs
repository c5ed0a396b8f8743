#pragma warning disable CS0105

using GALDALOR.BRIX.Rules.Runtime;


#if NET_LF
	using _Double = GALDALOR.BRIX.Rules.Kernel.DoubleWithDimension;
	#if BRIX
		using GALDALOR.Brix.Units;
	#endif
#else
	using _Double = System.Double;
#endif

using System;
using System.Linq;
using System.Reflection;
#if BRIX
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Kernel;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Units;
#endif

#pragma warning restore CS0105
namespace Scripting
{
	public partial class AllRuleBases
	{
		public bool Psea_Pt3_Ch1_Sc3_351_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, int TierFront, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double alpha_tier, double xR, double z, out double h0, out double Pmin, out double Psea)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "TierFront", "prLocalScantling", "alpha_tier", "xR", "z" },
				new Object[] { shipHM, TierFront, prLocalScantling, alpha_tier, xR, z });

			h0 = 0;
			Pmin = 0;
			Psea = 0;
			double B_ = 0;
			double C_ = 0;
			double draft_ = 0;
			double D_ = 0;
			double L_ = 0;
			double ks = 0;
			double depth_ = 0;
			double D_10 = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Psea_Pt3_Ch1_Sc3_351_OK_Executed = true;
			try
			{
				draft_ = (Double)shipHM.MainDimensions.T;
				L_ = (Double)shipHM.MainDimensions.L;
				depth_ = (Double)shipHM.MainDimensions.D;
				D_10 = 0.5;
				z = z / 1000;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out C_)
			    && a_factor_Pt3_Ch1_Sc3_351_OK(shipHM, prLocalScantling, TierFront, z, out D_)
			    && Cb_OK(shipHM, out B_)
			    && h0_from_WL_to_loadpoint(shipHM, z, out h0)
			    && ks_factor_Pt3_Ch1_Sc3_351_OK(shipHM, xR, out ks)
			    && min_sea_pressure_Pt3_Ch1_Sc3_351_OK(shipHM, prLocalScantling, TierFront, alpha_tier, z, out Pmin);
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					if ((shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS))
					{
						if (xR <= (0.5 * L_))
						{
							D_ = 1.25;
						}
						else if (xR > L_)
						{
							D_ = 2;
						}
						else
						{
							D_ = (1.5 * (xR / L_)) + 0.5;
						}

						if (prLocalScantling.IsWeatherDeck || prLocalScantling.IsDeckhouseTop || prLocalScantling.IsSuperstructureTop || prLocalScantling.IsPoopDeck || prLocalScantling.IsForcastleDeck || prLocalScantling.IsDeckForCargo || prLocalScantling.IsStrengthDeck)
						{
							if (z > (D_10 + depth_) || z < (depth_ - D_10))
							{
								Pmin = 5;
							}
							if (z >= (depth_))
							{
								D_ = 1;
							}
						}
						else if (prLocalScantling.IsSide || prLocalScantling.IsSuperstructureSide || prLocalScantling.IsSheerStrake)
						{
							Pmin = 10;
						}
						if (prLocalScantling.IsWeatherDeck || prLocalScantling.IsPoopDeck || prLocalScantling.IsForcastleDeck || prLocalScantling.IsDeckForCargo || prLocalScantling.IsStrengthDeck)
						{
							if (z <= (D_10 + depth_) && z >= (depth_ - D_10))
							{
								Pmin = 7.5;
							}
						}

						if ((TierFront == 1) && (prLocalScantling.IsDeckhouseFrontBulkhead || prLocalScantling.IsSuperstructureFrontBulkhead))
						{
							D_ = 3;
						}
						else if ((TierFront != 1) && (prLocalScantling.IsDeckhouseFrontBulkhead || prLocalScantling.IsSuperstructureFrontBulkhead))
						{
							D_ = 2.3;
						}
						else if (prLocalScantling.IsDeckhouseSide || prLocalScantling.IsSuperstructureSide || prLocalScantling.IsDeckhouseEndBulkhead || prLocalScantling.IsSuperstructureEndBulkhead)
						{
							D_ = 1.5;
						}
					}
					if (z <= draft_)
					{
						Psea = D_ * ((10 * h0) + ((ks - (1.5 * h0 / draft_)) * C_));
					}
					else if (z > draft_)
					{
						Psea = D_ * ks * (C_ - (0.67 * h0));
					}
					if (Psea < Pmin)
					{
						Psea = Pmin;
					}
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "h0", "Pmin", "Psea" }, new Object[] { h0, Pmin, Psea });
			return b;
		}
		
#if HSLC_TABLES // 007's HSLC form: its tables on HSLC locations and service codes are in no part; the HSLC build keeps 004's
		public bool a_factor_Pt3_Ch1_Sc3_351_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, int TierFront, double z, out double a)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "TierFront", "z" },
				new Object[] { shipHM, prLocalScantling, TierFront, z });

			a = 0;
			RuleInterfaces.HSLC.EnumPlateLocation Location = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed = true;
			b =
				Location_a_and_min_sea_pressure_factor_OK(shipHM, prLocalScantling, z, out Location)
				&& Get_a_factorsTable(Location, TierFront, out a);
			if (b)
			{
				if (dbg) this._TrueLog();
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "a" }, new Object[] { a });
			return b;
		}
#endif
		
		public bool ks_factor_Pt3_Ch1_Sc3_351_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double ks)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "xR" }, 
				new Object[] { shipHM, xR });

			ks = 0;
			double L_ = 0;
			double B_ = 0;

			double c0 = 0;
			double c1 = 0;
			double c2 = 0;
			double c3 = 0;
			double d0 = 0;
			double d1 = 0;
			double d2 = 0;
			double d3 = 0;
			double d4 = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Ks_Factor_Pt3_Ch1_Sc3_351_OK_Executed = true;
			try
			{
				L_ = (Double)shipHM.MainDimensions.L;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b = Cb_OK(shipHM, out B_);
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					if ((xR / L_) > 0.5
					    && (xR / L_) < 1)
					{ 
						d0 = 5 + (5 * (xR / L_));
						d1 = 4 + (7 * (xR / L_));
						d2 = 2.5 + (10 * (xR / L_));
						d3 = 0.5 + (14 * (xR / L_));
						d4 = -1.5 + (18 * (xR / L_));

						if ((B_ > 0.3) && (B_ <= 0.35))
						{
							c1 = 0.3;
							c2 = 0.35;
							c0 = d3;
							c3 = d4;
						}
						else if ((B_ > 0.35) && (B_ <= 0.4))
						{ 
							c1 = 0.35;
							c2 = 0.4;
							c0 = d2;
							c3 = d3;
						}
						else if ((B_ > 0.4) && (B_ <= 0.45))
						{ 
							c1 = 0.4;
							c2 = 0.45;
							c0 = d1;
							c3 = d2;
						}
						else if ((B_ > 0.45) && (B_ < 0.5))
						{ 
							c1 = 0.45;
							c2 = 0.5;
							c0 = d0;
							c3 = d1;
						}

						ks = c0 + ((B_ - c2) * (c3 - c0) / (c1 - c2));
						if (B_ <= 0.3)
						{
							ks = d4;
						}
						else if (B_ >= 0.5)
						{
							ks = d0;
						}
					}
					else if ((xR / L_) <= 0.5)
					{
						ks = 7.5;
					}
					else
					{
						ks = 5 / B_;
					}
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "ks" }, new Object[] { ks });
			return b;
		}
		
		public bool Pbhd_Pt3_Ch1_Sec3_353_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData compData, GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad compLoad, double yl, double zl, bool isWatertight, out double Pbhd)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "compData", "compLoad", "yl", "zl", "isWatertight" }, 
				new Object[] { shipHM, prLocalScantling, compData, compLoad, yl, zl, isWatertight });

			Pbhd = 0;
			double h_b = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Pbhd_Pt3_Ch1_Sec3_353_OK_Executed = true;

			b = h_b_HSLC_OK(shipHM, compData, compLoad, yl, zl, out h_b);
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					if (IsSegmentWatertight_OK(isWatertight))
					{
						Pbhd = Math.Max(10 * h_b, 0);
					}
					else
					{
						Pbhd = 0;
					}
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "Pbhd" }, new Object[] { Pbhd });
			return b;
		}
		
		public bool Ptank_Pt3_Ch1_Sec3_362_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad compartmentLoad, GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData compartmentData, double xR, double z, out double Ptank)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartmentLoad", "compartmentData", "xR", "z" }, 
				new Object[] { shipHM, compartmentLoad, compartmentData, xR, z });

			Ptank = 0;
			double h_p = 0;
			double h_s = 0;
			double rho_l = 0;

			double L_ = 0;
			double av = 0;

			double g = 9.81;	//(m/s^2)
			double s = 0;
			double p = 0;
			double l = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Ptank_Pt3_Ch1_Sec3_362_OK_Executed = true;
			try
			{
				L_ = (Double)shipHM.MainDimensions.L;
				rho_l = 1.025;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b = h_s_OK(compartmentLoad, z, out h_s)
			    && h_p_OK(compartmentData, z, out h_p)
			    && av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out av);
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					s = rho_l * (g + 0.5 * av) * h_s;
					p = 0.67 * rho_l * g * h_p;
					if (L_ <= 50)
					{
						l = rho_l * g * h_s + 10;
					}
					else
					{
						l = rho_l * g * h_s + 0.3 * L_ - 5;
					}

					Ptank = Math.Max(s, Math.Max(p, l));
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "Ptank" }, new Object[] { Ptank });
			return b;
		}
		
#if HSLC_TABLES // 007's HSLC form: its tables on HSLC locations and service codes are in no part; the HSLC build keeps 004's
		public bool Pmin_Pt3_Ch1_Sc3_351_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, int TierFront, double z, double alpha_tier, out double Pmin)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "TierFront", "z", "alpha_tier" }, 
				new Object[] { shipHM, prLocalScantling, TierFront, z, alpha_tier });

			Pmin = 0;
			double L_ = 0;
			double draft = 0;
			RuleInterfaces.HSLC.EnumPlateLocation Location = 0;
			GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes hSLCRestrictedServiceTypeapplRules = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Pmin_Pt3_Ch1_Sc3_351_OK_Executed = true;
			try
			{
				L_ = (Double)shipHM.MainDimensions.L;
				draft = (Double)shipHM.MainDimensions.T;
				hSLCRestrictedServiceTypeapplRules = shipHM.ApplicableRules.HSLCServiceCode;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b =
				Location_a_and_min_sea_pressure_factor_OK(shipHM, prLocalScantling, z, out Location)
				&& Get_minSeaPressureTable(Location, TierFront, hSLCRestrictedServiceTypeapplRules, alpha_tier, L_, out Pmin);
			if (b)
			{
				if (dbg) this._TrueLog();
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "Pmin" }, new Object[] { Pmin });
			return b;
		}
#endif
		
		public bool Pwash_Pt3_Ch1_Sec3_362_OK(double lt, out double Pwash)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "lt" }, 
				new Object[] { lt });

			Pwash = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Pwash_Pt3_Ch1_Sec3_363_OK_Executed = true;
			b = true;
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					Pwash = 3.5 * lt;
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "Pwash" }, new Object[] { Pwash });
			return b;
		}
		
		public bool Pdeck_Pt3_Ch1_Sc3_371_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double xR, out double q, out double Pdeck)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "xR" }, 
				new Object[] { shipHM, prLocalScantling, xR });

			q = 0;
			Pdeck = 0;

			double g = 0;
			double av = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed = true;
			try
			{
				g = 9.81;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b = av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out av);
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					if (prLocalScantling.IsDeckForCargo)
					{
						q = 1;
					}
					else
					{
						q = 0.25;
					}

					Pdeck = q * (g + 0.5 * av);
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "q", "Pdeck" }, new Object[] { q, Pdeck });
			return b;
		}
		
		public bool maxPressureAndIndexAndRulePressureCode_OK(ListDouble pressureList, ListInt indexList, ListString rulePressureCodeList, out double maxPressure, out int index, out String rulePressureCode)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "pressureList", "indexList", "rulePressureCodeList" }, 
				new Object[] { pressureList, indexList, rulePressureCodeList });

			maxPressure = 0;
			index = 0;
			rulePressureCode = null;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_MaxPressureAndIndexAndRulePressureCode_OK_Executed = true;
			b = true;
			if (b)
			{
				if (dbg) this._TrueLog();
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}

			if (dbg) this.rts.ExitPredicate(new string[] { "maxPressure", "index", "rulePressureCode" }, new Object[] { maxPressure, index, rulePressureCode });
			return b;
		}
		
		public bool DesignLoadSet_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum scenario, bool externalPressureOtherSide, GALDALOR.Nauticus.Hull.Model.Ship shipHM, out String designLoadSet)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadType", "compType", "condition", "scenario", "externalPressureOtherSide", "shipHM" }, 
				new Object[] { loadType, compType, condition, scenario, externalPressureOtherSide, shipHM });

			designLoadSet = null;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_DesignLoadSet_OKDesignLoadSet_Executed = true;
			try
			{
				designLoadSet = "-";
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b = true;
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					if (scenario == GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.CTMeasurement)
					{
						designLoadSet = "SLH-1";
					}
					else if (loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.WaterEnum)
					{
						if (scenario == GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.DamageMaxWaterlevel)
						{
							designLoadSet = "WB-1";
						}
					}
					else if (loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.FD_DeckCargo)
					{
						designLoadSet = "FD-1";
					}
					else if (loadType != GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.NONE)
					{
						if (scenario == GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.DamageMaxWaterlevel)
						{
							designLoadSet = "TK-1";
						}
					}
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}

			if (dbg) this.rts.ExitPredicate(new string[] { "designLoadSet" }, new Object[] { designLoadSet });
			return b;
		}
		
#if HSLC_TABLES // 007's HSLC form: its tables on HSLC locations and service codes are in no part; the HSLC build keeps 004's
		public bool min_sea_pressure_Pt3_Ch1_Sc3_351_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, int TierFront, double alpha_tier, double z, out double Pmin)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "TierFront", "alpha_tier", "z" }, 
				new Object[] { shipHM, prLocalScantling, TierFront, alpha_tier, z });

			Pmin = 0;
			double L_ = 0;
			RuleInterfaces.HSLC.EnumPlateLocation Location = 0;
			GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes hSLCRestrictedServiceTypeapplRules = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed = true;
			try
			{
				hSLCRestrictedServiceTypeapplRules = shipHM.ApplicableRules.HSLCServiceCode;
				L_ = (Double)shipHM.MainDimensions.L;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b =
				Location_a_and_min_sea_pressure_factor_OK(shipHM, prLocalScantling, z, out Location)
				&& Get_minSeaPressureTable(Location, TierFront, hSLCRestrictedServiceTypeapplRules, alpha_tier, L_, out Pmin);
			if (b)
			{
				if (dbg) this._TrueLog();
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}

			if (dbg) this.rts.ExitPredicate(new string[] { "Pmin" }, new Object[] { Pmin });
			return b;
		}
#endif
		
		public bool Pheavy_unit_Pt3_Ch1_Sc3_381_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double xR, double M, out double Pheavy)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "xR", "M" }, 
				new Object[] { shipHM, prLocalScantling, xR, M });

			Pheavy = 0;

			double g = 0;
			double av = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_381_OK_Executed = true;
			try
			{
				g = 9.81;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b = av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out av);
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					Pheavy = M * (g + 0.5 * av);
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}

			if (dbg) this.rts.ExitPredicate(new string[] { "Pheavy" }, new Object[] { Pheavy });
			return b;
		}
		
		public bool h_b_HSLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData compData, GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad compLoad, double y, double z, out double h_b)
		{
			bool b = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation) { }
			bool dbg = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (dbg) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "y", "z" }, 
				new Object[] { shipHM, compData, compLoad, y, z });

			h_b = 0;
			double depth = 0;
			double tanklevel = 0;
			double heelAngle = 0;
			HSLC_Pt3_Ch1_Sc3_DesignLoads_H_B_HSLC_OKPressureHeightInFloodedCondition_Executed = true;
			try
			{
				y = y / 1000;
				z = z / 1000;
			}
			catch (Exception PreActionException)
			{
				_PreActionExceptionLog(PreActionException);
			}

			b = true;
			if (b)
			{
				if (dbg) this._TrueLog();
				try
				{
					depth = (Double)shipHM.MainDimensions.D;
					tanklevel = (Double)compData.WaterlineHeightInDamagedCondition;
					if (tanklevel <= 0)
						tanklevel = shipHM.GeneralShipData.deepestEquilibriumWLDamaged;
					if (tanklevel < depth)
					{
						h_b = depth - z;
					}
					else
					{
						heelAngle = (Double)compLoad.LoadingCondition.HeelAngle * Math.PI / 180;
						h_b =
							Math.Max
							(depth - z, (Math.Abs(y) * Math.Sin(heelAngle)) + ((tanklevel - z) * Math.Cos(heelAngle)));
					}
				}
				catch (Exception TrueActionException)
				{
					_TrueActionExceptionLog(TrueActionException);
				}
			}
			else if (!b)
			{
				if (dbg) this._FalseLog();
				b = false;
			}
			if (dbg) this.rts.ExitPredicate(new string[] { "h_b" }, new Object[] { h_b });
			return b;
		}

	}
}
