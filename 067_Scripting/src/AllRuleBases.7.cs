using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.HullModel;

namespace Scripting
{
/// <summary>
/// Rule-table predicates. Each one writes its outputs to out parameters and returns whether the
/// inputs fell in a range the table defines.
/// </summary>
public partial class AllRuleBases
{
    /// <summary>
    /// Runtime services. When null, tracing is off and exhaustive evaluation reads as false.
    /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    IRuleRuntimeServices rts;
#endif

    /// <summary>
    /// Set to true on every call, before the table is evaluated and whatever the result. Nothing
    /// here resets these flags.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed;
#endif
    
    /// <summary>
    /// Returns the plate buckling factor K for the given case. Only Case1 scales by F_long, only
    /// Case2 and Case12 scale by F_tran, and only Case17 reads l_b, d_a and d_b. A zero alpha does
    /// not throw, because double division gives Infinity or NaN. K then comes out non-finite, yet
    /// the result can still be true.
    /// </summary>
    public bool K_PlanePlatePanel_OK(
                [System.ComponentModel.DefaultValueAttribute("EnumPlanePlateBucklingCase.PlanePlatePanels")] RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double psi,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double alpha,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double F_long,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double F_tran,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double l_b,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double d_a,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double d_b,
                out double K)
{
    bool _predicateFunction_result = false;
	bool _b_isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
	bool _b_debug = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false;
	// Traces parameter names and values in declaration order, paired with the exit trace of the
	// outputs below.
	if (_b_debug)
		{ rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Case", "psi", "alpha", "F_long", "F_tran", "l_b", "d_a", "d_b"}, new object[] {Case, psi, alpha, F_long, F_tran, l_b, d_a, d_b}); }
	// Outputs start at zero, and no failing path assigns them, so a false result always reports
	// zero.
	K = 0.0;
	bool Calculation_Block1_ok = false;
	// Marked before the try, so the flag is set even when the evaluation fails or throws.
	TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed = true;
        try{
		Calculation_Block1_ok = true;
			if (Case == EnumPlanePlateBucklingCase.Case1LongPlatePeripheralCompression)
			{
				// Psi above 1 or NaN matches no branch, so the result is false with K = 0.
				// Example: psi = 1 and F_long = 1 give 8.4 / 2.1 = 4.0. Near -1 the middle formula
				// gives about 23.89 and the psi <= -1 formula gives 23.9, so the pieces nearly
				// meet.
				if (1 >= psi && psi >= 0) 
					{ K = F_long * 8.4 / (psi + 1.1); }
				else if(0 > psi && psi > -1)
					{ K = F_long * (7.63 - psi * (6.26 - 10 * psi)); }
				else if(psi <= -1)
					{ K = F_long * (5.975 * Math.Pow((1-psi),2)); }
				else	Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case2PlatePanelBiaxialLoadNoLongBuckling)
			{
				if(1 >= psi && psi >= 0)
				{ 
					// For alpha <= 6 the formula uses psi_bar_ = (1 - psi)(alpha - 1). Example:
					// psi = 1 and alpha = 1 give psi_bar_ = 0 and K = 2 * 4 / 2 * F_tran = 4 *
					// F_tran.
					if(alpha <= 6) 
						{
							double psi_bar_ = (1 - psi) * (alpha - 1);
							K = F_tran * (2 * Math.Pow(1 + 1 / (Math.Pow(alpha, 2)), 2) / (1 + psi + ((1 - psi) / 100) * (2.4 / (Math.Pow(alpha, 2)) + 6.9 * psi_bar_)));
						}
					else if(alpha > 6)
						{
							double psi_bar_ = 0.6 * (1 - 6 * psi / alpha) * (alpha + 14 / alpha);
							// Caps psi_bar_ at 14.5 - 0.35/alpha^2 for long panels.
							psi_bar_ = Math.Min(psi_bar_, 14.5 - 0.35 / Math.Pow(alpha, 2));
							K = F_tran * (2 * Math.Pow(1 + 1 / (Math.Pow(alpha, 2)), 2) / (1 + psi + ((1 - psi) / 100) * (2.4 / (Math.Pow(alpha, 2)) + 6.9 * psi_bar_)));
						}
					else Calculation_Block1_ok = false;
				}
				else if(0 > psi && psi >= 1 - 4 * alpha / 3)
				{
					// For negative psi, psi >= 1 - 4*alpha/3 is the same as alpha >= 0.75*(1 -
					// psi), so the alpha bands below cover every finite alpha. Only a NaN reaches
					// the final else. Example: psi = -1 and alpha = 20 is over 12, giving
					// alpha_bar 0.1, psi_bar_ 6.84 and K about 1.386 * F_tran.
					if(alpha > 6 * (1 - psi))
						{
							double alpha_bar = (1 - psi)/alpha;
							double psi_bar_ = 0.6 * (1 / alpha_bar + 14 * alpha_bar);
							psi_bar_ = Math.Min(psi_bar_, 14.5 - 0.35 * alpha_bar);
							double alpha_tilde_ = 0.0;
							double lambda_hat_ = 0.0;
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(alpha_bar,2),2) / ((1 - lambda_hat_) * (100 + 2.4 * Math.Pow(alpha_bar,2)) + 6.9 * psi_bar_ + 23 * alpha_tilde_); 
						} 
					else if(3 * (1 - psi) <= alpha && alpha <= 6 * (1 - psi))
						{
							double alpha_bar = (1 - psi)/alpha;
							double psi_bar = 1 / alpha_bar - 1;
							double alpha_tilde_ = 0.0;
							double lambda_hat_ = 0.0;
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(alpha_bar,2),2) / ((1 - lambda_hat_) * (100 + 2.4 * Math.Pow(alpha_bar,2)) + 6.9 * psi_bar + 23 * alpha_tilde_); 
						}
					else if(1.5 * (1 - psi) <= alpha && alpha < 3 * (1 - psi))
						{
							double PsiBar = (1 - psi)/alpha;
							// Caps alpha at 3 inside the band formulas; PsiBar still uses the
							// uncapped alpha.
							double alphaBar = Math.Min(3, alpha);
							double psi_bar_ = 1 / PsiBar - Math.Pow(2 - alphaBar * PsiBar, 4) - 9 * (alphaBar * PsiBar - 1) * (2.0 / 3 - PsiBar);
							double alphaTilde = 0.0;
							double VLambdaHat = 0.0;
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(PsiBar,2),2) / ((1 - VLambdaHat) * (100 + 2.4 * Math.Pow(PsiBar,2)) + 6.9 * psi_bar_ + 23 * alphaTilde); 
						}
					else if(1 - psi <= alpha && alpha < 1.5 * (1 - psi))
						{
							// Here alpha >= 1 - psi > 1, so the 1 - alpha divisor in the alpha <=
							// 1.5 branch is negative and never zero.
							double PsiBar = (1 - psi) / alpha;
							double alphaBar = Math.Min(3, alpha);
							double psi_bar_, tAlphaTilde_, VLambdaHat;
							if (alpha > 1.5)
							{
								psi_bar_ = 2 * (1 / PsiBar - 16 * Math.Pow(1 - alphaBar / 3, 4)) * (1 / PsiBar - 1);
								tAlphaTilde_ = 3 * PsiBar - 2;
								VLambdaHat = 0.0;
							}
							else
							{
								// Zero once alpha reaches 1.5. In this branch alpha lies in (1,
								// 1.5], so the value lies in [0, 0.25).
								double alphaTilde = Math.Pow(1.5 - Math.Min(1.5, alpha), 2);
								psi_bar_ = 2 * (1.5 / (1 - psi) - 1) * (1 / PsiBar - 1);
								tAlphaTilde_ = psi * (1 - 16 * Math.Pow(alphaTilde, 2)) / (1 - alpha);
								VLambdaHat = 0.0;
							}
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(PsiBar,2),2) / ((1 - VLambdaHat) * (100 + 2.4 * Math.Pow(PsiBar, 2)) + 6.9 * psi_bar_ + 23 * tAlphaTilde_);
						}
					else if(0.75 * (1 - psi) <= alpha && alpha < 1 - psi)
						{
							double Psi_bar_ = (1 - psi) / alpha;
							double alphaBar = Math.Min(3, alpha);
							double psiTilde_, psi_bar_, VLambdaHat;
							double alphaTilde = Math.Pow(1.5 - Math.Min(1.5, alpha), 2);
							psiTilde_ = 0.0;
							psi_bar_ = 1 + 2.31 * (Psi_bar_ - 1) - 48 * (4.0 / 3 - Psi_bar_) * Math.Pow(alphaTilde, 2);
							VLambdaHat = 3 * alphaTilde * (Psi_bar_ - 1) * (alphaTilde / 1.81 - (alpha - 1) / 1.31);
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(Psi_bar_,2),2) / ((1 - VLambdaHat) * (100 + 2.4 * Math.Pow(Psi_bar_, 2)) + 6.9 * psiTilde_ + 23 * psi_bar_);
						}
					else Calculation_Block1_ok = false;
				}
				else if(psi < 1 - 4 * alpha / 3)
					{
						// Reached when alpha < 0.75*(1 - psi). Math.Max clamps psi below -1 to -1,
						// which makes psiBrackets and vLambdaHat zero and leaves K = 5.972 *
						// F_tran * ((1 - psi) / alpha)^2.
						double psi_bar_ = (1 - psi) / alpha;
						double psiBrackets = 0.5625 * (1 + Math.Max(-1, psi));
						double vLambdaHat = psiBrackets * (psiBrackets / 1.81 + (1 + 3 * psi) / 5.24);
						K = 5.972 * F_tran * Math.Pow(psi_bar_,2) / (1 - vLambdaHat);
					}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case3PlatePanelPerpendicularToLongStiffeners)
			{
				if(1 >= psi && psi >= 0)
					{K = 4 * (0.425 + 1 / Math.Pow(alpha, 2)) / (3 * psi + 1);}
				else if(0 > psi && psi >= -1)
					{K = 4 * (0.425 + 1 / Math.Pow(alpha, 2)) * (1 + psi) - 5 * psi * (1 - 3.42 * psi);}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case4PlatePanelParallelLongStiffeners)
			{
				if(1 >= psi && psi >= -1)
					{K = (0.425 + 1 / Math.Pow(alpha, 2)) * (3 - psi) / 2;}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case5PlatePanelShortEdgesSimplySupportedBuckleInOneWave)
			{
				// The two tests cover every number, so only a NaN alpha gives false. At alpha =
				// 1.64 the lower formula gives about 1.281, matching the constant 1.28.
				if(alpha >= 1.64)
					{K = 1.28;}
				else if(alpha < 1.64)
					{K = 1 / Math.Pow(alpha, 2) + 0.56 + 0.13 * Math.Pow(alpha, 2);}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case6LongPlatePanelPeripheralCompression)
			{
				if(1 >= psi && psi >= 0)
					{K = 4 * (0.425 + Math.Pow(alpha, 2)) / ((3 * psi + 1) * Math.Pow(alpha, 2));}
				else if(0 > psi && psi >= -1)
					{K = 4 * (0.425 + Math.Pow(alpha, 2)) * (1 + psi) * (1 / Math.Pow(alpha, 2)) - 5 * psi * (1 - 3.42 * psi) * (1 / Math.Pow(alpha, 2)) ;}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case7LongSidePlatePanelBiaxialLoad)
			{
				if(1 >= psi && psi >= -1)
					{K = (0.425 + Math.Pow(alpha, 2)) * (3 - psi) / (2 * Math.Pow(alpha, 2));}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case8ShortSideLoadSimplySupportedLongEdges)
			{
				K = 1 + 0.56 / Math.Pow(alpha, 2) + 0.13 / Math.Pow(alpha, 4);
			}
			else if(Case == EnumPlanePlateBucklingCase.Case9ShortSideLoadShortEdgeLong)
			{
				K = 6.97;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case10LongSideLoadSimplySupportedLongEdges)
			{
				K = 4 + 2.07 / Math.Pow(alpha, 2) + 0.67 / Math.Pow(alpha, 4);
			}
			else if(Case == EnumPlanePlateBucklingCase.Case11LongSideBaseLoadLongEdgeClampedShortEdgesLong)
			{
				// At alpha = 4 the formula also gives 4, so K is continuous across the split. The
				// same holds for 6.97 in Case13.
				if(alpha >= 4)
					{K = 4;}
				else if(alpha < 4)
					{K = 4 + 2.74 * Math.Pow((4 - alpha) / 3, 4);}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case12LongPlatePanelLoadSimplySupportedAllEdges)
			{
				// This case repeats the Case2 formulas line for line, so a change to either needs
				// the same change in the other.
				if (1 >= psi && psi >= 0)
				{ 
					if(alpha <= 6) 
						{
							double psi_bar_ = (1 - psi) * (alpha - 1);
							K = F_tran * (2 * Math.Pow(1 + 1 / (Math.Pow(alpha, 2)), 2) / (1 + psi + ((1 - psi) / 100) * (2.4 / (Math.Pow(alpha, 2)) + 6.9 * psi_bar_)));
						}
					else if(alpha > 6)
						{
							double psi_bar_ = 0.6 * (1 - 6 * psi / alpha) * (alpha + 14 / alpha);
							psi_bar_ = Math.Min(psi_bar_, 14.5 - 0.35 / Math.Pow(alpha, 2));
							K = F_tran * (2 * Math.Pow(1 + 1 / (Math.Pow(alpha, 2)), 2) / (1 + psi + ((1 - psi) / 100) * (2.4 / (Math.Pow(alpha, 2)) + 6.9 * psi_bar_)));
						}
					else Calculation_Block1_ok = false;
				}
				else if(0 > psi && psi >= 1 - 4 * alpha / 3)
				{
					// Same alpha bands as Case2. Because psi >= 1 - 4*alpha/3 means alpha >=
					// 0.75*(1 - psi), only a NaN alpha reaches the final else.
					if(alpha > 6 * (1 - psi))
						{
							double alpha_bar = (1 - psi)/alpha;
							double psi_bar_ = 0.6 * (1 / alpha_bar + 14 * alpha_bar);
							psi_bar_ = Math.Min(psi_bar_, 14.5 - 0.35 * alpha_bar);
							double alpha_tilde_ = 0.0;
							double lambda_hat_ = 0.0;
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(alpha_bar,2),2) / ((1 - lambda_hat_) * (100 + 2.4 * Math.Pow(alpha_bar,2)) + 6.9 * psi_bar_ + 23 * alpha_tilde_); 
						} 
					else if(3 * (1 - psi) <= alpha && alpha <= 6 * (1 - psi))
						{
							double alpha_bar = (1 - psi)/alpha;
							double psi_bar = 1 / alpha_bar - 1;
							double alpha_tilde_ = 0.0;
							double lambda_hat_ = 0.0;
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(alpha_bar,2),2) / ((1 - lambda_hat_) * (100 + 2.4 * Math.Pow(alpha_bar,2)) + 6.9 * psi_bar + 23 * alpha_tilde_); 
						}
					else if(1.5 * (1 - psi) <= alpha && alpha < 3 * (1 - psi))
						{
							double PsiBar = (1 - psi)/alpha;
							double alphaBar = Math.Min(3, alpha);
							double psi_bar_ = 1 / PsiBar - Math.Pow(2 - alphaBar * PsiBar, 4) - 9 * (alphaBar * PsiBar - 1) * (2.0 / 3 - PsiBar);
							double alphaTilde = 0.0;
							double VLambdaHat = 0.0;
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(PsiBar,2),2) / ((1 - VLambdaHat) * (100 + 2.4 * Math.Pow(PsiBar,2)) + 6.9 * psi_bar_ + 23 * alphaTilde); 
						}
					else if(1 - psi <= alpha && alpha < 1.5 * (1 - psi))
						{
							double PsiBar = (1 - psi) / alpha;
							double alphaBar = Math.Min(3, alpha);
							double psi_bar_, tAlphaTilde_, VLambdaHat;
							if (alpha > 1.5)
							{
								psi_bar_ = 2 * (1 / PsiBar - 16 * Math.Pow(1 - alphaBar / 3, 4)) * (1 / PsiBar - 1);
								tAlphaTilde_ = 3 * PsiBar - 2;
								VLambdaHat = 0.0;
							}
							else
							{
								double alphaTilde = Math.Pow(1.5 - Math.Min(1.5, alpha), 2);
								psi_bar_ = 2 * (1.5 / (1 - psi) - 1) * (1 / PsiBar - 1);
								tAlphaTilde_ = psi * (1 - 16 * Math.Pow(alphaTilde, 2)) / (1 - alpha);
								VLambdaHat = 0.0;
							}
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(PsiBar,2),2) / ((1 - VLambdaHat) * (100 + 2.4 * Math.Pow(PsiBar, 2)) + 6.9 * psi_bar_ + 23 * tAlphaTilde_);
						}
					else if(0.75 * (1 - psi) <= alpha && alpha < 1 - psi)
						{
							double Psi_bar_ = (1 - psi) / alpha;
							double alphaBar = Math.Min(3, alpha);
							double psiTilde_, psi_bar_, VLambdaHat;
							double alphaTilde = Math.Pow(1.5 - Math.Min(1.5, alpha), 2);
							psiTilde_ = 0.0;
							psi_bar_ = 1 + 2.31 * (Psi_bar_ - 1) - 48 * (4.0 / 3 - Psi_bar_) * Math.Pow(alphaTilde, 2);
							VLambdaHat = 3 * alphaTilde * (Psi_bar_ - 1) * (alphaTilde / 1.81 - (alpha - 1) / 1.31);
							K = 200 * F_tran * Math.Pow(1 + Math.Pow(Psi_bar_,2),2) / ((1 - VLambdaHat) * (100 + 2.4 * Math.Pow(Psi_bar_, 2)) + 6.9 * psiTilde_ + 23 * psi_bar_);
						}
					else Calculation_Block1_ok = false;
				}
				else if(psi < 1 - 4 * alpha / 3)
					{
						double psi_bar_ = (1 - psi) / alpha;
						double psiBrackets = 0.5625 * (1 + Math.Max(-1, psi));
						double vLambdaHat = psiBrackets * (psiBrackets / 1.81 + (1 + 3 * psi) / 5.24);
						K = 5.972 * F_tran * Math.Pow(psi_bar_,2) / (1 - vLambdaHat);
					}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case13ShortSidePlatePanelLoadShortEdgeWeldedFreeLongEdges)
			{
				if(alpha >= 4)
					{K = 6.97;}
				else if(alpha < 4)
					{K = 6.97 + 3.1 * Math.Pow((4 - alpha) / 3, 4);}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case14ShortSidePlatePanelLoadShortEdgesAndLongLeavFreeUnloadedClamped)
			{
				K = 6.97 / Math.Pow(alpha, 2) + 3.1 / Math.Pow(alpha, 2) * Math.Pow((4 - 1 / alpha) / 3, 4);
			}
			else if(Case == EnumPlanePlateBucklingCase.Case15ShearPlatePanelSimplySupportedAllEdges)
			{
				K = Math.Sqrt(3) * (5.34 + 4 / Math.Pow(alpha, 2));
			}
			else if(Case == EnumPlanePlateBucklingCase.Case16ShearPlatePanelClampedLongEdgesShortEdgesSimplySupported)
			{
				// 7.15/alpha^2.5 is the larger term while alpha is below about 3.195, and
				// 4/alpha^2 is larger beyond that.
				K = Math.Sqrt(3) * (5.34 + Math.Max(4 / Math.Pow(alpha, 2), 7.15 / Math.Pow(alpha, 2.5))) ;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case17PlatePanelWithCutouts)
			{
				// The cutout factor scales the Case15 value. Example: l_b = 1, alpha = 2, d_a =
				// 0.5 and d_b = 0.25 give (1 - 0.25)(1 - 0.25) = 0.5625. A zero l_b gives a
				// non-finite K.
				double la;
				la = l_b * alpha;
				double laBracket = (1 - d_a / la) * (1 - d_b / l_b);
				K = Math.Sqrt(3) * (5.34 + 4 / Math.Pow(alpha, 2)) * laBracket;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case18WeldEndOrEndBracketWhereAxialStressCaused)
			{
				K = Math.Pow(3, 0.5) * (0.600 + 4 / Math.Pow(alpha, 2)) ;
			}
			else if(Case == EnumPlanePlateBucklingCase.Case19OutstandingFlange)
			{
				K = 8;
			}
			else Calculation_Block1_ok = false;
	}
	catch (Exception exc)
	{
		_PreActionExceptionLog(exc);
	}
	_predicateFunction_result = Calculation_Block1_ok;
			if (_predicateFunction_result)
			{
				if (_b_debug) { _TrueLog(); }
			}
            else if(!_predicateFunction_result)
			{
				if (_b_debug) { _FalseLog(); }
				_predicateFunction_result = false;
			}
	if (_b_debug)
		{ rts.ExitPredicate(new string[] {"K"}, new object[] {K}); }
	return _predicateFunction_result;
}

