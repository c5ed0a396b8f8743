namespace Scripting
{
	using System;

	public partial class AllRuleBases
	{

		// <summary>Rule: CopyPlateYieldingResultProperties</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.55.cs
		public  bool CopyPlateYieldingResultProperties(RuleInterfaces.MELVENIX_RV5.PlateYieldingResults plateYieldingResultFrom, RuleInterfaces.MELVENIX_RV5.PlateYieldingResults plateYieldingResultTo)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "plateYieldingResultFrom", "plateYieldingResultTo" }, new object[] { plateYieldingResultFrom, plateYieldingResultTo });
			}

			// The executed flag is set before any work, so it marks that the rule was entered, not
			// that the copy succeeded.
			this.UtilityMethodsPrescriptive_CopyPlateYieldingResultPropertiesCopyAllPlateYieldingResultProertiesFromOneObjectToAnother_Executed = true;
			try
			{
				// Fields are copied one by one. A null argument or a throwing property stops the
				// copy partway, leaving the target partly updated, and the rule still returns
				// true.
				plateYieldingResultTo.a_x = plateYieldingResultFrom.a_x;
				plateYieldingResultTo.a_y = plateYieldingResultFrom.a_y;
				plateYieldingResultTo.a_z = plateYieldingResultFrom.a_z;
				plateYieldingResultTo.alpha = plateYieldingResultFrom.alpha;
				plateYieldingResultTo.alpha_p = plateYieldingResultFrom.alpha_p;
				plateYieldingResultTo.beta = plateYieldingResultFrom.beta;
				plateYieldingResultTo.C_a = plateYieldingResultFrom.C_a;
				plateYieldingResultTo.C_a_max = plateYieldingResultFrom.C_a_max;
				plateYieldingResultTo.chi = plateYieldingResultFrom.chi;
				plateYieldingResultTo.DesignLoadSet = plateYieldingResultFrom.DesignLoadSet;
				plateYieldingResultTo.Draught = plateYieldingResultFrom.Draught;
				plateYieldingResultTo.Eff = plateYieldingResultFrom.Eff;
				plateYieldingResultTo.ShearEff = plateYieldingResultFrom.ShearEff;
				plateYieldingResultTo.EPPId = plateYieldingResultFrom.EPPId;
				plateYieldingResultTo.isOK = plateYieldingResultFrom.isOK;
				plateYieldingResultTo.l_epp = plateYieldingResultFrom.l_epp;
				plateYieldingResultTo.loadCase = plateYieldingResultFrom.loadCase;
				plateYieldingResultTo.loadCondition = plateYieldingResultFrom.loadCondition;
				plateYieldingResultTo.loadScenario = plateYieldingResultFrom.loadScenario;
				plateYieldingResultTo.LoadType = plateYieldingResultFrom.LoadType;
				plateYieldingResultTo.Msig_st = plateYieldingResultFrom.Msig_st;
				plateYieldingResultTo.Msig_wt_LC = plateYieldingResultFrom.Msig_wt_LC;
				plateYieldingResultTo.Mst = plateYieldingResultFrom.Mst;
				plateYieldingResultTo.Msw = plateYieldingResultFrom.Msw;
				plateYieldingResultTo.Mwh = plateYieldingResultFrom.Mwh;
				plateYieldingResultTo.Mwv = plateYieldingResultFrom.Mwv;
				plateYieldingResultTo.Name = plateYieldingResultFrom.Name;
				plateYieldingResultTo.P = plateYieldingResultFrom.P;
				plateYieldingResultTo.P_d = plateYieldingResultFrom.P_d;
				plateYieldingResultTo.P_ls = plateYieldingResultFrom.P_ls;
				plateYieldingResultTo.P_s = plateYieldingResultFrom.P_s;
				plateYieldingResultTo.P_ST = plateYieldingResultFrom.P_ST;
				plateYieldingResultTo.TierNo = plateYieldingResultFrom.TierNo;
				plateYieldingResultTo.Panel = plateYieldingResultFrom.Panel;
				plateYieldingResultTo.PanelScriptID = plateYieldingResultFrom.PanelScriptID;
				plateYieldingResultTo.PlateScriptID = plateYieldingResultFrom.PlateScriptID;
				plateYieldingResultTo.R = plateYieldingResultFrom.R;
				plateYieldingResultTo.R_eH = plateYieldingResultFrom.R_eH;
				plateYieldingResultTo.s = plateYieldingResultFrom.s;
				plateYieldingResultTo.s_b = plateYieldingResultFrom.s_b;
				plateYieldingResultTo.SagHog = plateYieldingResultFrom.SagHog;
				plateYieldingResultTo.sigma_all = plateYieldingResultFrom.sigma_all;
				plateYieldingResultTo.sigma_hg = plateYieldingResultFrom.sigma_hg;
				plateYieldingResultTo.Steel = plateYieldingResultFrom.Steel;
				plateYieldingResultTo.t_act_gr = plateYieldingResultFrom.t_act_gr;
				plateYieldingResultTo.t_act_net = plateYieldingResultFrom.t_act_net;
				plateYieldingResultTo.t_c = plateYieldingResultFrom.t_c;
				plateYieldingResultTo.t_min_net = plateYieldingResultFrom.t_min_net;
				plateYieldingResultTo.t_min_gr = plateYieldingResultFrom.t_min_gr;
				plateYieldingResultTo.t_min_gr_exact = plateYieldingResultFrom.t_min_gr_exact;
				plateYieldingResultTo.x_0 = plateYieldingResultFrom.x_0;
				plateYieldingResultTo.XPos = plateYieldingResultFrom.XPos;
				plateYieldingResultTo.y_0 = plateYieldingResultFrom.y_0;
				plateYieldingResultTo.y_l = plateYieldingResultFrom.y_l;
				plateYieldingResultTo.z_0 = plateYieldingResultFrom.z_0;
				plateYieldingResultTo.z_l = plateYieldingResultFrom.z_l;
				plateYieldingResultTo.StartY = plateYieldingResultFrom.StartY;
				plateYieldingResultTo.StartZ = plateYieldingResultFrom.StartZ;
				plateYieldingResultTo.EndY = plateYieldingResultFrom.EndY;
				plateYieldingResultTo.EndZ = plateYieldingResultFrom.EndZ;


			}
			catch (System.Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}

			return isTrue;
		}
