#pragma warning disable CS1591

using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using System;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent; 

namespace Scripting
{
   public partial class AllRuleBases
   {
      #region Fields

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
      IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool CSRH_Pt1_Ch3_Sec2_General_RoundToHalfUnit_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSV_Side_OKNetThicknessOfSidePlatingForOSV_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_S_S_OKStandardFrameSpacing_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_L_90_OKRuleLengthNotGreaterThan90M_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_SuperstructureDeckhouse_OSV_OKNetThicknessInSuperstructureAndDeckhouseForOSV_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_FenderArea_OKNetThicknessOfPlateInFenderAreaForStandbyVessel_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_RescueZone_OKNetThicknessOfSidePlatingIwoRescueZoneForStandbyVessel_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_DeckRescueZone_OKNetThicknessOfDeckPlatingIwoRescueZoneForStandbyVessel_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_Z_Min_Net_OSVplus_Side_OKNetSectionModulusOfSidePlatingForOSVPlus_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSVPlus_Side_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessFishingVessel_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
      public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_TrawlRamp_OK_Executed = false;
#endif

      #endregion

      #region Methods

      /// <summary>
      /// Rounds to the nearest multiple of 0.5 by doubling, rounding and halving. Math.Round with
      /// no mode rounds a midpoint to the even integer, so 7.25 gives 14.5, then 14, then 7.0,
      /// while 7.75 gives 15.5, then 16, then 8.0. A value like 7.3 gives 14.6, then 15, then 7.5.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.60.cs
      public bool RoundToHalfUnit(double value, out double roundedValue)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         // Set to the runtime's exhaustive flag, but nothing else in this method reads it.
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         // Tracing calls happen only at the Full service level. With no runtime, rts is null,
         // nothing is traced and the calculation still runs.
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"value" }, new object[]{value });
         }
         roundedValue = (double)(0.0);
         // The executed flag is set before the result is known, so it records that the rule was
         // reached, not that it passed.
         this.CSRH_Pt1_Ch3_Sec2_General_RoundToHalfUnit_Executed = true;
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     // If this throws, the exception is only logged. roundedValue keeps its 0.0
                     // default and the method still returns true, so a caller cannot tell a failed
                     // rounding from a true zero.
                     roundedValue = (System.Math.Round(((double)(2.0)) * value) / ((double)(2.0)));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"roundedValue" }, new object[]{roundedValue });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Works out otmc and the factor oftCG. oNumErr counts the inputs that fail their range
      /// checks. The outputs start at sentinels (otmc = 1e+99, oftCG = 1.0), so a rejected input
      /// leaves a thickness that can never be met rather than zero.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(int iMode, double iB, double il, double iha, double ik, bool iFE, out double oftCG, out double otmc, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iB", "il", "iha", "ik", "iFE", "uMessageLog" }, new object[]{iMode, iB, il, iha, ik, iFE, uMessageLog});
         }
         oftCG = (double)(0.0);
         otmc = (double)(0.0);
         oNumErr = (int)(0.0);
         int mrv_0004 = (int)(0.0);
         int sv_0003 = (int)(0.0);
         double L_0001 = (double)(0.0);
         double tI_0002 = (double)(0.0);
         
         this.MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc_Executed = true;
            try
            {
               oNumErr = (int)(0.0);
               otmc = (double)(1e+99);
               oftCG = (double)(1.0);
               // Each check adds its error count to oNumErr. B and ha must be positive, and k must
               // lie between 0.001 and 2.0.
               this.OBBEBEX_Check_Parameter("B", iB, (double)(0.001), (double)(1e+99), out sv_0003, uMessageLog);
               oNumErr = oNumErr + sv_0003;
               this.OBBEBEX_Check_Parameter("ha", iha, (double)(0.001), (double)(1e+99), out sv_0003, uMessageLog);
               oNumErr = oNumErr + sv_0003;
               this.OBBEBEX_Check_Parameter("k", ik, (double)(0.001), (double)(2.0), out sv_0003, uMessageLog);
               oNumErr = oNumErr + sv_0003;
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
         // The formula runs only when every range check passed. If a check throws, oNumErr keeps
         // whatever it held, and the exception is logged.
         __returnValue = oNumErr <= (double)(0.0);
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     // The length used is at least 0.8 times B. With il = 20 and B = 30 it uses
                     // 24, and L = 45 * 24 + 350 = 1430. The floor of 600 keeps L - 360 at 240 or
                     // more, so the oftCG division below never divides by zero.
                     tI_0002 = System.Math.Max(il, ((double)(0.8)) * iB);
                     L_0001 = System.Math.Max((((double)(45.0)) * tI_0002) + ((double)(350.0)), (double)(600.0));
                     if (iFE == true)
                     {
                        // With L = 1430, oftCG = 1 + 512 / 1070 ≈ 1.4785. Without iFE it stays at
                        // 1.0 and has no effect.
                        oftCG = ((double)(1.0)) + (((double)(512.0)) / (L_0001 - ((double)(360.0))));
                     }
                     // min(1, L / ha) reduces the result only when ha is greater than L. With L =
                     // 1430, ha = 2000, k = 1 and oftCG = 1.4785: 0.715 * (11.917 + 1.3) * 1.4785
                     // ≈ 13.97. The ha > 0.001 check keeps the division finite.
                     otmc = (((System.Math.Min(((double)(1.0)), L_0001 / iha) * ((L_0001 / ((double)(120.0))) + ((double)(1.3)))) * System.Math.Sqrt(ik)) * oftCG);
                     // The rule reference is logged only in mode 1 and only when a message log was
                     // given. A null log is allowed.
                     if ((iMode == (int)(1.0)) && (uMessageLog != null))
                     {
                        uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.5 [2.1.2];tmc");
                     }
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
                  try
                  {
                     oNumErr = oNumErr + mrv_0004;
                  }
                  catch (Exception __exception)
                  {
                     _FalseActionExceptionLog(__exception);
                  }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"oftCG", "otmc", "oNumErr" }, new object[]{oftCG, otmc, oNumErr });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Same length derivation and checks as tmc, but it uses "- 3.0" and has no oftCG factor.
      /// With L = 1430, ha = 2000 and k = 1: 0.715 * (11.917 - 3) ≈ 6.375. A small L can make the
      /// result negative. For example, L = 600 with ha ≥ 600 gives 5 - 3 = 2, and nothing clamps
      /// it.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(int iMode, double iB, double il, double iha, double ik, out double otms, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iB", "il", "iha", "ik", "uMessageLog" }, new object[]{iMode, iB, il, iha, ik, uMessageLog});
         }
         otms = (double)(0.0);
         oNumErr = (int)(0.0);
         int mrv_0004 = (int)(0.0);
         int sv_0003 = (int)(0.0);
         double L_0001 = (double)(0.0);
         double tI_0002 = (double)(0.0);
         
         this.MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms_Executed = true;
            try
            {
               oNumErr = (int)(0.0);
               otms = (double)(1e+99);
               this.OBBEBEX_Check_Parameter("B", iB, (double)(0.001), (double)(1e+99), out sv_0003, uMessageLog);
               oNumErr = oNumErr + sv_0003;
               this.OBBEBEX_Check_Parameter("has", iha, (double)(0.001), (double)(1e+99), out sv_0003, uMessageLog);
               oNumErr = oNumErr + sv_0003;
               this.OBBEBEX_Check_Parameter("k", ik, (double)(0.001), (double)(2.0), out sv_0003, uMessageLog);
               oNumErr = oNumErr + sv_0003;
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
         __returnValue = oNumErr <= (double)(0.0);
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     tI_0002 = System.Math.Max(il, ((double)(0.8)) * iB);
                     L_0001 = System.Math.Max((((double)(45.0)) * tI_0002) + ((double)(350.0)), (double)(600.0));
                     // k is checked to lie between 0.001 and 2.0, so Sqrt(k) is always defined
                     // here.
                     otms = ((System.Math.Min(((double)(1.0)), L_0001 / iha) * ((L_0001 / ((double)(120.0))) - ((double)(3.0)))) * System.Math.Sqrt(ik));
                     if ((iMode == (int)(1.0)) && (uMessageLog != null))
                     {
                        uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.5 [2.1.3];tms");
                     }
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
                  try
                  {
                     oNumErr = oNumErr + mrv_0004;
                  }
                  catch (Exception __exception)
                  {
                     _FalseActionExceptionLog(__exception);
                  }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"otms", "oNumErr" }, new object[]{otms, oNumErr });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Net side plating thickness. The length term uses L capped at 90, but the frame spacing s_s
      /// comes from the uncapped L. The result has a floor of 7.0 and is doubled when there is no
      /// steel fender.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool t_net_min_OSV_Side_OK(double L, double b, double k, bool noSteelFender, out double t)
      {
         const string __endPointMcecFunctionMap = @"{""t_net_min_OSV_Side_OK_496"":{""s_s_OK"":""s_s_OK_-1"",""L_90_OK"":""L_90_OK_-1""}}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "b", "k", "noSteelFender" }, new object[]{L, b, k, noSteelFender});
         }
         t = (double)(0.0);
         double L_90 = (double)(0.0);
         double s_s = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSV_Side_OKNetThicknessOfSidePlatingForOSV_Executed = true;
            try
            {
               t = (double)(0.0);
               L_90 = (double)(0.0);
               s_s = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
         // && short-circuits, so s_s_OK runs only when L_90_OK succeeds. Both return true in every
         // case, so s_s_OK always runs.
         __returnValue = this.L_90_OK(L, out L_90) && 
                                     (this.s_s_OK(L, out s_s));
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     // b and s_s share the same unit, since s_s is scaled by 1000. With L = 100:
                     // L_90 = 90, s_s = 680, b = 700 and k = 1, the result is 9.0 * 1.029 ≈ 9.26,
                     // which is above 7. A spacing below standard never lowers t, because the
                     // ratio is floored at 1.
                     t = System.Math.Max(((((double)(0.05)) * L_90) + ((double)(4.5))) * System.Math.Max(b / s_s, (double)(1.0)) * System.Math.Sqrt(k), (double)(7.0));
                     if (noSteelFender == true)
                     {
                        // The doubling comes after the 7.0 floor, so the smallest result without a
                        // steel fender is 14.0.
                        t = ((double)(2.0)) * t;
                     }
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t" }, new object[]{t });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Standard frame spacing, scaled by 1000. L = 100 gives 0.68, then 680. No cap on L is
      /// applied here.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool s_s_OK(double L, out double s_s)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L" }, new object[]{L });
         }
         s_s = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_S_S_OKStandardFrameSpacing_Executed = true;
            try
            {
               s_s = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     s_s = (((double)(0.002)) * L) + ((double)(0.48));
                     s_s = s_s * ((double)(1000.0));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"s_s" }, new object[]{s_s });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Caps the rule length at 90. Shorter lengths pass through unchanged.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool L_90_OK(double L, out double L_90)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L" }, new object[]{L });
         }
         L_90 = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_L_90_OKRuleLengthNotGreaterThan90M_Executed = true;
            try
            {
               L_90 = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     L_90 = System.Math.Min(L, (double)(90.0));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"L_90" }, new object[]{L_90 });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// t_0 depends on where the plate sits, and the later tests override the earlier ones. A
      /// front bulkhead always gets 4.5. An exposed deck is excluded from the 3.0 case and gets
      /// 3.5. A position that matches none of the tests leaves t_0 and t at 0.0, which the caller
      /// has to treat as "not applicable".
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool t_net_min_SuperstructureDeckhouse_OSV_OK(double L, double k, double b, MEnumLevel1 Level1Position, MEnumLevel2 Level2Position, out double t, out double t_0)
      {
         const string __endPointMcecFunctionMap = @"{""t_net_min_SuperstructureDeckhouse_OSV_OK_688"":{}}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "k", "b", "Level1Position", "Level2Position" }, new object[]{L, k, b, Level1Position, Level2Position});
         }
         t = (double)(0.0);
         t_0 = (double)(0.0);
         double g_1 = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_SuperstructureDeckhouse_OSV_OKNetThicknessInSuperstructureAndDeckhouseForOSV_Executed = true;
            try
            {
               g_1 = (double)(0.0);
               t_0 = (double)(0.0);
               t = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     // g_1 raises t only when b is larger than 650. For b = 800, g_1 ≈ 1.231.
                     g_1 = System.Math.Max(b / ((double)(650.0)), (double)(1.0));
                     if ((PrUtils.IsSuperstructureDeck(Level1Position, Level2Position) || PrUtils.IsDeckhouseDeck(Level1Position, Level2Position) || PrUtils.IsAccommodationDeck(Level1Position, Level2Position)) && (! PrUtils.IsExposedDeck(Level1Position, Level2Position))
                          ) 
                     {
                        t_0 = (double)(3.0);
                     }
                     if (PrUtils.IsSuperstructureAftEndBulkhead(Level1Position, Level2Position) || PrUtils.IsDeckhouseAftEndBulkhead(Level1Position, Level2Position) || PrUtils.IsSuperstructureSide_(Level1Position, Level2Position) || PrUtils.IsDeckhouseSide_(Level1Position, Level2Position) || PrUtils.IsExposedDeck(Level1Position, Level2Position)
                          ) 
                     {
                        t_0 = (double)(3.5);
                     }
                     if (PrUtils.IsSuperstructureFrontBulkhead(Level1Position, Level2Position) || PrUtils.IsDeckhouseFrontBulkhead(Level1Position, Level2Position)
                     ) 
                     {
                        t_0 = (double)(4.5);
                     }
                     if (t_0 > ((double)(0.0)))
                     {
                        // For a front bulkhead with L = 60 and k = 1: (1.2 + 4.5) * 1.231 ≈ 7.02.
                        // There is no cap on L here.
                        t = ((((double)(0.02)) * L) + t_0) * System.Math.Sqrt(k) * g_1;
                     }
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t", "t_0" }, new object[]{t, t_0 });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Fender-area thickness. Unlike the OSV side, it uses the uncapped L, has no Sqrt(k) and no
      /// minimum. With L = 60: s_s = 600, 0.05 * 60 + 4.5 = 7.5, and with b ≤ 600 the result is
      /// 7.5. The 1.5 factor without a steel fender gives 11.25.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool t_net_min_STBV_FenderArea_OK(double L, double b, bool noSteelFender, out double t)
      {
         const string __endPointMcecFunctionMap = @"{""t_net_min_STBV_FenderArea_OK_861"":{""s_s_OK"":""s_s_OK_-1"",""L_90_OK"":""L_90_OK_-1""}}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "b", "noSteelFender" }, new object[]{L, b, noSteelFender});
         }
         t = (double)(0.0);
         double s_s_1 = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_FenderArea_OKNetThicknessOfPlateInFenderAreaForStandbyVessel_Executed = true;
            try
            {
               t = (double)(0.0);
               s_s_1 = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
         __returnValue = this.s_s_OK(L, out s_s_1);
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     t = ((((double)(0.05)) * L) + ((double)(4.5))) * System.Math.Max(b / s_s_1, (double)(1.0));
                     if (noSteelFender == true)
                     {
                        t = ((double)(1.5)) * t;
                     }
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t" }, new object[]{t });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Rescue-zone side plating uses uncapped L and has a floor of 6.5. With L = 60 and b ≤ 600:
      /// 6.9.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool t_net_min_STBV_RescueZone_OK(double L, double b, out double t)
      {
         const string __endPointMcecFunctionMap = @"{""t_net_min_STBV_RescueZone_OK_950"":{""s_s_OK"":""s_s_OK_-1""}}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "b" }, new object[]{L, b});
         }
         t = (double)(0.0);
         double s_s_1 = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_RescueZone_OKNetThicknessOfSidePlatingIwoRescueZoneForStandbyVessel_Executed = true;
            try
            {
               t = (double)(0.0);
               s_s_1 = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
         __returnValue = this.s_s_OK(L, out s_s_1);
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     t = System.Math.Max(((((double)(0.04)) * L) + ((double)(4.5))) * System.Math.Max(b / s_s_1, (double)(1.0)), (double)(6.5));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t" }, new object[]{t });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Deck plating in the rescue zone depends only on L. L = 60 gives 7.2.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool t_net_min_STBV_DeckRescueZone_OK(double L, out double t)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L" }, new object[]{L });
         }
         t = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_DeckRescueZone_OKNetThicknessOfDeckPlatingIwoRescueZoneForStandbyVessel_Executed = true;
            try
            {
               t = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     t = ((double)(0.02)) * L + ((double)(6.0));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t" }, new object[]{t });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Section modulus with L capped at 90. Without a steel fender the 0.0023 coefficient
      /// replaces 0.0014 rather than scaling it. With L = 100, Z_1 = 0.126 * l_bdg * s * k, or
      /// 0.207 * l_bdg * s * k without a steel fender.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool Z_min_net_OSVplus_Side_OK(double L, double l_bdg, double s, double k, bool noSteelFender, out double Z_1)
      {
         const string __endPointMcecFunctionMap = @"{""Z_min_net_OSVplus_Side_OK_1030"":{""s_s_OK"":""s_s_OK_-1"",""L_90_OK"":""L_90_OK_-1""}}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "l_bdg", "s", "k", "noSteelFender" }, new object[]{L, l_bdg, s, k, noSteelFender});
         }
         Z_1 = (double)(0.0);
         double L_90 = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_Z_Min_Net_OSVplus_Side_OKNetSectionModulusOfSidePlatingForOSVPlus_Executed = true;
            try
            {
               Z_1 = (double)(0.0);
               L_90 = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
         __returnValue = this.L_90_OK(L, out L_90);
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     Z_1 = ((((((double)(0.0014)) * L_90) * l_bdg) * s) * k);
                     if (noSteelFender == true)
                     {
                        Z_1 = ((((((double)(0.0023)) * L_90) * l_bdg) * s) * k);
                     }
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"Z_1" }, new object[]{Z_1 });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// No cap and no floor. L = 50 gives 18.0.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
      public bool t_net_min_OSVPlus_Side_OK(double L, out double t_min_net)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L" }, new object[]{L });
         }
         t_min_net = (double)(0.0);
         this.MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSVPlus_Side_Executed = true;
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     t_min_net = ((double)(0.2)) * L + ((double)(8.0));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t_min_net" }, new object[]{t_min_net });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Math.Min makes 8.0 an upper cap, not a floor. L = 50 and k = 1 give 7.0, while L = 80
      /// gives 8.8, which is cut to 8.0.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool MinThicknessFishingVessel_OK(double L, double k, out double t_min_req)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "k" }, new object[]{L, k});
         }
         t_min_req = (double)(0.0);
         this.MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessFishingVessel_OK_Executed = true;
            try
            {
               t_min_req = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     t_min_req = System.Math.Min(((double)(8.0)) , ((((double)(0.06)) * L) + ((double)(4.0))) * System.Math.Sqrt(k));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t_min_req" }, new object[]{t_min_req });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// The 0.5 is added before the 8.5 cap. L = 50 and k = 1 give 6.5, and a large L gives
      /// exactly 8.5.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool MinThicknessSternTrawler_OK(double L, double k, out double t_min_req)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "k" }, new object[]{L, k});
         }
         t_min_req = (double)(0.0);
         this.MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_OK_Executed = true;
            try
            {
               t_min_req = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     t_min_req = System.Math.Min(((double)(8.5)) , ((((((double)(0.04)) * L) + ((double)(4.0))) * System.Math.Sqrt(k))) + (((double)(0.5))));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t_min_req" }, new object[]{t_min_req });
         }
         return __returnValue;
      }