/// <summary>
/// Returns the curved plate buckling factor K for the given case. A zero or NaN R or t makes both
/// range tests false or non-finite. A NaN then ends in the else with a false result and K = 0.
/// </summary>
public bool K_CurvedPlatePanel_OK(
                [System.ComponentModel.DefaultValueAttribute("EnumCurvedPlateBucklingCase.Case1")] RuleInterfaces.MELVENIX_RV5.EnumCurvedPlateBucklingCase Case,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double d,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double R,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double t,
                out double K)
{
    bool _predicateFunction_result = false;
	bool _b_isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
	bool _b_debug = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false;
	if (_b_debug)
		{ rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Case", "d", "R", "t"}, new object[] {Case, d, R, t}); }
	K = 0.0;
	bool Calculation_Block1_ok = false;
	TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed = true;
        try{
		Calculation_Block1_ok = true;
			if (Case == EnumCurvedPlateBucklingCase.Case1)
			{
				if (d / R <= 0.5 * Math.Sqrt(R / t))
					{K = 1+2*d*d/(3*R*t);}
				else if(d / R > 0.5 * Math.Sqrt(R / t))
					{K = 0.267*d*d/(R*t)*(3 - d / R * Math.Sqrt(t / R));
					// Floors K at 0.4*d^2/(R*t) in the slender range.
					K = Math.Max(K, 0.4*d*d/(R*t));}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumCurvedPlateBucklingCase.Case2 || Case == EnumCurvedPlateBucklingCase.Case3)
			{
				if (d / R <= 1.63 * Math.Sqrt(R / t))
					{K = d / Math.Sqrt(R * t) + 3 * Math.Pow(R * t, 0.175) / Math.Pow(d, 0.35);}
				else if(d / R > 1.63 * Math.Sqrt(R / t))
					{K = 0.3 * d * d / (R * R) + 2.25 * Math.Pow(R * R / (d * t), 2);}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumCurvedPlateBucklingCase.Case4)
			{
				if (d / R <= Math.Sqrt(R / t))
					{K = 0.6 * d / Math.Sqrt(R * t) + Math.Sqrt(R * t) / d - 0.3 * R * t / Math.Pow(d, 2);}
				else if(d / R > Math.Sqrt(R / t))
					{K = 0.3 * d * d / (R * R) + 0.291 * Math.Pow(R * R / (d * t), 2);}
				else Calculation_Block1_ok = false;
			}
			else if(Case == EnumCurvedPlateBucklingCase.Case5)
			{
				if (d / R <= 8.7 * Math.Sqrt(R / t))
					{K = Math.Sqrt(3)*Math.Pow(28.3+0.67*Math.Pow(d, 3)/(Math.Pow(R, 1.5) * Math.Pow(t, 1.5)), 0.5);}
				else if(d / R > 8.7 * Math.Sqrt(R / t))
					{K = Math.Sqrt(3) * 0.28 * d * d / (R*Math.Sqrt(R*t));}
				else Calculation_Block1_ok = false;
			}
			else Calculation_Block1_ok = false;
	}
	catch (Exception exc)
	{
		_PreActionExceptionLog(exc);
	}
	_predicateFunction_result = Calculation_Block1_ok;
			if (_predicateFunction_result)
			{
				if (_b_debug) { _TrueLog(); }
			}
            else if(!_predicateFunction_result)
			{
				if (_b_debug) { _FalseLog(); }
				_predicateFunction_result = false;
			}
	if (_b_debug)
		{ rts.ExitPredicate(new string[] {"K"}, new object[] {K}); }
	return _predicateFunction_result;
}

/// <summary>
/// Returns the stiffener correction c and factor F_long. Unknown types and non-continuous
/// stiffeners get c = 0 and F_long = 1. Stiffener types not listed give false.
/// </summary>
public bool F_long_PlatePanel_OK(
                [System.ComponentModel.DefaultValueAttribute("false")] bool continuousStiffener,
                [System.ComponentModel.DefaultValueAttribute("StiffenerTypeEnum.unknown")] GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double t_w,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double t_p,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double b1,
                [System.ComponentModel.DefaultValueAttribute("0.0")] double b2,
                out double c,
                out double F_long)
{
    bool _predicateFunction_result = false;
	bool _b_isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
	bool _b_debug = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false;
	if (_b_debug)
		{ rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"continuousStiffener", "stiffenerType", "t_w", "t_p", "b1", "b2"}, new object[] {continuousStiffener, stiffenerType, t_w, t_p, b1, b2}); }
	c = 0.0;
	F_long = 0.0;
	bool Calculation_Block1_ok = false;
	TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = true;
        try{
		Calculation_Block1_ok = true;
			if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.unknown)
			{
				if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.unknown)
				{
					c = 0.0;
					F_long = 1.0;
				}
				else Calculation_Block1_ok = false;
			}
			else if(stiffenerType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.unknown)
			{
				if (!continuousStiffener)
				{
						c = 0.0;
						F_long = 1.0;
				}
				else if(continuousStiffener)
				{
					if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.bulbFlat)
					{
						// The web/plate thickness ratio is capped at 1, so F_long never exceeds c
						// + 1. Example: bulbFlat with t_w/t_p = 0.5 gives 0.1 * 0.125 + 1 =
						// 1.0125. A zero t_p with positive t_w gives an infinite ratio and takes
						// the capped branch, while 0/0 gives NaN and a false result.
						if (t_w / t_p > 1)
						{
							c = 0.1;
							F_long = c + 1;
						}
						else if(t_w / t_p <= 1)
						{
							c = 0.1;
							F_long = c * Math.Pow(t_w / t_p, 3) + 1;
						}
						else Calculation_Block1_ok = false;
					}
					else if(stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Angle)
					{
						if (t_w / t_p > 1)
						{
							c = 0.3;
							F_long = c + 1;
						}
						else if(t_w / t_p <= 1)
						{
							c = 0.3;
							F_long = c * Math.Pow(t_w / t_p, 3) + 1;
						}
						else Calculation_Block1_ok = false;
					}
					else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.LBar ||
					
							stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBar ||
							
							stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Anchor)
					{
						if (t_w / t_p > 1)
						{
							c = 0.4;
							F_long = c + 1;
						}
						else if(t_w / t_p <= 1)
						{
							c = 0.4;
							F_long = c * Math.Pow(t_w / t_p, 3) + 1;
						}
						else Calculation_Block1_ok = false;
					}
					else if(stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
					{
						if (t_w / t_p > 1)
						{
							c = 0.3;
							F_long = c + 1;
						}
						else if(t_w / t_p <= 1)
						{
							c = 0.3;
							F_long = c * Math.Pow(t_w / t_p, 3) + 1;
						}
						else Calculation_Block1_ok = false;
					}
					else if(stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.CircularType)
					{
						c = 0.0;
						F_long = 1.4;
					}
					else if(stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.CircularAsymmetric)
					{
						// If b2 < b1 the factor is 1. Otherwise the thickness ratio is not capped
						// here. Example: b1 = b2 with t_w = t_p gives 1.0 * 1.2 = 1.2.
						if (b2 < b1)
						{
							c = 0.0;
							F_long = 1.0;
						}
						else if(b2 >= b1)
						{
							c = 0.2;
							F_long = (1.55 - 0.55 * b1 / b2) * (1.0 + c * (t_w / t_p) * (t_w / t_p) * (t_w / t_p));
						}
						else Calculation_Block1_ok = false;
					}
					else Calculation_Block1_ok = false;
				}
				else Calculation_Block1_ok = false;
			}
			else Calculation_Block1_ok = false;
	}
	catch (Exception exc)
	{
		_PreActionExceptionLog(exc);
	}
	_predicateFunction_result = Calculation_Block1_ok;
			if (_predicateFunction_result)
			{
				if (_b_debug) { _TrueLog(); }
			}
            else if(!_predicateFunction_result)
			{
				if (_b_debug) { _FalseLog(); }
				_predicateFunction_result = false;
			}
	if (_b_debug)
		{ rts.ExitPredicate(new string[] {"c", "F_long"}, new object[] {c, F_long}); }
	return _predicateFunction_result;
}