#endif

		// <summary>Rule: tau_hg_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
		public  bool tau_hg_OK(double Q_R_x, double q_v, double t_ij_n50, out double tau_hg)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "Q_R_x", "q_v", "t_ij_n50" }, new object[] { Q_R_x, q_v, t_ij_n50 });
			}

			// The out value is set before the flag and the try, so it has a defined value on every
			// exit path.
			tau_hg = 0.0;
			this.HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;
			try
			{
				tau_hg = 0;
			}
			catch (System.Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			// The rule always passes, so callers can't use the return value to tell whether tau_hg
			// was computed. Any failure only reaches the exception log and leaves tau_hg at 0.
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// The division is on doubles, so a zero t_ij_n50 gives infinity or NaN instead
					// of throwing, and the catch below never sees it. For example, Q_R_x = 2.0,
					// q_v = 0.01 and t_ij_n50 = 20 give 2.0 * 0.01 * 1000 / 20 = 1.0.
					tau_hg = Q_R_x * q_v * 1000 / t_ij_n50;
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "tau_hg" }, new object[] { tau_hg });
			}

			return isTrue;
		}
#endif

		// <summary>Rule: t_eq_buc_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
		public  bool t_eq_buc_OK(double l1, double l2, double l3, double t1, double t2, double t3, double a, out double t_eq)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "l1", "l2", "l3", "t1", "t2", "t3", "a" }, new object[] { l1, l2, l3, t1, t2, t3, a });
			}

			// t_eq stays 0 if the computation below throws.
			t_eq = 0.0;
			this.HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// This is a length-weighted average thickness over the three segments. For
					// example, 100*10 + 200*12 + 100*10 over a = 400 gives 11. A zero a gives
					// infinity rather than an exception, and a segment with zero length drops out
					// of the sum.
					t_eq = (l1 * t1 + l2 * t2 + l3 * t3) / a;
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "t_eq" }, new object[] { t_eq });
			}

			return isTrue;
		}
#endif

		// <summary>Rule: normalStressesBucklingPSMGrillage_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
		public  bool normalStressesBucklingPSMGrillage_OK(double sig_xb, double sig_yb, double nu, out double sig_x, out double sig_y)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "sig_xb", "sig_yb", "nu" }, new object[] { sig_xb, sig_yb, nu });
			}

			// Both outputs start at 0 and keep that value if the branch below throws.
			sig_x = 0.0;
			sig_y = 0.0;
			this.HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// The order of the tests matters. When sig_xb <= 0, only sig_x gets the
					// Poisson correction, even if sig_yb is also <= 0. The sig_y-only correction
					// applies only when sig_xb is positive. Both stresses are corrected only when
					// both are positive.
					if (sig_xb <= 0)
					{
						// With nu = 0.3 the divisor 1 - nu*nu is 0.91. So sig_xb = -100 and sig_yb
						// = -50 give sig_x = (-100 - 15) / 0.91 ≈ -126.4, while sig_y stays -50. A
						// nu of ±1 makes the divisor zero and gives a non-finite result without an
						// exception.
						sig_x = (sig_xb + nu * sig_yb) / (1 - nu * nu);
						sig_y = sig_yb;
					}
					else if (sig_yb <= 0)
					{
						sig_x = sig_xb;
						sig_y = (sig_yb + nu * sig_xb) / (1 - nu * nu);
					}
					else
					{
						sig_x = (sig_xb + nu * sig_yb) / (1 - nu * nu);
						sig_y = (sig_yb + nu * sig_xb) / (1 - nu * nu);
					}
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "sig_x", "sig_y" }, new object[] { sig_x, sig_y });
			}

			return isTrue;
		}