#endif

      /// <summary>
      /// Here Math.Max makes 10.5 a floor. L = 50 and k = 1 give 11 + 0.5 = 11.5.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool MinThicknessSternTrawler_TrawlRamp_OK(double L, double k, out double t_min_req)
      {
         const string __endPointMcecFunctionMap = @"{}";

         bool __returnValue = false;
         bool __ra_0005 = (this.rts != null) && (this.rts.ExhaustiveEvaluation == true);
         bool __predicateSuccess = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Full);
         if (__predicateSuccess)
         {
             rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L", "k" }, new object[]{L, k});
         }
         t_min_req = (double)(0.0);
         this.MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_TrawlRamp_OK_Executed = true;
            try
            {
               t_min_req = (double)(0.0);
            }
            catch (Exception __exception)
            {
               _PreActionExceptionLog(__exception);
            }
            __returnValue = true;
               if (__returnValue)
               {
                  if (__predicateSuccess) { _TrueLog(); }
                  try
                  {
                     t_min_req = System.Math.Max(((( ((double)(0.12)) * L) + ((double)(5.0))) * System.Math.Sqrt(k)) + (((double)(0.5))) ,((double)(10.5)));
                  }
                  catch (Exception __exception)
                  {
                     _TrueActionExceptionLog(__exception);
                  }
               }
               else if (!__returnValue)
               {
                  if (__predicateSuccess) { _FalseLog(); }
               } // End of if...else...elseif ladder
         if (__predicateSuccess)
         {
             rts.ExitPredicate(new string[]{"t_min_req" }, new object[]{t_min_req });
         }
         return __returnValue;
      }