/// <summary>
/// Effective span from the end support. Only three end-support values are handled, and any other
/// value gives false with l_eff = 0. Example: l_stf = 3 gives 3, about 1.732, or 2.25.
/// </summary>
public bool l_eff_OK(
                [System.ComponentModel.DefaultValueAttribute("0.0")] double l_stf,
                [System.ComponentModel.DefaultValueAttribute("EnumStiffenerEndSupport.Welded")] RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint,
                out double l_eff)
{
    bool _predicateFunction_result = false;
	bool _b_isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
	bool _b_debug = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false;
	if (_b_debug)
		{ rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"l_stf", "endConstraint"}, new object[] {l_stf, endConstraint}); }
	l_eff = 0.0;
	bool Calculation_Block1_ok = false;
	TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed = true;
        try{
		Calculation_Block1_ok = true;
			if(endConstraint == EnumStiffenerEndSupport.WeldedOrButtedIntoAdjacentPlate)
			{
				l_eff = l_stf;
			}
			else if(endConstraint == EnumStiffenerEndSupport.FixedWithBothEndsCarryingFullBendingMoment)
			{
				l_eff = l_stf / Math.Sqrt(3);
			}
			else if(endConstraint == EnumStiffenerEndSupport.FixedWithBothEndsNotCarryingBendingMoment)
			{
				l_eff = 0.75 * l_stf;
			}
			else Calculation_Block1_ok = false;
	}
	catch (Exception exc)
	{
		_PreActionExceptionLog(exc);
	}
	_predicateFunction_result = Calculation_Block1_ok;
			if (_predicateFunction_result)
			{
				if (_b_debug) { _TrueLog(); }
			}
            else if(!_predicateFunction_result)
			{
				if (_b_debug) { _FalseLog(); }
				_predicateFunction_result = false;
			}
	if (_b_debug)
		{ rts.ExitPredicate(new string[] {"l_eff"}, new object[] {l_eff}); }
	return _predicateFunction_result;
}

