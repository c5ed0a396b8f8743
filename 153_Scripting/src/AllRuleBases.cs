using System;
using System.Diagnostics;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using System.Collections.Immutable;

using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
	/// <summary>
	/// A rule base in which each method is a predicate. The method returns false when its
	/// precondition or table lookup fails, and sets its results through out parameters, which stay
	/// at 0 or Undefined on failure. Each method sets its *_Executed flag on entry, whether or not
	/// it succeeds.
	/// </summary>
	public partial class  AllRuleBases
	{
		public bool TableS_N_Curves_Tablerule_Executed;
		public bool TableTimeInLoadCond_Tablerule_Executed;
		public bool TableThicknExponent_Tablerule_Executed;
		public bool TableNonWeldedJointsTable_Tablerule_Executed;
		public bool TableStressMagnificationFactor_Tablerule_Executed;
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		public bool CommonFunctions_X_Rule_Executed;
		public bool CommonFunctions_Deg2Rad_Executed;
		public bool CommonFunctions_Rad2Deg_Executed;
		public bool CommonFunctions_LinIntYofX_Executed;
		public bool CommonFunctions_InterpolCubSpline_Executed;
		public bool CommonFunctions_PrincipalStress_Executed;
		public bool CommonFunctions_QuadraticInterpolation_Executed;
		public bool CommonFunctions_LineParameters_Executed;
		public bool CommonFunctions_RuleLengthL0_Executed;
		public bool CommonFunctions_RuleLengthL1_Executed;
		public bool CommonFunctions_RuleLengthL2_Executed;
		public bool CommonFunctions_FxL_To_DistAP_OK_Executed;
#endif
		public bool HSR_Ch9Sec2_D_EJ_Executed;
		public bool HSR_Ch9Sec2_MuJ_Executed;
		public bool HSR_Ch9Sec2_DJCombined_Executed;
		public bool HSR_Ch9Sec2_T_FFatigueLife_Executed;
		public bool HSR_Ch9Sec2_FEMeanStress_Executed;
		public bool HSR_Ch9Sec2_CorrectionFactorFc_Executed;
		public bool HSR_Ch9Sec2_CorrectionFactorF_Mean_Executed;
		public bool HSR_Ch9Sec2_ThicknessFactorF_ThickWeldedDetail_Executed;
		public bool HSR_Ch9Sec2_ThicknessFactorF_ThickFlange_Executed;
		public bool HSR_Ch9Sec2_ThicknessFactorF_ThickWeb_Executed;
		public bool HSR_Ch9Sec2_DeltaSigmaFS_Executed;
		public bool HSR_Ch9Sec2_ReH_Executed;
		public bool HSR_Ch9Sec2_Sigma_Max_Executed;
		public bool HSR_Ch9Sec2_Sigma_MCor_Executed;
		public bool HSR_Ch9Sec2_Xshift_Executed;
		public bool HSR_Ch9Sec2_Sigma_Shift_Executed;
		public bool HSR_Ch9Sec2_Beta_Factor_Executed;
		public bool HSR_Ch9Sec2_Sigma_HS_Executed;
		public bool HSR_Ch9Sec2_StressGradientFactor_Fw_Executed;
		public bool HSR_Ch9Sec2_SupportFactor_Fs_Executed;
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed;
		public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed;
		public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed;
		public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed;
		public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed;
		public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed;
		public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed;
		public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed;
		public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed;
		public bool HSR_Ch1_Symbols_Cw_90To300_OKWaveCoefficient_Executed;
		public bool HSR_Ch1_Symbols_Cw_ToStruct_OKWaveCoefficient_Executed;
		public bool HSR_Ch1_Symbols_Cw_300To350_OKWaveCoefficient_Executed;
		public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed;
		public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed;
		public bool HSR_Ch1_Symbols_X_R_OK_Executed;
		public bool HSR_Ch1_Symbols_Cw_350To500_OKWaveCoefficient_Executed;
		public bool HSR_Ch1_Symbols_L2_OKRuleLength_Executed;
		public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficient_Executed;
		public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficient_Executed;
		public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;
#endif
	// Static Rulebase Object Holder
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		private static AllRuleBases _instance;
#endif
	// Empty Ctor
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.2.cs
		public AllRuleBases() { }
#endif
			// Static Instance Accessor:
			//	Accessor to ensure that the RB is singleton
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.2.cs
		public static AllRuleBases Instance
		{
			// Lazy singleton with no locking. Concurrent first access can create two instances,
			// and the flags and runtime services are shared per instance.
			get
			{
				// If this is the first time this RB is invoked, the RB
                // needs to be created and returned
				if (_instance == null)
				{
					_instance = new AllRuleBases();
				}
				return _instance;
			}
		}
#endif
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Predicates.cs
		/// <summary>
		/// When this is null, no tracing or logging happens, but exceptions are still rethrown by
		/// the log helpers.
		/// </summary>
		IRuleRuntimeServices rts = null;
#endif
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.2.cs
		public IRuleRuntimeServices RuntimeServices
		{
			get
			{
				return this.rts;
			}
			set
			{
				this.rts = value;
			}
		}
#endif
	/// <summary>
	/// Table function for: Tbl_S_N_params
	/// </summary>
		public bool Tbl_S_N_params(
		bool isCorrosiveEnvironment, GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass Class, out double K2, out double m, out double delSig_q)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			// Entry and exit tracing happens only at the Full service level.
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isCorrosiveEnvironment", "Class"}, new object[] { isCorrosiveEnvironment, Class});
			}
			// The outputs are zeroed first, so an unmatched environment or class yields K2 = m =
			// delSig_q = 0 with a false result.
			K2 = 0;
			m = 0;
			delSig_q = 0;
			bool condition = false;
			TableS_N_Curves_Tablerule_Executed = true;
			do
			{
				try
				{
					condition = true;
					// The corrosive curves keep the same slopes and have lower intercepts, with
					// delSig_q = 0. That zero makes Getmu_j take its corrosive branch.
					if (!isCorrosiveEnvironment)
					{
						if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_B)
						{
							m = 4;
							K2 = 1.01 * Math.Pow(10, 15);
							delSig_q = 100.2;
						}
						else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_C)
						{
							// The float literal 3.5f is exact in binary, so m is exactly 3.5.
							m = 3.5f;
							K2 = 4.23 * Math.Pow(10, 13);
							delSig_q = 78.2;
						}
						else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_D)
						{
							m = 3;
							K2 = 1.52 * Math.Pow(10, 12);
							delSig_q = 53.4;
						}
						else
						{
							condition = false;
						}
					}
					else if (isCorrosiveEnvironment)
					{
						if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_B)
						{
							m = 4;
							K2 = 5.05 * Math.Pow(10, 14);
							delSig_q = 0;
						}
						else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_C)
						{
							m = 3.5f;
							K2 = 2.12 * Math.Pow(10, 13);
							delSig_q = 0;
						}
						else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_D)
						{
							m = 3;
							K2 = 7.6 * Math.Pow(10, 11);
							delSig_q = 0;
						}
						else
						{
							condition = false;
						}
					}
					else
					{
						condition = false;
					}
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = condition;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "K2", "m", "delSig_q"}, new object[] { K2, m, delSig_q});
			}
			return _returnValue;
		}
		
	
	/// <summary>
	/// Table function for: Tbl_TimeInLoadCond
	/// </summary>
		public bool Tbl_TimeInLoadCond(
		string LCond, EnumFEMVesselType vesselType, double L, EnumFEMBulkNotation bulkNotation, out double alfa_j)
		{
			// Only TANKER and BULK_CARRIER are covered. For bulk carriers the table splits at L =
			// 200. Any other vessel type, notation or LCond string returns false with alfa_j = 0.
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LCond", "vesselType", "L", "bulkNotation"}, new object[] { LCond, vesselType, L, bulkNotation});
			}
			alfa_j = 0;
			bool condition = false;
			TableTimeInLoadCond_Tablerule_Executed = true;
			do
			{
				try
				{
					condition = true;
					if (vesselType == EnumFEMVesselType.TANKER)
					{
						if (vesselType == EnumFEMVesselType.TANKER)
						{
							if (vesselType == EnumFEMVesselType.TANKER)
							{
								// LCond is matched against exact, case-sensitive strings.
								if (LCond == "Homogeneous")
								{
									alfa_j = 0.5;
								}
								else if (LCond == "Alternate")
								{
									alfa_j = 0f;
								}
								else if (LCond == "NormalBallast")
								{
									alfa_j = 0.5;
								}
								else if (LCond == "HeavyBallast")
								{
									alfa_j = 0f;
								}
								else
								{
									condition = false;
								}
							}
							else
							{
								condition = false;
							}
						}
						else
						{
							condition = false;
						}
					}
					else if ((vesselType == EnumFEMVesselType.BULK_CARRIER) && (L < 200))
					{
						if ((vesselType == EnumFEMVesselType.BULK_CARRIER) && (L < 200))
						{
							if (bulkNotation == EnumFEMBulkNotation.NORMAL_BULK_SUFFIX)
							{
								if (LCond == "Homogeneous")
								{
									alfa_j = 0.6;
								}
								else if (LCond == "Alternate")
								{
									alfa_j = 0.1;
								}
								else if (LCond == "NormalBallast")
								{
									alfa_j = 0.15;
								}
								else if (LCond == "HeavyBallast")
								{
									alfa_j = 0.15;
								}
								else
								{
									condition = false;
								}
							}
							else if ((bulkNotation == EnumFEMBulkNotation.STRENGTHENED_BULK) || (bulkNotation == EnumFEMBulkNotation.STRENGTHENED_FOR_LONG_VOYAGE))
							{
								if (LCond == "Homogeneous")
								{
									alfa_j = 0.7;
								}
								else if (LCond == "Alternate")
								{
									alfa_j = 0f;
								}
								else if (LCond == "NormalBallast")
								{
									alfa_j = 0.15;
								}
								else if (LCond == "HeavyBallast")
								{
									alfa_j = 0.15;
								}
								else
								{
									condition = false;
								}
							}
							else
							{
								condition = false;
							}
						}
						else
						{
							condition = false;
						}
					}
					else if ((vesselType == EnumFEMVesselType.BULK_CARRIER) && (L >= 200))
					{
						if ((vesselType == EnumFEMVesselType.BULK_CARRIER) && (L >= 200))
						{
							if (bulkNotation == EnumFEMBulkNotation.NORMAL_BULK_SUFFIX)
							{
								if (LCond == "Homogeneous")
								{
									// 0.25f and 0.5f are exact in binary. The 0.1 and 0.2 values
									// elsewhere are ordinary double literals.
									alfa_j = 0.25f;
								}
								else if (LCond == "Alternate")
								{
									alfa_j = 0.25f;
								}
								else if (LCond == "NormalBallast")
								{
									alfa_j = 0.2;
								}
								else if (LCond == "HeavyBallast")
								{
									alfa_j = 0.3;
								}
								else
								{
									condition = false;
								}
							}
							else if ((bulkNotation == EnumFEMBulkNotation.STRENGTHENED_BULK) || (bulkNotation == EnumFEMBulkNotation.STRENGTHENED_FOR_LONG_VOYAGE))
							{
								if (LCond == "Homogeneous")
								{
									alfa_j = 0.5f;
								}
								else if (LCond == "Alternate")
								{
									alfa_j = 0f;
								}
								else if (LCond == "NormalBallast")
								{
									alfa_j = 0.2;
								}
								else if (LCond == "HeavyBallast")
								{
									alfa_j = 0.3;
								}
								else
								{
									condition = false;
								}
							}
							else
							{
								condition = false;
							}
						}
						else
						{
							condition = false;
						}
					}
					else
					{
						condition = false;
					}
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = condition;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "alfa_j"}, new object[] { alfa_j});
			}
			return _returnValue;
		}
		
	
		public bool Tbl_ThickExponent(
		int No, out double n)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "No"}, new object[] { No});
			}
			n = 0;
			bool condition = false;
			TableThicknExponent_Tablerule_Executed = true;
			do
			{
				try
				{
					condition = true;
					// Compared as float against an int, so only the integers 1–6 match. Joint
					// categories 4 and 6 map to exponents 0 and 0.1 respectively. An exponent of 0
					// always gives f_thick = 1.
					if (No == 1f)
					{
						n = 0.25f;
					}
					else if (No == 2)
					{
						n = 0.2;
					}
					else if (No == 3)
					{
						n = 0.1;
					}
					else if (No == 4f)
					{
						n = 0f;
					}
					else if (No == 5)
					{
						n = 0.2;
					}
					else if (No == 6)
					{
						n = 0.1;
					}
					else
					{
						condition = false;
					}
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = condition;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "n"}, new object[] { n});
			}
			return _returnValue;
		}
		
	
		public bool NonWeldedJointsTable_OK(
		int index, out double n, out double Ksf, out GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass SNcurve)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "index"}, new object[] { index});
			}
			n = 0;
			Ksf = 0;
			SNcurve = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_Undefined;
			bool condition = false;
			TableNonWeldedJointsTable_Tablerule_Executed = true;
			do
			{
				try
				{
					condition = true;
					// Indices 1–5 give (n, Ksf, curve). Any other index returns false with SNcurve
					// left Undefined.
					if (index == 1f)
					{
						n = 0;
						Ksf = 0.94;
						SNcurve = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_B;
					}
					else if (index == 2)
					{
						n = 0.1;
						Ksf = 1;
						SNcurve = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_B;
					}
					else if (index == 3)
					{
						n = 0.1;
						Ksf = 1.07;
						SNcurve = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_B;
					}
					else if (index == 4)
					{
						n = 0.1;
						Ksf = 1;
						SNcurve = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_C;
					}
					else if (index == 5)
					{
						n = 0.1;
						Ksf = 1.24;
						SNcurve = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.SNCurveClass_C;
					}
					else
					{
						condition = false;
					}
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = condition;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "n", "Ksf", "SNcurve"}, new object[] { n, Ksf, SNcurve});
			}
			return _returnValue;
		}
		
	
		public bool StressMagnificationFactor_OK(
		GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory structDetCat, GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FAorEAC cargoHold, out double eta)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "structDetCat", "cargoHold"}, new object[] { structDetCat, cargoHold});
			}
			eta = 0;
			bool condition = false;
			TableStressMagnificationFactor_Tablerule_Executed = true;
			do
			{
				try
				{
					condition = true;
					// Each nested repeat of the outer test is always true, so in practice the
					// inner else branches never execute.
					if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.TopOfExisting_HolePlate_1)
					{
						if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.TopOfExisting_HolePlate_1)
						{
							eta = 2.45;
						}
						else
						{
							condition = false;
						}
					}
					else if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.Flangepr)
					{
						if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.Flangepr)
						{
							eta = 1.65;
						}
						else
						{
							condition = false;
						}
					}
					else if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.StiffenerFlange)
					{
						if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.StiffenerFlange)
						{
							// The stiffener categories depend on cargoHold being FA or EAC. Any
							// other value returns false with eta = 0.
							if (cargoHold == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FAorEAC.FA)
							{
								eta = 2.28;
							}
							else if (cargoHold == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FAorEAC.EAC)
							{
								eta = 2.0f;
							}
							else
							{
								condition = false;
							}
						}
						else
						{
							condition = false;
						}
					}
					else if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.UnsymettricalStiffenerWelds)
					{
						if (cargoHold == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FAorEAC.FA)
						{
							eta = 1.81;
						}
						else if (cargoHold == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FAorEAC.EAC)
						{
							eta = 1.47;
						}
						else
						{
							condition = false;
						}
					}
					else if (structDetCat == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.StructuralDetailCategory.SymmetricalStiffenerWelds)
					{
						if (cargoHold == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FAorEAC.FA)
						{
							eta = 2.09;
						}
						else if (cargoHold == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FAorEAC.EAC)
						{
							eta = 2.75;
						}
						else
						{
							condition = false;
						}
					}
					else
					{
						condition = false;
					}
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = condition;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "eta"}, new object[] { eta});
			}
			return _returnValue;
		}
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.42.cs
		public bool x_Rule(
		double xAP, double Lpp, double L, out double xR)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "xAP", "Lpp", "L"}, new object[] { xAP, Lpp, L});
			}
			xR = 0;
			CommonFunctions_X_Rule_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// Converts a distance from the aft perpendicular to the rule-length origin by
				// removing the Lpp − L offset. For example, xAP = 105, Lpp = 205 and L = 200 give
				// 100.
				xR = xAP - (Lpp - L);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "xR"}, new object[] { xR});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.42.cs
		public bool Deg2Rad(
		double angDeg, out double angRad)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "angDeg"}, new object[] { angDeg});
			}
			angRad = 0;
			CommonFunctions_Deg2Rad_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// The 180f literal is exact, so the conversion uses ordinary double precision. For
				// example, 90° gives π/2.
				angRad = angDeg * 3.141592653589793048 / 180f;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "angRad"}, new object[] { angRad});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.42.cs
		public bool Rad2Deg(
		double angRad, out double angDeg)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "angRad"}, new object[] { angRad});
			}
			angDeg = 0;
			CommonFunctions_Rad2Deg_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				angDeg = angRad * 180f / 3.141592653589793048;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "angDeg"}, new object[] { angDeg});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.42.cs
		public bool GetLinYofX(
		double x1, double x2, double y1, double y2, double Xpos, out double YofX)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "x1", "x2", "y1", "y2", "Xpos"}, new object[] { x1, x2, y1, y2, Xpos});
			}
			YofX = 0;
			CommonFunctions_LinIntYofX_Executed = true;
			do
			{
				try
				{
					YofX = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// Any x1 == x2 gives a division by zero. That produces infinity or NaN
						// rather than an exception, so the catch does not fire.
						YofX = (Xpos - x1) * (y2 - y1) / (x2 - x1) + y1;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "YofX"}, new object[] { YofX});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.42.cs
		/// <summary>
		/// No spline is computed. The method always returns true with YofX = 0, so callers get 0
		/// whatever the inputs.
		/// </summary>
		public bool GetSplineYofX(
		double[] x, double[] y, double Xpos, out double YofX)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "x", "y", "Xpos"}, new object[] { x, y, Xpos});
			}
			YofX = 0;
			CommonFunctions_InterpolCubSpline_Executed = true;
			do
			{
				try
				{
					YofX = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "YofX"}, new object[] { YofX});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
		public bool GetPrincipalStress(
		double SigX, double SigY, double TauXY, out double Sig1, out double Sig2, out double fi_deg)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "SigX", "SigY", "TauXY"}, new object[] { SigX, SigY, TauXY});
			}
			Sig1 = 0;
			Sig2 = 0;
			fi_deg = 0;
			double Rad;
			Rad = 0;
			CommonFunctions_PrincipalStress_Executed = true;
			do
			{
				try
				{
					Sig1 = 0;
					Sig2 = 0;
					fi_deg = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// Mohr's-circle radius = sqrt(((σx − σy)/2)² + τ²). For example, σx = 100,
						// σy = 0 and τ = 0 give Rad = 50, Sig1 = 100 and Sig2 = 0.
						Rad = Math.Pow((SigX - SigY) / 2f, 2) + Math.Pow(TauXY, 2);
						Rad = Math.Sqrt(Rad);
						Sig1 = (SigX + SigY) / 2f + Rad;
						Sig2 = (SigX + SigY) / 2f - Rad;
						// tan φ = τ/(σ1 − σy). When σ1 equals σy (for instance τ = 0 with σx ≤
						// σy), this divides by zero, and Atan then gives ±90° or NaN. The angle is
						// always within (−90°, 90°).
						Rad = TauXY / (Sig1 - SigY);
						fi_deg = Math.Atan(Rad) * 180f / 3.141592653589793048;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Sig1", "Sig2", "fi_deg"}, new object[] { Sig1, Sig2, fi_deg});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
		public bool GetParabYofX(
		ListDouble x, ListDouble y, double Xpos, out double YofX)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "x", "y", "Xpos"}, new object[] { x, y, Xpos});
			}
			YofX = 0;
			double a;
			a = 0;
			double b;
			b = 0;
			double c;
			c = 0;
			double den;
			den = 0;
			CommonFunctions_QuadraticInterpolation_Executed = true;
			do
			{
				try
				{
					YofX = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				// A parabola through the three points needs distinct x values, otherwise the
				// denominators below are zero. Only the indices 0–2 are read, so x and y must each
				// hold at least three entries.
				_returnValue = (x[0] != x[1]) && (x[0] != x[2]) && (x[1] != x[2]);
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// Eliminates b by scaling the first-difference equation with (x2 − x0)/(x1
						// − x0), then solves for a. This gives b from the first two points, and c
						// from the first point.
						den = (x[2] - x[0]) / (x[1] - x[0]);
						a = (y[2] - y[1] * den + y[0] * den - y[0]) / (Math.Pow(x[2], 2) - Math.Pow(x[0], 2) - Math.Pow(x[1], 2) * den + Math.Pow(x[0], 2) * den);
						b = (y[1] - y[0] + a * (Math.Pow(x[0], 2) - Math.Pow(x[1], 2))) / (x[1] - x[0]);
						c = y[0] - a * Math.Pow(x[0], 2) - b * x[0];
						YofX = a * Math.Pow(Xpos, 2) + b * Xpos + c;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "YofX"}, new object[] { YofX});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
		public bool GetLineParams(
		double x1, double y1, double x2, double y2, out double K, out double C)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "x1", "y1", "x2", "y2"}, new object[] { x1, y1, x2, y2});
			}
			K = 0;
			C = 0;
			CommonFunctions_LineParameters_Executed = true;
			do
			{
				try
				{
					K = 0;
					C = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// A vertical line gets the slope 1e20 instead of infinity, so C stays
						// finite. For example, x1 = 2 and y1 = 0 give C = −2e20.
						if (x1 == x2)
						{
							K = 1e+20;
							C = y1 - K * x1;
						}
						else
						{
							K = (y2 - y1) / (x2 - x1);
							C = y1 - K * x1;
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "K", "C"}, new object[] { K, C});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
		public bool RuleLength_L0(
		Ship shipHM, out double L0)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			L0 = 0;
			double L;
			L = 0;
			CommonFunctions_RuleLengthL0_Executed = true;
			_returnValue = L_OK(shipHM, out L);
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// L0 is the rule length with a lower bound of 110. It fails through L_OK when L ≤
				// 0.
				L0 = Math.Max(L, 110);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "L0"}, new object[] { L0});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
		public bool RuleLength_L1(
		Ship shipHM, out double L1)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			L1 = 0;
			double L;
			L = 0;
			CommonFunctions_RuleLengthL1_Executed = true;
			_returnValue = L_OK(shipHM, out L);
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// L1 is the rule length capped at 250.
				L1 = Math.Min(L, 250);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "L1"}, new object[] { L1});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
		public bool RuleLength_L2(
		Ship shipHM, out double L2)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			L2 = 0;
			double L;
			L = 0;
			CommonFunctions_RuleLengthL2_Executed = true;
			do
			{
				try
				{
					L = shipHM.MainDimensions.L;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				// Reads L directly instead of calling L_OK. The result matches L2_OK below: the
				// rule length capped at 300, and false for L ≤ 0.
				_returnValue = L > 0;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						L2 = Math.Min(L, 300);
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "L2"}, new object[] { L2});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
		public bool fxL_to_distAP_OK(
		Ship shipHM, double fxl, out double dist_AP)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "fxl"}, new object[] { shipHM, fxl});
			}
			dist_AP = 0;
			CommonFunctions_FxL_To_DistAP_OK_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// fxl is clamped to [0, 1] before scaling by the rule length L. Then the offset
				// Lbp − L moves the origin to the aft perpendicular. For example, fxl = 0.5, L =
				// 200 and Lbp = 205 give 105.
				dist_AP = Math.Max(0, Math.Min(1, fxl)) * shipHM.MainDimensions.L + (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "dist_AP"}, new object[] { dist_AP});
			}
			return _returnValue;
		}