#endif




      /// <summary>
      /// Tries a_coeff_OK_Sub1 to Sub7 in order and stops at the first one that returns true,
      /// unless the runtime asks for exhaustive evaluation. In exhaustive mode every Sub runs,
      /// but the values a caller sees still come from the first Sub that succeeded.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool a_coeff_OK(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
      {
         bool return_0068 = false;
         bool exhaustive = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
         bool predicateSuccess = (this.rts != null) ? (this.rts.ServiceLevel == RuntimeServiceLevel.Full) : false;
         return_0068 = this.a_coeff_OK_Sub1(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5);
                  if (!return_0068 ||
                       exhaustive)
                  {
                     // The "&& !return_0068" keeps an earlier success and its values, so the result is true
                     // if any Sub returned true. Calling the Sub first means it still runs in exhaustive
                     // mode after a success.
                     if (this.a_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var a12, out var a22, out var a32, out var a42, out var a52) && !return_0068) { a1 = a12; a2 = a22; a3 = a32; a4 = a42; a5 = a52; return_0068 = true; }
                  }
                  if (!return_0068 ||
                       exhaustive)
                  {
                     if (this.a_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var a13, out var a23, out var a33, out var a43, out var a53) && !return_0068) { a1 = a13; a2 = a23; a3 = a33; a4 = a43; a5 = a53; return_0068 = true; }
                  }
                  if (!return_0068 ||
                       exhaustive)
                  {
                     if (this.a_coeff_OK_Sub4(posEnum, rlsdef, assessment, out var a14, out var a24, out var a34, out var a44, out var a54) && !return_0068) { a1 = a14; a2 = a24; a3 = a34; a4 = a44; a5 = a54; return_0068 = true; }
                  }
                  if (!return_0068 ||
                       exhaustive)
                  {
                     if (this.a_coeff_OK_Sub5(posEnum, rlsdef, assessment, out var a15, out var a25, out var a35, out var a45, out var a55) && !return_0068) { a1 = a15; a2 = a25; a3 = a35; a4 = a45; a5 = a55; return_0068 = true; }
                  }
                  if (!return_0068 ||
                       exhaustive)
                  {
                     if (this.a_coeff_OK_Sub6(posEnum, rlsdef, assessment, out var a16, out var a26, out var a36, out var a46, out var a56) && !return_0068) { a1 = a16; a2 = a26; a3 = a36; a4 = a46; a5 = a56; return_0068 = true; }
                  }
                  if (!return_0068 ||
                       exhaustive)
                  {
                     if (this.a_coeff_OK_Sub7(posEnum, rlsdef, assessment, out var a17, out var a27, out var a37, out var a47, out var a57) && !return_0068) { a1 = a17; a2 = a27; a3 = a37; a4 = a47; a5 = a57; return_0068 = true; }
                  }
         return return_0068;
      }