/// <summary>
/// Exposed local loads take precedence, so both flags set gives 1.1. Every combination of the two
/// flags matches a branch, so the result is always true.
/// </summary>
public bool SafetyFactor_OK(
                [System.ComponentModel.DefaultValueAttribute("false")] bool exposed_local_loads,
                [System.ComponentModel.DefaultValueAttribute("false")] bool special_bulk_carrier_stiffeners,
                out double S)
{
    bool _predicateFunction_result = false;
	bool _b_isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
	bool _b_debug = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false;
	if (_b_debug)
		{ rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"exposed_local_loads", "special_bulk_carrier_stiffeners"}, new object[] {exposed_local_loads, special_bulk_carrier_stiffeners}); }
	S = 0.0;
	bool Calculation_Block1_ok = false;
	TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed = true;
        try{
		Calculation_Block1_ok = true;
			if (!exposed_local_loads && !special_bulk_carrier_stiffeners)
			{
					S = 1;
			}
			else if(exposed_local_loads)
			{
					S = 1.1;
			}
			else if(special_bulk_carrier_stiffeners && !exposed_local_loads)
			{
					S = 1.15;
			}
			else Calculation_Block1_ok = false;
	}
	catch (Exception exc)
	{
		_PreActionExceptionLog(exc);
	}
	_predicateFunction_result = Calculation_Block1_ok;
			if (_predicateFunction_result)
			{
				if (_b_debug) { _TrueLog(); }
			}
            else if(!_predicateFunction_result)
			{
				if (_b_debug) { _FalseLog(); }
				_predicateFunction_result = false;
			}
	if (_b_debug)
		{ rts.ExitPredicate(new string[] {"S"}, new object[] {S}); }
	return _predicateFunction_result;
}