#endif

		// <summary>Rule: IsVerticallyStiffenedPlateWithin0p7Z1_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
		public  bool IsVerticallyStiffenedPlateWithin0p7Z1_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, out bool IsVerticallyStiffenedPlateWithin0p7Z1)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "prEPP" }, new object[] { prEPP });
			}

			// The result defaults to false and only becomes true at the end of every nested test.
			IsVerticallyStiffenedPlateWithin0p7Z1 = false;
			GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection);
			double z_D = default(double);
			double y_D = default(double);
			double V_D = default(double);
			this.HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = true;
			try
			{
				IsVerticallyStiffenedPlateWithin0p7Z1 = false;
			}
			catch (System.Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// The cast and the property chain can throw when prPlate isn't a
					// PrLocalScantling or a link is null. The catch then leaves the output false
					// while the rule still returns true.
					prCrossSection = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).prPanel.prCrossSection;
					// All conditions must hold: long side vertical, slope over 45, and each
					// short-side stiffener either absent or a flat bar. Any other stiffener type
					// leaves the result false.
					if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Vertical && prEPP.Slope > 45)
					{
						if (prEPP.ShortSideStiffener1Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.NotExisting || prEPP.ShortSideStiffener1Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
						{
							if (prEPP.ShortSideStiffener2Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.NotExisting || prEPP.ShortSideStiffener2Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
							{
								// Deck corner coordinates come back in millimetres and are divided
								// by 1000 below. The contmemb coordinates and the plate Z values
								// are also scaled from millimetres, so Zn and V_D are compared in
								// metres.
								prCrossSection.GetDeckCorner(ref y_D, ref z_D);
								// Calculate equivalent deck line V_D
								EquivalentDeckLine(prCrossSection.HullModelShip.MainDimensions.B, prCrossSection.CrossSection.Ya_contmemb / 1000, prCrossSection.CrossSection.Za_contmemb / 1000, y_D / 1000, z_D / 1000, prCrossSection.Zn, out V_D);
								// The whole plate must lie in the band from 0.3*Zn up to Zn +
								// 0.7*V_D. The band uses the higher end point for the upper bound
								// and the lower end point for the lower bound. For example, Zn = 8
								// and V_D = 10 give the band 2.4 to 15.
								if (Math.Max(((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 <= prCrossSection.Zn + 0.7 * V_D && Math.Min(((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 >= 0.3 * prCrossSection.Zn)
								{
									IsVerticallyStiffenedPlateWithin0p7Z1 = true;
								}
							}
						}
					}
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "IsVerticallyStiffenedPlateWithin0p7Z1" }, new object[] { IsVerticallyStiffenedPlateWithin0p7Z1 });
			}

			return isTrue;
		}
#endif

	
		// <summary>Rule: EquivalentDeckLine</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		public  bool EquivalentDeckLine(double B, double y_T, double z_T, double y_D, double z_D, double z_n, out double V_D)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "B", "y_T", "z_T", "y_D", "z_D", "z_n" }, new object[] { B, y_T, z_T, y_D, z_D, z_n });
			}

			// V_D stays 0 when the branch below throws. Callers dividing by it then get infinity.
			V_D = 0;
			bool overLine = default(bool);
			double V_Da = default(double);
			double V_Db = default(double);
			this.StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = true;
			// IsMemberAboveLine always returns true, so this rule's result never blocks the V_D
			// calculation. Only overLine steers the branch.
			isTrue = IsMemberAboveLine(y_T, z_T, y_D, z_D, z_n, out overLine);
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					if (overLine)
					{
						// When a continuous member lies above the line, V_D is the larger of the
						// deck-corner distance and the scaled member distance. For example, z_T =
						// 20, z_n = 8, y_T = 10 and B = 40 give V_Db = 12 * (0.9 + 0.05) = 11.4.
						// With z_D = 18, V_Da = 10, so V_D = 11.4.
						V_Da = z_D - z_n;
						V_Db = (z_T - z_n) * (0.9 + 0.2 * y_T / B);
						V_D = Math.Max(V_Da, V_Db);
					}
					else
					{
						V_D = z_D - z_n;
					}
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "V_D" }, new object[] { V_D });
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: IsMemberAboveLine</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		private  bool IsMemberAboveLine(double y_T, double z_T, double y_D, double z_D, double z_n, out bool overLine)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "y_T", "z_T", "y_D", "z_D", "z_n" }, new object[] { y_T, z_T, y_D, z_D, z_n });
			}

			// overLine stays false if the line computation throws.
			overLine = false;
			double z_Dy_T = default(double);
			this.StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// The line rises from the deck corner inboard by (z_D - z_n)/9 at the
					// centreline (y_T = 0). For example, z_D = 18 and z_n = 9 put the line at 19
					// on the centreline and at 18 at y_T = y_D. A zero y_D gives a non-finite
					// result, and the comparison below is then false or decided by infinity.
					z_Dy_T = z_D + (z_D - z_n) / 9 * (1 - y_T / y_D);
					// Strictly greater: a member exactly on the line counts as not above it.
					if (z_T > z_Dy_T)
					{
						overLine = true;
					}
					else
					{
						overLine = false;
					}
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "overLine" }, new object[] { overLine });
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: SectionModulusAtBottom</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		public  bool SectionModulusAtBottom(double I_y_gr, double neutralAxis, double z_bottom, out double Z_B_gr)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "I_y_gr", "neutralAxis", "z_bottom" }, new object[] { I_y_gr, neutralAxis, z_bottom });
			}

			Z_B_gr = 0;
			double delta_z = default(double);
			this.StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = true;
			try
			{
				// neutralAxis and z_bottom must be in the same unit. A bottom above the neutral
				// axis gives a negative modulus.
				delta_z = neutralAxis - z_bottom;
			}
			catch (System.Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// A zero delta_z gives infinity, not an exception. For example, I_y_gr = 100
					// and delta_z = 8 give 12.5.
					Z_B_gr = I_y_gr / delta_z;
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "Z_B_gr" }, new object[] { Z_B_gr });
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: SectionModulusAtDeck</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		public  bool SectionModulusAtDeck(double I_y_gr, double V_D, out double Z_D_gr)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "I_y_gr", "V_D" }, new object[] { I_y_gr, V_D });
			}

			Z_D_gr = 0;
			this.StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// V_D comes from EquivalentDeckLine. If it is 0, for example because that rule
					// failed and left its default, this gives infinity without an exception.
					Z_D_gr = I_y_gr / V_D;
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "Z_D_gr" }, new object[] { Z_D_gr });
			}

			return isTrue;
		}