#endif

      /// <summary>
      /// Same cascade as a_coeff_OK for the b coefficients. The order of Sub1 to Sub7 decides which
      /// match wins, in exhaustive mode too.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool b_coeff_OK(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
      {
         bool return_0121 = false;
         bool exhaustive = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
         bool predicateSuccess = (this.rts != null) ? (this.rts.ServiceLevel == RuntimeServiceLevel.Full) : false;
         return_0121 = this.b_coeff_OK_Sub1(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5);
                  if (!return_0121 ||
                       exhaustive)
                  {
                     if (this.b_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var b12, out var b22, out var b32, out var b42, out var b52) && !return_0121) { b1 = b12; b2 = b22; b3 = b32; b4 = b42; b5 = b52; return_0121 = true; }
                  }
                  if (!return_0121 ||
                       exhaustive)
                  {
                     if (this.b_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var b13, out var b23, out var b33, out var b43, out var b53) && !return_0121) { b1 = b13; b2 = b23; b3 = b33; b4 = b43; b5 = b53; return_0121 = true; }
                  }
                  if (!return_0121 ||
                       exhaustive)
                  {
                     if (this.b_coeff_OK_Sub4(posEnum, rlsdef, assessment, out var b14, out var b24, out var b34, out var b44, out var b54) && !return_0121) { b1 = b14; b2 = b24; b3 = b34; b4 = b44; b5 = b54; return_0121 = true; }
                  }
                  if (!return_0121 ||
                       exhaustive)
                  {
                     if (this.b_coeff_OK_Sub5(posEnum, rlsdef, assessment, out var b15, out var b25, out var b35, out var b45, out var b55) && !return_0121) { b1 = b15; b2 = b25; b3 = b35; b4 = b45; b5 = b55; return_0121 = true; }
                  }
                  if (!return_0121 ||
                       exhaustive)
                  {
                     if (this.b_coeff_OK_Sub6(posEnum, rlsdef, assessment, out var b16, out var b26, out var b36, out var b46, out var b56) && !return_0121) { b1 = b16; b2 = b26; b3 = b36; b4 = b46; b5 = b56; return_0121 = true; }
                  }
                  if (!return_0121 ||
                       exhaustive)
                  {
                     if (this.b_coeff_OK_Sub7(posEnum, rlsdef, assessment, out var b17, out var b27, out var b37, out var b47, out var b57) && !return_0121) { b1 = b17; b2 = b27; b3 = b37; b4 = b47; b5 = b57; return_0121 = true; }
                  }
         return return_0121;
      }