/// <summary>
/// Psi above 1 or NaN gives false. Both branches give 0.5 at psi = 0, and psi = -1 gives 0.25 while
/// psi = 1 gives 1.
/// </summary>
public bool c_factor_OK(
                [System.ComponentModel.DefaultValueAttribute("0.0")] double psi,
                out double c)
{
    bool _predicateFunction_result = false;
	bool _b_isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
	bool _b_debug = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false;
	if (_b_debug)
		{ rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"psi"}, new object[] {psi}); }
	c = 0.0;
	bool Calculation_Block1_ok = false;
	TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed = true;
        try{
		Calculation_Block1_ok = true;
			if (psi >= 0 && psi <= 1)
			{
				c = (1 + psi) / 2;
			}
			else if(psi < 0)
			{
				c = 1 / ( 2 * (1 - psi) );
			}
			else Calculation_Block1_ok = false;
	}
	catch (Exception exc)
	{
		_PreActionExceptionLog(exc);
	}
	_predicateFunction_result = Calculation_Block1_ok;
			if (_predicateFunction_result)
			{
				if (_b_debug) { _TrueLog(); }
			}
            else if(!_predicateFunction_result)
			{
				if (_b_debug) { _FalseLog(); }
				_predicateFunction_result = false;
			}
	if (_b_debug)
		{ rts.ExitPredicate(new string[] {"c"}, new object[] {c}); }
	return _predicateFunction_result;
}