#endif
	// <summary>Rule: IsInnerBottomPlating_OK</summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		private  bool IsInnerBottomPlating_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
			}

			this.UtilityMethods_IsInnerBottomPlating_OK_Executed = true;
			// Only the LMIxInnerBottomShell level-1 position counts. No level-2 position is
			// checked, unlike the side shell test.
			isTrue = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LMIxInnerBottomShell;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: IsInnerSidePlate_OK</summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		private  bool IsInnerSidePlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
			}

			this.UtilityMethods_IsInnerSidePlate_OK_Executed = true;
			isTrue = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LMIxInnerSideShell;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: IsSideShellPlating_OK</summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		private  bool IsSideShellPlating_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
			}

			this.UtilityMethods_IsSideShellPlating_OK_Executed = true;
			// Both the level-1 and the level-2 position must match. Side shell in any other
			// level-2 position returns false.
			isTrue = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LMIxSideShell && level2Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.EMIxSides;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}

			return isTrue;
		}
#endif
	// <summary>Rule: CommonValues_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
		public  bool CommonValues_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon });
			}

			this.HSR_CommonValues_CommonValues_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// These shared constants are fixed literals written into HSRCommon each time
					// the rule runs. pi here is a truncated literal, not Math.PI, so results using
					// it differ slightly from full precision.
					HSRCommon.g = 9.81;
					HSRCommon.rho_seawater = 1.025;
					HSRCommon.pi = 3.141592653;
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: isBottomSlammingApplicable</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.rule.cs
		public  bool isBottomSlammingApplicable(GALDALOR.Nauticus.Hull.Model.Ship ship, double XPositionInmm)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "ship", "XPositionInmm" }, new object[] { ship, XPositionInmm });
			}

			this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_IsBottomSlammingApplicable_Executed = true;
			// All conditions must hold: L over 65, both forward draughts positive, unrestricted
			// service, and a position forward of Lbp - 0.3L. At least one draught must also be
			// under 0.045L. For example, L = 200 needs a draught below 9 and X/1000 beyond Lbp -
			// 60. XPositionInmm is converted to metres before the comparison.
			isTrue = ship.MainDimensions.L > 65 && ship.GeneralShipData.T_Fe > 0 && ship.GeneralShipData.T_Ff > 0 && ship.ApplicableRules.ServiceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Unrestricted && XPositionInmm / 1000 > ship.MainDimensions.Lbp - 0.3 * ship.MainDimensions.L && (ship.GeneralShipData.T_Fe < 0.045 * ship.MainDimensions.L || ship.GeneralShipData.T_Ff < 0.045 * ship.MainDimensions.L);
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: c_1_bs_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.rule.cs
		public  bool c_1_bs_OK(double L, out double c_1)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "L" }, new object[] { L });
			}

			// c_1 stays 0 if the computation throws.
			c_1 = 0;
			this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_1_Bs_OKCoefficientBottomSlammingPressure_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// Both branches meet at L = 150, where each gives about 5.31. Above 450 the
					// base 225 - 0.5L is negative, and Math.Pow then returns NaN without throwing.
					if (L <= 150)
					{
						c_1 = Math.Pow(L, 1.0 / 3);
					}
					else
					{
						c_1 = Math.Pow(225 - 0.5 * L, 0.3333333333333333);
					}
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "c_1" }, new object[] { c_1 });
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: c_2_bs_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.rule.cs
		public  bool c_2_bs_OK(double L, double T_F, out double c_2)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "L", "T_F" }, new object[] { L, T_F });
			}

			c_2 = 0;
			this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_2_Bs_OKCoefficientBottomSlammingPressure_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// The coefficient falls to zero at T_F = L/20 and turns negative beyond it.
					// For example, L = 200 and T_F = 5 give 1675 * 0.5 = 837.5.
					c_2 = 1675 * (1 - 20 * T_F / L);
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "c_2" }, new object[] { c_2 });
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: x_1_bs_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.rule.cs
		public  bool x_1_bs_OK(double L, double Cb, out double x_1)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "L", "Cb" }, new object[] { L, Cb });
			}

			x_1 = 0;
			this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_1_Bs_OKMinDistanceFromF_E_BottomSlammingPressure_Executed = true;
			isTrue = true;
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// For example, Cb = 0.8 has a cube root of about 0.928. With L = 200 this
					// gives (1.2 - 0.928 - 0.08) * 200 ≈ 38.4. Larger Cb or L can make x_1
					// negative.
					x_1 = (1.2 - Math.Pow(Cb, 1.0 / 3) - L / 2500) * L;
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "x_1" }, new object[] { x_1 });
			}

			return isTrue;
		}