#endif
		
	
		public bool D_Ej(
		bool isCorrosiveEnvironment, FEMHotSpot theHS, double alpha_j, double m, double K_2, double d_sig_q, double delta_sigma_FS_j, out double v_j, out double mu_j, out double D_E_j)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isCorrosiveEnvironment", "theHS", "alpha_j", "m", "K_2", "d_sig_q", "delta_sigma_FS_j"}, new object[] { isCorrosiveEnvironment, theHS, alpha_j, m, K_2, d_sig_q, delta_sigma_FS_j});
			}
			v_j = 0;
			mu_j = 0;
			D_E_j = 0;
			double L;
			L = 0;
			double K_1;
			K_1 = 0;
			double N_R;
			N_R = 0;
			double K_2c;
			K_2c = 0;
			double delta_sigma_q;
			delta_sigma_q = 0;
			double q;
			q = 0;
			double to_Gamma;
			to_Gamma = 0;
			HSR_Ch9Sec2_D_EJ_Executed = true;
			do
			{
				try
				{
					K_1 = 0.85;
					N_R = 100;
					q = 1;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				// Fails unless theHS.L, m and K_2 all have the same sign and none is zero. Getmu_j
				// runs only when that holds, and it fills v_j and mu_j before the true branch
				// reads them. Because of short-circuiting, v_j and mu_j keep their zero defaults
				// when the product test fails.
				_returnValue = (theHS.L * m * K_2 > 0) && Getmu_j(isCorrosiveEnvironment, delta_sigma_FS_j, N_R, m, d_sig_q, out v_j, out mu_j);
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// K_2c scales the design life T_D by K_1 = 0.85 and 31.557e6, then divides
						// by 4·log10(theHS.L). For example, T_D = 25 and theHS.L = 1e8 give
						// 31.557e6 × 21.25 / 32 ≈ 2.096e7. Math.Log(x, 10) is NaN for a negative
						// L, and theHS.L = 1 divides by zero and gives infinity.
						K_2c = 31.557 * Math.Pow(10, 6) * (K_1 * theHS.T_D) / (4 * Math.Log(theHS.L, 10));
						delta_sigma_q = Math.Pow(delta_sigma_FS_j, m);
						// The natural log of N_R (100) is ≈ 4.605. Raising it to m/q normalises
						// the range to the reference cycle count.
						L = Math.Log(N_R, 2.718281828459045189);
						// With q = 1 this is ΔσFS^m / (ln N_R)^m. For example, ΔσFS = 100 and m =
						// 3 give 1e6 / 97.66 ≈ 10240.
						delta_sigma_q = delta_sigma_q / Math.Pow(L, m / q);
						// Γ(1 + m/q) from the fatigue library. For m = 3 this is Γ(4) = 6.
						to_Gamma = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMMA(1 + m / q);
						// Damage is time fraction × (K_2c / K_2) × scaled stress term × mu_j × Γ.
						// Dividing by K_2 is why K_2 must be non-zero, which the product check
						// above ensures.
						D_E_j = alpha_j * K_2c / K_2 * delta_sigma_q * mu_j * to_Gamma;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "v_j", "mu_j", "D_E_j"}, new object[] { v_j, mu_j, D_E_j});
			}
			return _returnValue;
		}
		
	
		/// <summary>
		/// Computes the endurance correction mu_j for the two-slope S-N curve, using the incomplete
		/// gamma functions from the fatigue library. The only precondition checked is m &gt; 0.
		/// </summary>
		bool Getmu_j(
		bool isCorrosiveEnvironment, double delta_sigma_FS_j, double N_R, double m, double delta_Sigma_q, out double v_j, out double mu_j)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isCorrosiveEnvironment", "delta_sigma_FS_j", "N_R", "m", "delta_Sigma_q"}, new object[] { isCorrosiveEnvironment, delta_sigma_FS_j, N_R, m, delta_Sigma_q});
			}
			v_j = 0;
			mu_j = 0;
			double L;
			L = 0;
			double q;
			q = 0;
			double k;
			k = 0;
			double beta;
			beta = 0;
			double S_Gamma;
			S_Gamma = 0;
			double G_Gamma;
			G_Gamma = 0;
			double d;
			d = 0;
			HSR_Ch9Sec2_MuJ_Executed = true;
			do
			{
				try
				{
					// The slope change k = 2 and the Weibull-type shape q = 1 are fixed, so only m
					// and the stresses vary between calls.
					k = 2;
					q = 1;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = m > 0;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// In a corrosive environment the curve has no knee, so mu_j is exactly 1
						// and v_j is 0. This matches the delSig_q = 0 rows of Tbl_S_N_params.
						if (isCorrosiveEnvironment)
						{
							mu_j = 1;
							v_j = 0;
						}
						else
						{
							// v_j = (Δσq / ΔσFS)^q · ln N_R. A delta_sigma_FS_j of zero makes v_j
							// infinite or NaN, and nothing here guards against that.
							v_j = Math.Pow(delta_Sigma_q / delta_sigma_FS_j, q) * Math.Log(N_R, 2.718281828459045189);
							beta = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMI(1 + m / q, v_j);
							S_Gamma = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMI(1 + (m + k) / q, v_j);
							G_Gamma = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMMA(1 + m / q);
							d = beta - Math.Pow(v_j, -(k) / q) * S_Gamma;
							// mu_j = 1 − [γ(1+m/q, v) − v^(−k/q)·γ(1+(m+k)/q, v)] / Γ(1+m/q). As
							// v_j grows large, the bracket approaches Γ minus a vanishing term, so
							// mu_j falls toward 0.
							mu_j = 1 - d / G_Gamma;
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "v_j", "mu_j"}, new object[] { v_j, mu_j});
			}
			return _returnValue;
		}
		
	
		public bool D_j(
		FEMHotSpot theHS, double D_E_air_j, double D_E_corrosive_j, out double D_j)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theHS", "D_E_air_j", "D_E_corrosive_j"}, new object[] { theHS, D_E_air_j, D_E_corrosive_j});
			}
			D_j = 0;
			HSR_Ch9Sec2_DJCombined_Executed = true;
			
			_returnValue = theHS.T_D > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// Blends the air and corrosive damages by the share of design life spent in each:
				// (T_D − T_C)/T_D in air and T_C/T_D corroded. For example, T_D = 25 and T_C = 10
				// give 0.6·D_air + 0.4·D_corr. The T_D > 0 check above keeps the divisor non-zero.
				D_j = D_E_air_j * (theHS.T_D - theHS.T_C) / theHS.T_D + D_E_corrosive_j * theHS.T_C / theHS.T_D;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "D_j"}, new object[] { D_j});
			}
			return _returnValue;
		}
		
	
		/// <summary>
		/// Writes the fatigue life back into theHS.T_F rather than returning it, so the caller must
		/// read the hot spot afterwards. Both damages must be positive, because both are used as
		/// divisors.
		/// </summary>
		public bool T_F(
		FEMHotSpot theHS)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theHS"}, new object[] { theHS});
			}
			HSR_Ch9Sec2_T_FFatigueLife_Executed = true;
			
			_returnValue = theHS.D_air > 0 && theHS.D_corr > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// The test asks whether the life computed with air damage alone outlasts the
				// uncorroded period T_D − T_C. If it does, the remaining life after T_D − T_C is
				// rescaled by D_air/D_corr. Example: T_D = 25, T_C = 10, D_air = 0.5, D_corr = 1
				// give 15 + (50 − 15)·0.5 = 32.5.
				if (theHS.T_D / theHS.D_air > theHS.T_D - theHS.T_C)
				{
				theHS.T_F = theHS.T_D - theHS.T_C + (theHS.T_D / theHS.D_air - theHS.T_D + theHS.T_C) * theHS.D_air / theHS.D_corr;
				}
				else
				{
				// Failure falls inside the uncorroded period, so only air damage applies. For
				// example, T_D = 25 and D_air = 2 give 12.5.
				theHS.T_F = theHS.T_D / theHS.D_air;
				}
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { }, new object[] { });
			}
			return _returnValue;
		}
		
	
		/// <summary>
		/// Transforms the mean of the two load states' stress components onto the axis rotated by
		/// teta degrees, using the plane-stress rotation formula with angle 2θ. The two outputs
		/// always sum to the mean of the normal stresses, twice over: pX + pY = 2·S_m.
		/// </summary>
		public bool GetSigmaMean(
		double S_XX_1, double S_XX_2, double S_YY_1, double S_YY_2, double S_XY_1, double S_XY_2, double teta, out double Sig_mean_pX, out double Sig_mean_pY)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "S_XX_1", "S_XX_2", "S_YY_1", "S_YY_2", "S_XY_1", "S_XY_2", "teta"}, new object[] { S_XX_1, S_XX_2, S_YY_1, S_YY_2, S_XY_1, S_XY_2, teta});
			}
			Sig_mean_pX = 0;
			Sig_mean_pY = 0;
			double Rad;
			Rad = 0;
			double S_m;
			S_m = 0;
			double S_d;
			S_d = 0;
			double S_xyv;
			S_xyv = 0;
			HSR_Ch9Sec2_FEMeanStress_Executed = true;
			do
			{
				try
				{
					Rad = 2 * teta * 3.141592653589793048 / 180f;
					Sig_mean_pX = 0;
					Sig_mean_pY = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// S_m averages both normal components of both states. S_d is half their
						// difference, averaged the same way. S_xyv averages the shear of the two
						// states.
						S_m = (S_XX_1 + S_XX_2 + S_YY_1 + S_YY_2) / 4;
						S_d = (S_XX_1 + S_XX_2 - S_YY_1 - S_YY_2) / 4;
						S_xyv = (S_XY_1 + S_XY_2) / 2;
						Sig_mean_pX = S_m + S_d * Math.Cos(Rad) + S_xyv * Math.Sin(Rad);
						Sig_mean_pY = S_m - S_d * Math.Cos(Rad) - S_xyv * Math.Sin(Rad);
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Sig_mean_pX", "Sig_mean_pY"}, new object[] { Sig_mean_pX, Sig_mean_pY});
			}
			return _returnValue;
		}
		
	
		public bool Get_fc(
		out double f_c)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { }, new object[] { });
			}
			f_c = 0;
			HSR_Ch9Sec2_CorrectionFactorFc_Executed = true;
			do
			{
				try
				{
					f_c = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// f_c is a constant 0.95 and takes no input.
						f_c = 0.95;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "f_c"}, new object[] { f_c});
			}
			return _returnValue;
		}
		
	
		public bool GetFmean(
		double Sig_mCor, double DeltaSigmaHS, out double f_mean)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Sig_mCor", "DeltaSigmaHS"}, new object[] { Sig_mCor, DeltaSigmaHS});
			}
			f_mean = 0;
			HSR_Ch9Sec2_CorrectionFactorF_Mean_Executed = true;
			do
			{
				try
				{
					f_mean = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = DeltaSigmaHS != 0;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// Compressive mean stress lowers the factor with slope 0.8, with a floor
						// of 0.3. Tensile mean stress raises it with slope 0.2, capped at 1. At
						// Sig_mCor = 0 both formulas give 0.9. Example: Sig_mCor = −100 and ΔσHS =
						// 100 give max(0.3, 0.9 − 0.4) = 0.5.
						if (Sig_mCor < 0)
						{
							f_mean = Math.Max(0.3, 0.9 + 0.8 * Sig_mCor / (2 * DeltaSigmaHS));
						}
						else
						{
							f_mean = Math.Min(1, 0.9 + 0.2 * Sig_mCor / (2 * DeltaSigmaHS));
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "f_mean"}, new object[] { f_mean});
			}
			return _returnValue;
		}
		
	
		/// <summary>
		/// Tries the three hot-spot groups in order (welded detail, flange, web). A later sub-rule
		/// runs only when the earlier ones all failed, or when the runtime asks for exhaustive
		/// evaluation. In exhaustive mode f_thick stays with the first group that matched, and the
		/// result stays true once any group has matched. The trace Enter/Exit logging is skipped
		/// here.
		/// </summary>
		public bool Get_f_thick(
		double t_1n50, double t_2n50, double t_3n50, double t_4n50, double x_wt, double l_leg, int JointCat, GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType hotSpotType, out double f_thick)
		{
			bool _returnValue = false;
			var decisionVar_1 = this.rts != null ? this.rts.ExhaustiveEvaluation : default(bool);
			var decisionVar_2 = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.Full : default(bool);
			_returnValue = Get_f_thick_Sub1(t_1n50, t_2n50, t_3n50, t_4n50, x_wt, l_leg, JointCat, hotSpotType, out f_thick);
			if (!_returnValue || decisionVar_1)
			{
			// Sub2 is called before the earlier result is checked, so it always runs when reached.
			if (Get_f_thick_Sub2(t_1n50, t_2n50, t_3n50, t_4n50, x_wt, l_leg, JointCat, hotSpotType, out var f_thick2) && !_returnValue) { f_thick = f_thick2; _returnValue = true; }
			}
			if (!_returnValue || decisionVar_1)
			{
			if (Get_f_thick_Sub3(t_1n50, t_2n50, t_3n50, t_4n50, x_wt, l_leg, JointCat, hotSpotType, out var f_thick3) && !_returnValue) { f_thick = f_thick3; _returnValue = true; }
			}
			return _returnValue;
		}
		
	
		public bool Get_DeltaSigmaFS(
		double aconst, double fMean, double fThick, double fc, double DelSigHS, out double DelSigFS)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "aconst", "fMean", "fThick", "fc", "DelSigHS"}, new object[] { aconst, fMean, fThick, fc, DelSigHS});
			}
			DelSigFS = 0;
			HSR_Ch9Sec2_DeltaSigmaFS_Executed = true;
			do
			{
				try
				{
					DelSigFS = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// The fatigue stress range is the hot-spot range multiplied by all the
						// correction factors. Any zero factor, such as an f_mean left at 0 after a
						// failed GetFmean, makes the result zero.
						DelSigFS = aconst * fMean * fThick * fc * DelSigHS;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "DelSigFS"}, new object[] { DelSigFS});
			}
			return _returnValue;
		}
		
	
		public bool Get_ReEq(
		double ReH, out double ReEq)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "ReH"}, new object[] { ReH});
			}
			ReEq = 0;
			HSR_Ch9Sec2_ReH_Executed = true;
			try
			{
				ReEq = 0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// Sets a lower bound of 315 on the equivalent yield stress. ReH = 235 gives 315,
				// and ReH = 355 stays 355.
				ReEq = Math.Max(315, ReH);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "ReEq"}, new object[] { ReEq});
			}
			return _returnValue;
		}
		
	
		public bool Get_Sig_max(
		double deltSigHS1, double deltSigHS2, double SigMean1, double SigMean2, out double Sig_max)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "deltSigHS1", "deltSigHS2", "SigMean1", "SigMean2"}, new object[] { deltSigHS1, deltSigHS2, SigMean1, SigMean2});
			}
			Sig_max = 0;
			HSR_Ch9Sec2_Sigma_Max_Executed = true;
			do
			{
				try
				{
					Sig_max = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// The peak of the two load states' hot-spot range plus mean. It feeds
						// Get_Sig_mCor as SigMax.
						Sig_max = Math.Max(deltSigHS1 + SigMean1, deltSigHS2 + SigMean2);
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Sig_max"}, new object[] { Sig_max});
			}
			return _returnValue;
		}
		
	
		public bool Get_Sig_mCor(
		double ReEq, double SigMean, double SigMax, out double Sig_mCor)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "ReEq", "SigMean", "SigMax"}, new object[] { ReEq, SigMean, SigMax});
			}
			Sig_mCor = 0;
			HSR_Ch9Sec2_Sigma_MCor_Executed = true;
			do
			{
				try
				{
					Sig_mCor = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// When the peak stress exceeds yield, the mean is shifted down by the
						// excess. For example, ReEq = 315, SigMax = 400 and SigMean = 150 give 315
						// − 400 + 150 = 65.
						if (SigMax > ReEq)
						{
							Sig_mCor = ReEq - SigMax + SigMean;
						}
						else
						{
							Sig_mCor = SigMean;
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Sig_mCor"}, new object[] { Sig_mCor});
			}
			return _returnValue;
		}
		
	
		public bool GetXshift(
		double t_net, double x_wt, out double Xshift)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "t_net", "x_wt"}, new object[] { t_net, x_wt});
			}
			Xshift = 0;
			double L;
			L = 0;
			HSR_Ch9Sec2_Xshift_Executed = true;
			do
			{
				try
				{
					Xshift = 0;
					// The shift adds half the net thickness plus the weld toe distance, with that
					// distance capped at t_net. For example, t_net = 20 and x_wt = 30 give 10 + 20
					// = 30.
					L = Math.Min(x_wt, t_net);
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = true;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						Xshift = t_net / 2 + L;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Xshift"}, new object[] { Xshift});
			}
			return _returnValue;
		}
		
	
		public bool GetSigma_shift(
		double sigP1, double sigP2, double Xshift, double t1, out double sig_shift)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigP1", "sigP2", "Xshift", "t1"}, new object[] { sigP1, sigP2, Xshift, t1});
			}
			sig_shift = 0;
			double sig_s;
			sig_s = 0;
			HSR_Ch9Sec2_Sigma_Shift_Executed = true;
			do
			{
				try
				{
					sig_shift = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = t1 != 0;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// Linear extrapolation between readout points at t1/2 and 1.5·t1. The
						// check t1 != 0 keeps these two abscissae distinct, so GetLinYofX never
						// divides by zero. If the call fails, sig_shift stays 0.
						if (GetLinYofX(t1 / 2, 1.5 * t1, sigP1, sigP2, Xshift, out sig_s))
						{
							sig_shift = sig_s;
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "sig_shift"}, new object[] { sig_shift});
			}
			return _returnValue;
		}
		
	
		public bool GetBeta_factor(
		double alfa, double t1, double x_wt, out double beta)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "alfa", "t1", "x_wt"}, new object[] { alfa, t1, x_wt});
			}
			beta = 0;
			double p1;
			p1 = 0;
			double p2;
			p2 = 0;
			double p3;
			p3 = 0;
			double Rad;
			Rad = 0;
			double f2;
			f2 = 0;
			ListDouble x = null;
			ListDouble y = null;
			double yofx;
			yofx = 0;
			double xv;
			xv = 0;
			HSR_Ch9Sec2_Beta_Factor_Executed = true;
			do
			{
				try
				{
					// xv is capped at half the thickness, so xv/t1 always stays within [0, 0.5]
					// when t1 > 0.
					xv = Math.Min(x_wt, t1 / 2);
					beta = 0;
					x = new ListDouble();
					y = new ListDouble();
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = t1 > 0;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						Rad = xv / t1;
						f2 = Math.Pow(Rad, 2);
						p1 = 0.96 + 0.031 * Rad + 0.24 * f2;
						p2 = 0.97 - 0.14 * Rad + 0.32 * f2;
						p3 = 0.96 - 0.13 * Rad + 0.2 * f2;
						// Three polynomial fits in xv/t1, at angles 90°, 120° and 135°, define the
						// parabola in alfa. Because these abscissae are distinct, GetParabYofX
						// always accepts them. An alfa outside 90–135 extrapolates the parabola.
						x.Add(90);
						x.Add(120);
						x.Add(135);
						y.Add(p1);
						y.Add(p2);
						y.Add(p3);
						if (GetParabYofX(x, y, alfa, out yofx))
						{
							beta = yofx;
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "beta"}, new object[] { beta});
			}
			return _returnValue;
		}
		
	
		public bool GetSigma_HS(
		double sig_shift, out double sig_HS)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sig_shift"}, new object[] { sig_shift});
			}
			sig_HS = 0;
			HSR_Ch9Sec2_Sigma_HS_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// The hot-spot stress is the shifted stress scaled by a fixed 1.12.
				sig_HS = 1.12 * sig_shift;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "sig_HS"}, new object[] { sig_HS});
			}
			return _returnValue;
		}
		
	
		public bool GetStressGradientFactor_fw(
		out double fw)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { }, new object[] { });
			}
			fw = 0;
			HSR_Ch9Sec2_StressGradientFactor_Fw_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				fw = 0.96;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "fw"}, new object[] { fw});
			}
			return _returnValue;
		}
		
	
		public bool GetSupportFactor_fs(
		out double fs)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { }, new object[] { });
			}
			fs = 0;
			HSR_Ch9Sec2_SupportFactor_Fs_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				fs = 0.95;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "fs"}, new object[] { fs});
			}
			return _returnValue;
		}
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		bool L_OK(
		Ship shipHM, out double L)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			L = 0;
			HSR_Ch1_Symbols_L_OKRuleLength_Executed = true;
			do
			{
				// Reads MainDimensions directly, so a null ship or null MainDimensions throws
				// outside any try/catch.
				_returnValue = shipHM.MainDimensions.L > 0;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						L = shipHM.MainDimensions.L;
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "L"}, new object[] { L});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		bool g_OK(
		HSRCommonType HSRCommon, out double g)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRCommon"}, new object[] { HSRCommon});
			}
			g = 0;
			HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = true;
			
			_returnValue = HSRCommon.g > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				g = HSRCommon.g;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "g"}, new object[] { g});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		bool T_OK(
		Ship shipHM, out double T)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			T = 0;
			HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = true;
			
			_returnValue = shipHM.MainDimensions.T > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				T = shipHM.MainDimensions.T;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "T"}, new object[] { T});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		bool Tlc_OK(
		RLOAD_SCENARIO rlsdef, out double Tlc)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef"}, new object[] { rlsdef});
			}
			Tlc = 0;
			HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = true;
			
			// Accepts a zero draught, whereas the other symbol getters require a strictly positive
			// value.
			_returnValue = rlsdef.TlcMid >= 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				Tlc = rlsdef.TlcMid;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Tlc"}, new object[] { Tlc});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		bool pi_OK(
		HSRCommonType HSRCommon, out double pi)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRCommon"}, new object[] { HSRCommon});
			}
			pi = 0;
			HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = true;
			
			_returnValue = HSRCommon.pi > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				pi = HSRCommon.pi;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "pi"}, new object[] { pi});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		bool B_OK(
		Ship shipHM, out double B)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			B = 0;
			HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = true;
			
			_returnValue = shipHM.MainDimensions.B > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				B = shipHM.MainDimensions.B;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "B"}, new object[] { B});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		bool D_OK(
		Ship shipHM, out double D)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			D = 0;
			HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = true;
			
			_returnValue = shipHM.MainDimensions.D > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				D = shipHM.MainDimensions.D;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "D"}, new object[] { D});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
		public bool Cb_OK(
		Ship shipHM, out double Cb)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			Cb = 0;
			HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;
			
			_returnValue = shipHM.MainDimensions.Cb > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				Cb = shipHM.MainDimensions.Cb;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Cb"}, new object[] { Cb});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		public bool rho_seawater_OK(
		HSRCommonType HSRCommon, out double rho)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRCommon"}, new object[] { HSRCommon});
			}
			rho = 0;
			HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;
			
			_returnValue = HSRCommon.rho_seawater > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				rho = HSRCommon.rho_seawater;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "rho"}, new object[] { rho});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		bool Cw_90To300_OK(
		Ship shipHM, HSRCommonType HSRCommon)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon"}, new object[] { shipHM, HSRCommon});
			}
			double L;
			L = 0;
			HSR_Ch1_Symbols_Cw_90To300_OKWaveCoefficient_Executed = true;
			
			// Sets HSRCommon.C as a side effect and has no output parameter. At L = 90 this gives
			// 10.75 − 2.1^1.5 ≈ 7.71, and at L = 300 it gives 10.75.
			_returnValue = L_OK(shipHM, out L) && L >= 90 && L <= 300;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				HSRCommon.C = 10.75 - Math.Pow((300 - L) / 100, 1.5);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { }, new object[] { });
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		public bool Cw_ToStruct_OK(
		Ship shipHM, HSRCommonType HSRCommon)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon"}, new object[] { shipHM, HSRCommon});
			}
			HSR_Ch1_Symbols_Cw_ToStruct_OKWaveCoefficient_Executed = true;
			
			// The length bands 90–300, 300–350 and 350–500 are disjoint, so at most one of them
			// writes HSRCommon.C. For L below 90 or above 500, C is left unchanged and the result
			// is false.
			_returnValue = Cw_90To300_OK(shipHM, HSRCommon) || Cw_300To350_OK(shipHM, HSRCommon) || Cw_350To500_OK(shipHM, HSRCommon);
			if (_returnValue)
			{
				if (traceLog)
				{
					_TrueLog();
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { }, new object[] { });
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		bool Cw_300To350_OK(
		Ship shipHM, HSRCommonType HSRCommon)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon"}, new object[] { shipHM, HSRCommon});
			}
			double L;
			L = 0;
			HSR_Ch1_Symbols_Cw_300To350_OKWaveCoefficient_Executed = true;
			
			_returnValue = L_OK(shipHM, out L) && L > 300 && L <= 350;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				HSRCommon.C = 10.75;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { }, new object[] { });
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		bool DegreesToRadians_OK(
		HSRCommonType HSRCommon, double deg, out double rad)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "deg"}, new object[] { HSRCommon, deg});
			}
			rad = 0;
			double what_pi;
			what_pi = 0;
			HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = true;
			
			_returnValue = pi_OK(HSRCommon, out what_pi);
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// Uses HSRCommon.pi rather than Math.PI, and fails when that value is not
				// positive.
				rad = deg * what_pi / 180f;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "rad"}, new object[] { rad});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		bool Lbp_OK(
		Ship shipHM, out double Lbp)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			Lbp = 0;
			HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = true;
			
			_returnValue = true;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				Lbp = shipHM.MainDimensions.Lbp;
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Lbp"}, new object[] { Lbp});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		public bool x_r_OK(
		Ship shipHM, double x, out double x_r)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x"}, new object[] { shipHM, x});
			}
			x_r = 0;
			double L;
			L = 0;
			double lbp;
			lbp = 0;
			HSR_Ch1_Symbols_X_R_OK_Executed = true;
			
			// Lbp_OK always succeeds, so only a non-positive L makes this return false.
			_returnValue = L_OK(shipHM, out L) && Lbp_OK(shipHM, out lbp);
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				x_r = x - (lbp - L);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "x_r"}, new object[] { x_r});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		bool Cw_350To500_OK(
		Ship shipHM, HSRCommonType HSRCommon)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon"}, new object[] { shipHM, HSRCommon});
			}
			double L;
			L = 0;
			HSR_Ch1_Symbols_Cw_350To500_OKWaveCoefficient_Executed = true;
			
			_returnValue = L_OK(shipHM, out L) && L > 350 && L <= 500;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// Decreases from 10.75 at L = 350 to 9.75 at L = 500.
				HSRCommon.C = 10.75 - Math.Pow((L - 350) / 150, 1.5);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { }, new object[] { });
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		bool L2_OK(
		Ship shipHM, out double L2)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			L2 = 0;
			double L;
			L = 0;
			HSR_Ch1_Symbols_L2_OKRuleLength_Executed = true;
			do
			{
				_returnValue = shipHM.MainDimensions.L > 0;
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						L = shipHM.MainDimensions.L;
						L2 = Math.Min(L, 300);
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "L2"}, new object[] { L2});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		public bool Cb_LC_OK(
		Ship shipHM, RLOAD_SCENARIO rlsdef, out double Cb)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef"}, new object[] { shipHM, rlsdef});
			}
			Cb = 0;
			double L;
			L = 0;
			double B;
			B = 0;
			HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficient_Executed = true;
			
			_returnValue = L_OK(shipHM, out L) && B_OK(shipHM, out B) && rlsdef.Tlc > 0;
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// The block coefficient for the loading condition is displacement /
				// (1.025·L·B·Tlc), where 1.025 is the seawater density used here. Only Tlc is
				// checked for > 0. L and B are already checked positive by L_OK and B_OK.
				Cb = rlsdef.displacement / (1.025 * L * B * rlsdef.Tlc);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Cb"}, new object[] { Cb});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		public bool Cwp_LC_OK(
		Ship shipHM, RLOAD_SCENARIO rlsdef, out double Cwp)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef"}, new object[] { shipHM, rlsdef});
			}
			Cwp = 0;
			double L;
			L = 0;
			double B;
			B = 0;
			HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficient_Executed = true;
			
			_returnValue = L_OK(shipHM, out L) && B_OK(shipHM, out B);
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				// Unlike Cb_LC_OK, the water-plane area is not checked, so a zero area yields Cwp
				// = 0 and the method still returns true.
				Cwp = rlsdef.waterPlaneArea / (L * B);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Cwp"}, new object[] { Cwp});
			}
			return _returnValue;
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
		public bool Cwp_OK(
		Ship shipHM, out double Cwp)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM"}, new object[] { shipHM});
			}
			Cwp = 0;
			double L;
			L = 0;
			double b;
			b = 0;
			HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = true;
			
			_returnValue = L_OK(shipHM, out L) && B_OK(shipHM, out b);
			if (_returnValue)
			{
				{
				if (traceLog)
				{
				_TrueLog();
				}
				
				{
				try
				{
				Cwp = shipHM.FlareArea.AreaOfWaterplaneAtTSC_Aw / (L * b);
				}
				catch  (Exception __x)
				{
				_TrueActionExceptionLog(__x);
				}
				}
				}
			}
			else if (_returnValue == false)
			{
				if (traceLog)
				{
					_FalseLog();
				}
				
				_returnValue = false;
			}
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "Cwp"}, new object[] { Cwp});
			}
			return _returnValue;
		}