/// <summary>
/// The split at alpha = 2 covers every number, so only a NaN alpha gives false.
/// </summary>
public bool m1_m2_coefficients_OK(
                [System.ComponentModel.DefaultValueAttribute("0.0")] double alpha,
                out double m1,
                out double m2)
{
    bool _predicateFunction_result = false;
	bool _b_isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
	bool _b_debug = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false;
	if (_b_debug)
		{ rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"alpha"}, new object[] {alpha}); }
	m1 = 0.0;
	m2 = 0.0;
	bool Calculation_Block1_ok = false;
	TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed = true;
        try{
		Calculation_Block1_ok = true;
			if (alpha >= 2)
			{
				m1 = 1.47;
				m2 = 0.49;
			}
			else if(alpha < 2)
			{
				m1 = 1.96;
				m2 = 0.37;
			}
			else Calculation_Block1_ok = false;
	}
	catch (Exception exc)
	{
		_PreActionExceptionLog(exc);
	}
	_predicateFunction_result = Calculation_Block1_ok;
			if (_predicateFunction_result)
			{
				if (_b_debug) { _TrueLog(); }
			}
            else if(!_predicateFunction_result)
			{
				if (_b_debug) { _FalseLog(); }
				_predicateFunction_result = false;
			}
	if (_b_debug)
		{ rts.ExitPredicate(new string[] {"m1", "m2"}, new object[] {m1, m2}); }
	return _predicateFunction_result;
}

}}