#endif

      /// <summary>
      /// Same cascade as a_coeff_OK for the c coefficients. The order of the Subs is significant
      /// for the same reasons.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
      public bool c_coeff_OK(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
      {
         bool return_0158 = false;
         bool exhaustive = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
         bool predicateSuccess = (this.rts != null) ? (this.rts.ServiceLevel == RuntimeServiceLevel.Full) : false;
         return_0158 = this.c_coeff_OK_Sub1(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5);
                  if (!return_0158 ||
                       exhaustive)
                  {
                     if (this.c_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var c12, out var c22, out var c32, out var c42, out var c52) && !return_0158) { c1 = c12; c2 = c22; c3 = c32; c4 = c42; c5 = c52; return_0158 = true; }
                  }
                  if (!return_0158 ||
                       exhaustive)
                  {
                     if (this.c_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var c13, out var c23, out var c33, out var c43, out var c53) && !return_0158) { c1 = c13; c2 = c23; c3 = c33; c4 = c43; c5 = c53; return_0158 = true; }
                  }
                  if (!return_0158 ||
                       exhaustive)
                  {
                     if (this.c_coeff_OK_Sub4(posEnum, rlsdef, assessment, out var c14, out var c24, out var c34, out var c44, out var c54) && !return_0158) { c1 = c14; c2 = c24; c3 = c34; c4 = c44; c5 = c54; return_0158 = true; }
                  }
                  if (!return_0158 ||
                       exhaustive)
                  {
                     if (this.c_coeff_OK_Sub5(posEnum, rlsdef, assessment, out var c15, out var c25, out var c35, out var c45, out var c55) && !return_0158) { c1 = c15; c2 = c25; c3 = c35; c4 = c45; c5 = c55; return_0158 = true; }
                  }
                  if (!return_0158 ||
                       exhaustive)
                  {
                     if (this.c_coeff_OK_Sub6(posEnum, rlsdef, assessment, out var c16, out var c26, out var c36, out var c46, out var c56) && !return_0158) { c1 = c16; c2 = c26; c3 = c36; c4 = c46; c5 = c56; return_0158 = true; }
                  }
                  if (!return_0158 ||
                       exhaustive)
                  {
                     if (this.c_coeff_OK_Sub7(posEnum, rlsdef, assessment, out var c17, out var c27, out var c37, out var c47, out var c57) && !return_0158) { c1 = c17; c2 = c27; c3 = c37; c4 = c47; c5 = c57; return_0158 = true; }
                  }
         return return_0158;
      }
#endif
      #endregion
  
   } // End of the Scripting.AllRuleBases class definition
   #pragma warning restore

} // End of the namespace Scripting