#endif
	
		// <summary>Rule: B_B_bs_OK</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.rule.cs
		public  bool B_B_bs_OK(RuleInterfaces.MELVENIX_RV5.SlamRes slr, out double B_B)
		{
			var isTrue = false;
			if (this.rts != null)
			{
				var isExhaustive = rts.ExhaustiveEvaluation;
			}
			var isTracking = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isTracking)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "slr" }, new object[] { slr });
			}

			B_B = 0;
			// b_B and L stay 0 if reading slr throws. With L = 0 the sqrt cap is 0, so B_B becomes
			// 0.
			double b_B = default(double);
			double T_F = default(double);
			double L = default(double);
			this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_B_B_Bs_OKBottomBreadth_Executed = true;
			try
			{
				b_B = slr.b_bottom;
				L = slr.L;
			}
			catch (System.Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			// B_B is only computed when T_F_bs_OK passes. Otherwise B_B stays 0 and the rule
			// returns false.
			isTrue = T_F_bs_OK(slr, out T_F);
			if (isTrue)
			{
				if (isTracking)
				{
					this._TrueLog();
				}
				try
				{
					// The bottom breadth is capped by the smaller of 1.35*T_F and 0.55*sqrt(L).
					// For example, L = 196 gives 7.7 and T_F = 5 gives 6.75, so a b_bottom of 10
					// yields 6.75.
					B_B = Math.Min(b_B, Math.Min(1.35 * T_F, 0.55 * Math.Sqrt(L)));
				}
				catch (System.Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}
			}
			else if (!isTrue)
			{
				if (isTracking)
				{
					this._FalseLog();
				}
				isTrue = false;
			}
			if (isTracking)
			{
				rts.ExitPredicate(new string[] { "B_B" }, new object[] { B_B });
			}

			return isTrue;
		}
#endif
	}
}