#endif
		
	
		bool Get_f_thick_Sub1(
		double t_1n50, double t_2n50, double t_3n50, double t_4n50, double x_wt, double l_leg, int JointCat, GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType hotSpotType, out double f_thick)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "t_1n50", "t_2n50", "t_3n50", "t_4n50", "x_wt", "l_leg", "JointCat", "hotSpotType"}, new object[] { t_1n50, t_2n50, t_3n50, t_4n50, x_wt, l_leg, JointCat, hotSpotType});
			}
			f_thick = 0;
			double minnet;
			minnet = 0;
			double t_exp;
			t_exp = 0;
			HSR_Ch9Sec2_ThicknessFactorF_ThickWeldedDetail_Executed = true;
			do
			{
				try
				{
					f_thick = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = (hotSpotType == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.PERPENDIC_BOTT_PLT_TO_BOTT_LONG_BHD_PLATE) || (hotSpotType == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.BOTTOM_SKIRT_TO_BOTTOM_SHELL);
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// The effective thickness is the smaller of (attached plate + two weld
						// legs)/2 and t_1n50. The correction applies only above 22. For example,
						// 30 gives (30/22)^0.25 ≈ 1.08 for joint category 1. If the exponent
						// lookup fails, f_thick stays at 1.
						minnet = Math.Min((t_2n50 + 2 * l_leg) / 2, t_1n50);
						f_thick = 1;
						if ((minnet > 22) && Tbl_ThickExponent(JointCat, out t_exp))
						{
							f_thick = Math.Pow(minnet / 22, t_exp);
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "f_thick"}, new object[] { f_thick});
			}
			return _returnValue;
		}
		
	
		bool Get_f_thick_Sub2(
		double t_1n50, double t_2n50, double t_3n50, double t_4n50, double x_wt, double l_leg, int JointCat, GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType hotSpotType, out double f_thick)
		{
			// Serves the flange hot-spot types. Sub2 differs from Sub1 only in adding the weld toe
			// distance x_wt, where Sub1 adds the leg length.
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "t_1n50", "t_2n50", "t_3n50", "t_4n50", "x_wt", "l_leg", "JointCat", "hotSpotType"}, new object[] { t_1n50, t_2n50, t_3n50, t_4n50, x_wt, l_leg, JointCat, hotSpotType});
			}
			f_thick = 0;
			double minnet;
			minnet = 0;
			double t_exp;
			t_exp = 0;
			HSR_Ch9Sec2_ThicknessFactorF_ThickFlange_Executed = true;
			do
			{
				try
				{
					f_thick = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = (hotSpotType == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.LOWER_FLANGE_TO_OUTER_SHELL) || (hotSpotType == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.BOTTOM_AFT_HOLD_TO_INNER_SHELL);
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						minnet = Math.Min((t_2n50 + 2 * x_wt) / 2, t_1n50);
						f_thick = 1;
						if ((minnet > 22) && Tbl_ThickExponent(JointCat, out t_exp))
						{
							f_thick = Math.Pow(minnet / 22, t_exp);
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "f_thick"}, new object[] { f_thick});
			}
			return _returnValue;
		}
		
	
		bool Get_f_thick_Sub3(
		double t_1n50, double t_2n50, double t_3n50, double t_4n50, double x_wt, double l_leg, int JointCat, GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType hotSpotType, out double f_thick)
		{
			bool _returnValue = false;
			if (this.rts != null)
			{
			bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}
			bool traceLog = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
			if (traceLog)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "t_1n50", "t_2n50", "t_3n50", "t_4n50", "x_wt", "l_leg", "JointCat", "hotSpotType"}, new object[] { t_1n50, t_2n50, t_3n50, t_4n50, x_wt, l_leg, JointCat, hotSpotType});
			}
			f_thick = 0;
			double minnet;
			minnet = 0;
			double t_exp;
			t_exp = 0;
			HSR_Ch9Sec2_ThicknessFactorF_ThickWeb_Executed = true;
			do
			{
				try
				{
					f_thick = 0;
				}
				catch (Exception ex)
				{
					_PreActionExceptionLog(ex);
				}
				_returnValue = (hotSpotType == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.LONGITU_BHD_TO_INNER_BOTTOM);
				if (_returnValue)
				{
					if (traceLog)
					{
						_TrueLog();
					}
					try
					{
						// For the web case, the larger of t_1n50 and (t_4n50 + 2·l_leg) is halved,
						// and then capped by t_3n50.
						minnet = Math.Min(Math.Max(t_1n50, t_4n50 + 2 * l_leg) / 2, t_3n50);
						f_thick = 1;
						if ((minnet > 22) && Tbl_ThickExponent(JointCat, out t_exp))
						{
							f_thick = Math.Pow(minnet / 22, t_exp);
						}
					}
					catch (Exception ex)
					{
						_TrueActionExceptionLog(ex);
					}
				}
				else if (_returnValue == false)
				{
					if (traceLog)
					{
						_FalseLog();
					}
					
					_returnValue = false;
				}
			}
			while (false);
			
			if (traceLog)
			{
				rts.ExitPredicate(new string[] { "f_thick"}, new object[] { f_thick});
			}
			return _returnValue;
		}
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
		/// <summary>
		/// Logs at the Normal or Full service level, then always rethrows wrapped in an
		/// ApplicationException. The try/catch blocks in the rules therefore never swallow a
		/// failure.
		/// </summary>
		void _PreActionExceptionLog(Exception __x)
		{
			string logText = string.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (this.rts != null)
			{
				if ((this.rts.ServiceLevel == RuntimeServiceLevel.Full) || (this.rts.ServiceLevel == RuntimeServiceLevel.Normal))
				{
					this.rts.Logging.Log(logText);
				}
			}
			throw new ApplicationException(logText, __x);
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
		void _TrueLog()
		{
			if ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full))
			{
				this.rts.Logging.Log("Condition = true");
			}
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
		/// <summary>
		/// Same as the pre-action logger, so an exception in a rule's calculation always propagates
		/// to the caller.
		/// </summary>
		void _TrueActionExceptionLog(Exception __x)
		{
			string logText = string.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (this.rts != null)
			{
				if ((this.rts.ServiceLevel == RuntimeServiceLevel.Full) || (this.rts.ServiceLevel == RuntimeServiceLevel.Normal))
				{
					this.rts.Logging.Log(logText);
				}
			}
			throw new ApplicationException(logText, __x);
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
		void _FalseLog()
		{
			if ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full))
			{
				this.rts.Logging.Log("Condition = false");
			}
		}
#endif
		
	
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
		void _FalseActionExceptionLog(Exception __x)
		{
			string logText = string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (this.rts != null)
			{
				if ((this.rts.ServiceLevel == RuntimeServiceLevel.Full) || (this.rts.ServiceLevel == RuntimeServiceLevel.Normal))
				{
					this.rts.Logging.Log(logText);
				}
			}
			throw new ApplicationException(logText, __x);
		}
#endif
	}
}
