/*
 * Rule predicates for superstructure scantlings, grounding damage extent, stiffener buckling,
 * material factor and hull girder shear stress, each written as a bool method that returns its
 * results through out parameters. Every method uses the same frame: optional tracing through rts,
 * setting its own _Executed flag, then a precondition or a call to another predicate that decides
 * the return value. Methods that compute outputs do so inside a try block whose exceptions go to
 * _TrueActionExceptionLog. Out values are zeroed first, so a failed precondition leaves them at 0,
 * and a caught exception leaves at 0 any output not yet assigned. Several predicates chain: the
 * plating and modulus checks read fixed factors from c_rp_OK and c_rs_OK, the deck and end
 * thickness checks read L_2 from L_2_minThk_OK, and IsSuperstructureSide reads the code that
 * SetSuperstructureAndDeckHouseCode writes into HSRDesignLoads.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using System.Reflection;
namespace Scripting
{
    /// <summary>
    /// Class containing helper methods that can be called from surrounding rule sections. 
    /// New methods can be defined here and each method will be defined as a void function,
    /// so by default the method signature has no input or output parameters. The attribute 
    /// list in order property is used to add this information. 
    /// 
    /// Every method created in this class will be visible as a method in the generated CTask
    /// reducing the need to perform this type of manipulation in the .ctasks file itself. 
    /// Please remember to manually update the .ctasks file in case you do reverse compilation.
    /// </summary>
    public partial class AllRuleBases
    {

        /// <summary>
        /// determine extent of damage: length, height, width
        /// </summary>
        /// <param name="theShip">ship hull model</param>
        /// <param name="B">B, <58></param>
        /// <param name="h"> out h, <18></param>
        /// <param name="b"> out b, <24></param>
        /// NodeClass: Predicate
        /// b = 0.6 * B
        public bool DamageExtentGrounding_OK (GALDALOR.Nauticus.Hull.Model.Ship theShip, double B, out double h, out double b)
        {
            // __RetVal is the predicate's answer to the rule engine. It starts false and is then
            // overwritten by the method's precondition, which here is the constant true, so the
            // grounding extent is always evaluated.
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            // Tracing is on only when an rts runtime is attached and its ServiceLevel is
            // AuthoringVerbose. With rts null the method never touches rts, and EnterPredicate,
            // ExitPredicate, _TrueLog and _FalseLog are all skipped, while the exception logging
            // in the catch block still runs.
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              // EnterPredicate receives the executing method and two parallel arrays of input
              // names and input values, which must stay in the same order. The matching
              // ExitPredicate near the end runs under the same flag, so an exception escaping
              // between them would leave the trace entered but not exited.
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "theShip", "B" }, new object[] { theShip, B } );
            }
            // Both outputs are zeroed before any branch because C# requires out parameters to be
            // assigned on every path. These zeros are also what the caller receives if the body
            // below throws before assigning them.
            h = 0D;
            b = 0D;
            // The flag is set before the precondition is known, so it records that the predicate
            // was reached, not that it succeeded. Every method in this class sets its own flag the
            // same way.
            this.HullGirderUltimateStrength_Ch5_Sec2_DamageExtentGrounding_OK_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                  // If theShip or its ApplicableRules is null, the resulting
                  // NullReferenceException is caught below, h and b stay 0, and the method still
                  // returns true.
                  if (theShip.ApplicableRules.IsBulkCarrier)
                  {
                      // Bulk carriers use B/20 capped at 2, so the cap takes effect from B = 40.
                      // For example, B = 32 gives h = 1.6.
                      h = Math.Min(B / 20, 2); //maximum 2m
                      // b is 0.6 B in both branches, so B = 32 gives b = 19.2.
                      b = 0.6 * B;
                  }
                  else//tanker and other
                  {
                      // Every ship not flagged as a bulk carrier takes this branch, which uses the
                      // smaller divisor 15, so the 2 cap takes effect from B = 30. For example, B
                      // = 32 gives 2.133, which is capped to h = 2.
                      h = Math.Min(B / 15, 2); //maximum 2m
                      b = 0.6 * B;
                  }
              }
              catch (Exception e__Local_3)
              {
              // The catch only logs and does not reset __RetVal, so a thrown calculation still
              // reports true, with the outputs left at whatever had already been assigned.
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              // ExitPredicate reports the out values by name. The name list must follow the same
              // order as the value list, and when tracing is off nothing is reported.
              rts.ExitPredicate(new String[] { "h", "b"}, new object[] { h, b });
            }
            return __RetVal;
        }

        /// <summary>
        /// neutral axis coefficient, 
        /// based on collision or grounding
        /// </summary>
        /// <param name="resultCase">damage result case</param>
        /// <param name="C_NA">out C_NA, <17></param>
        /// NodeClass: Predicate
        /// 1
        private bool NeutralAxisCoefficient_OK (FinalResultsDamage resultCase, out double C_NA)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "resultCase" }, new object[] { resultCase } );
            }
            // C_NA stays 0 only when the body throws, for example when resultCase is null, because
            // both outcomes of the comparison assign a nonzero value.
            C_NA = 0D;
            this.HullGirderUltimateStrength_Ch5_Sec2_NeutralAxisCoefficient_OK_Executed = true;
            // The precondition is the constant true, so the method returns true even when
            // resultCase is null; only the zero C_NA shows that case.
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {

                    // String == is an exact, case-sensitive comparison, so only the value
                    // "Grounding" gives 1. Any other text, a different casing, or a null
                    // CollisionOrGrounding gives 1.1.
                    if (resultCase.CollisionOrGrounding == "Grounding")
                        C_NA = 1;
                    else
                        C_NA = 1.1;

              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "C_NA"}, new object[] { C_NA });
            }
            return __RetVal;
        }

        /// <summary>
        /// net thickness of decks
        /// </summary>
        /// <param name="shipHM">hull model</param>
        /// <param name="isExposedDeck">isExposedDeck</param>
        /// <param name="tierNumber">tierNumber</param>
        /// <param name="t">out t, <4></param>
        /// 
        /// NodeClass: Predicate
        /// 4.5
        public bool t_net_min_superstructure_deck_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool isExposedDeck, int tierNumber, out double t)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "isExposedDeck", "tierNumber" }, new object[] { shipHM, isExposedDeck, tierNumber } );
            }
            t = 0D;
            // L_2 is filled by L_2_minThk_OK and is the only length used in the thickness formula
            // below.
            double L_2 = 0D;
            this.HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = true;
            // Unlike the constant-true predicates, the return value here comes from L_2_minThk_OK
            // applied to shipHM.MainDimensions.L. If it returns false, the body is skipped, t
            // stays 0 and _FalseLog runs. This call is outside any try block, so a null shipHM or
            // MainDimensions throws to the caller.
            __RetVal = L_2_minThk_OK (shipHM.MainDimensions.L,  out L_2);
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                  // 4.5 is the baseline for every deck that fails any of the three conditions
                  // tested next, including unexposed decks and decks on higher tiers.
                  t = 4.5; //other decks
                  // All three conditions must hold: the deck is exposed, tierNumber is exactly 1,
                  // and noDecksAbove07D is exactly 1. The GeneralShipData read is inside the try,
                  // so a null there is caught and t keeps the 4.5 assigned just above.
                  if (isExposedDeck && tierNumber == 1 && shipHM.GeneralShipData.noDecksAbove07D == 1)     //1st tier deck exposed to weather
                  {
                      // With L_2 = 200, the exposed first-tier deck gets t = 4.5 + 2 = 6.5,
                      // against 4.5 for other decks.
                      t = 4.5 + 0.01 * L_2;
                  }
                  
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "t"}, new object[] { t });
            }
            return __RetVal;
        }

        /// <summary>
        /// net thickness of end bulkhead
        /// </summary>
        /// <param name="shipHM">当前模型</param>
        /// <param name="tierNumber">the index of tier </param>
        /// <param name="level1Pos">HSEzLevel1Code</param>
        /// <param name="isProtectedFrontBulkhead">if isProtectedFrontBulkhead</param>
        /// <param name="t">net thickness of end bulkhead</param>
        /// NodeClass: Predicate
        /// (tierNumber ≤ 1): 4+0.01L2
        /// (1 < tierNumber < 4): 3+0.01L2
        /// (tierNumber ≥ 4): 4
        public bool t_net_min_superstructure_end_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, int tierNumber, MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead,out double t)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "tierNumber", "level1Pos", "isProtectedFrontBulkhead" }, new object[] { shipHM, tierNumber, level1Pos, isProtectedFrontBulkhead } );
            }
            t = 0D;
            double L_2 = 0D;
            this.HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = true;
            // As in the deck check, L_2_minThk_OK both supplies L_2 and decides the return value,
            // so a false result there leaves t at 0.
            __RetVal = L_2_minThk_OK (shipHM.MainDimensions.L,  out L_2);
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                   
                    // The tiers are tested in order, so tierNumber 1, and also 0 or any negative
                    // value, take this branch. With L_2 = 150 it gives t = 4 + 1.5 = 5.5.
                    if (tierNumber <= 1)
                    {
                        t = 4 + 0.01 * L_2;
                    }
                    else if (tierNumber < 4)
                    {
                        // Only tierNumber 2 or 3 reaches this branch. With L_2 = 150 it gives t =
                        // 3 + 1.5 = 4.5.
                        t = 3 + 0.01 * L_2;
                    }
                    else 
                    {
                        // Tier 4 and above get the constant 4, whatever L_2 is.
                        t = 4;
                    }

              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "t"}, new object[] { t });
            }
            return __RetVal;
        }
        /// <summary>
        /// Dll
        /// </summary>
        /// <param name="shipHM">hull model</param>
        /// <param name="Dll">Dll</param>
        public bool Dll_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Dll)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } );
            }
            Dll = 0D;
            this.HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = true;
            // The precondition accepts zero and any positive Dll. A negative value fails, and so
            // does NaN because every comparison with NaN is false; in both cases the output stays
            // 0 and the method returns false.
            __RetVal = (shipHM.MainDimensions.Dll >= 0);
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // Copies the property value that passed the check above into the output.
                    Dll = shipHM.MainDimensions.Dll;
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "Dll" }, new object[] { Dll });
            }
            return __RetVal;
        }
        /// <summary>
        /// net thickness of Superstructure
        /// </summary>
        /// <param name="p">design pressure</param>
        /// <param name="b">spacing between stiffeners</param>
        /// <param name="ReH">yield stress of the material</param>
        /// <param name="Ca">Any value between 1.1 to 1.25</param>
        /// <param name="t">out net thickness of Superstructure</param>
        public bool t_net_min_superstructure (double p, double b, double alpha_p, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double Ca, out double t)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "p", "b", "alpha_p", "steelType", "ReH", "tensileRm", "materialName", "Ca" }, new object[] { p, b, alpha_p, steelType, ReH, tensileRm, materialName, Ca } );
            }
            t = 0D;
            double c_rp = 0D;
            this.HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = true;
            // c_rp comes from c_rp_OK, which always returns true and sets 0.64, so this
            // precondition always passes and the formula below always runs.
            __RetVal = c_rp_OK (out c_rp);
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // t = 0.0158 · alpha_p · b · sqrt(c_rp · |p| / (Ca · ReH)), where Math.Abs
                    // makes the sign of the pressure irrelevant. Example: alpha_p = 1, b = 600, p
                    // = 20, Ca = 1.2 and ReH = 235 give 12.8 / 282 = 0.0454, whose square root is
                    // 0.213, so t = 9.48 · 0.213 ≈ 2.02. Double arithmetic does not throw here: a
                    // zero Ca · ReH with nonzero p yields infinity, and a negative product yields
                    // NaN from the square root.
                    t = 0.0158 * alpha_p * b * Math.Sqrt(c_rp * Math.Abs(p) / (Ca * ReH));
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "t"}, new object[] { t });
            }
            return __RetVal;
        }

        /// <summary>
        /// net thickness of superstructure internal wall
        /// </summary>
        /// <param name="shipHM">当前模型</param>
        /// <param name="prPlate">prPlate</param>
        /// <param name="t">out net thickness of superstructure internal wall</param>
        public bool t_net_min_superstructure_internal_wall_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, PrPlate prPlate, out double t)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "prPlate" }, new object[] { shipHM, prPlate } );
            }
            t = 0D;
            // Holds the plate's compartment types and stays null if GetCompartmentTypes throws.
            ListCSRCompartmentTypeEnum compartmentTypeCSR = null;
            this.HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = true;
            try
            {
              // The lookup runs in its own try block before the precondition, and a failure is
              // logged through _PreActionExceptionLog instead of stopping the method.
              compartmentTypeCSR = prPlate.GetCompartmentTypes();
            }
            catch (Exception e)
            {
            _PreActionExceptionLog(e); 
            }
            // There is no precondition, so the method returns true even when the lookup failed. In
            // that case the Contains call below throws on the null list, the catch logs it, and t
            // stays 0.
            __RetVal = true;

            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                  // If ballast water tanks are among the compartment types, t is 5; any other set,
                  // including an empty one, gives 4.5.
                  if (compartmentTypeCSR.
              Contains(CSRCompartmentTypeEnum.BallastWaterTanks))
              {
                            t = 5;
              }
              else
              {
                  t = 4.5;
              }

              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "t"}, new object[] { t });
            }
            return __RetVal;
        }

        /// <summary>
        /// Set superstructure and deckhouse code according HSR-4-2022-01-Draft 
        /// Symb.: [13] = NONE;
        /// Symb.: [12] = SUPN;
        /// Symb.: [11] = SUPY;
        /// </summary>
        /// <param name="prLoacalScantling">prLoacalScantling</param>
        /// <param name="HSRDesignLoads">HSRDesignLoads</param>
        /// NodeClass: Predicate
        /// SuperstructureAndDeckHouse = 1;
        public bool SetSuperstructureAndDeckHouseCode (OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings prLoacalScantling, HSRDesignLoadsType HSRDesignLoads)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prLoacalScantling", "HSRDesignLoads" }, new object[] { prLoacalScantling, HSRDesignLoads } );
            }
            this.HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = true;
            // The result is not an out parameter but is written into the caller's HSRDesignLoads
            // object, so this method must run before IsSuperstructureSide is asked about the same
            // object. A null prLoacalScantling or HSRDesignLoads makes the body throw; the
            // exception is logged and the stored code is left unchanged.
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                  //设置上层建筑或建筑物的状态
                  if (prLoacalScantling.IsStructureAboveFreeboardDeck)//上层建筑状态
                  {
                      // Only structures above the freeboard deck reach this test. Not contributing
                      // to longitudinal strength gives code 2, and contributing gives code 1.
                      if (prLoacalScantling.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength)//如果是不符合要求的上层建筑
                      {
                          HSRDesignLoads.SuperstructureAndDeckHouse = 2;//设置为不符合要求的上层建筑状态
                      }
                      else  //如果是符合要求的上层建筑
                      {
                          HSRDesignLoads.SuperstructureAndDeckHouse = 1;//设置为符合要求的上层建筑状态
                      }
                  }
                  else//建筑物的状态
                  {
                      // Anything not above the freeboard deck gets code 0. IsSuperstructureSide
                      // treats any code above 0 as a superstructure, so codes 1 and 2 both count
                      // there.
                      HSRDesignLoads.SuperstructureAndDeckHouse = 0;//建筑物的状态
                  }
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              // The arrays are empty because the method has no out parameters; its result is
              // visible only in HSRDesignLoads.
              rts.ExitPredicate(new String[] { }, new object[] { });
            }
            return __RetVal;
        }

        /// <param name="level1Pos">HSEzLevel1Code</param>
        /// <param name="HSRDesignLoads">HSRDesignLoads</param>
        /// NodeClass: Predicate
        /// if HSEzLevel1Code = 105 and SuperstructureAndDeckHouse > 0
        /// if HSEzLevel1Code = 139 
        public bool IsSuperstructureSide (MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads } );
            }
            this.HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = true;
            // Returns true for SUPTP only when the stored code is above 0, which
            // SetSuperstructureAndDeckHouseCode produces as 1 or 2, and for NP_COLUMN whatever the
            // code. The && short-circuits, so HSRDesignLoads is read only for SUPTP. There is no
            // try block here, so a null HSRDesignLoads with SUPTP throws to the caller after
            // EnterPredicate, without the matching ExitPredicate.
            __RetVal = ((level1Pos == MEnumLevel1.SUPTP && HSRDesignLoads.SuperstructureAndDeckHouse > 0) || (level1Pos == MEnumLevel1.NP_COLUMN));
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { }, new object[] { });
            }
            return __RetVal;
        }
        /// <param name="level1Pos">HSEzLevel1Code</param>
        /// <param name="HSRDesignLoads">HSRDesignLoads</param>
        /// NodeClass: Predicate
        /// if HSEzLevel1Code = 138,140,133,135 
        public bool IsSuperstructureFrontAftBhd (MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads } );
            }
            this.HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = true;
            // Returns true for exactly four level1Pos values (NP_BULK, NP_FRONT, NP_UP and
            // NP_BULKH) and false for every other. The answer depends on level1Pos alone, so
            // unlike IsSuperstructureSide it needs no earlier call.
            __RetVal = (((level1Pos == MEnumLevel1.NP_BULK) || (level1Pos == MEnumLevel1.NP_FRONT)) || (level1Pos == MEnumLevel1.NP_UP) || (level1Pos == MEnumLevel1.NP_BULKH));
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { }, new object[] { });
            }
            return __RetVal;
        }
        /// <param name="p">参数p</param>
        /// <param name="s">参数s</param>
        /// <param name="l_bdg">参数l_bdg</param>
        /// <param name="steelType"></param>
        /// <param name="ReH">参数ReH</param>
        /// <param name="tensileRm"></param>
        /// <param name="materialName"></param>
        /// <param name="f_bdg">参数f_bdg</param>
        /// <param name="C_s">参数f_C_s</param>
        /// <param name="Z_min_net">out 参数Z_min_net</param>
        /// NodeClass: Predicate
        //max((C_RS*abs(p)*s*l_bdg2)/(f_bdg*C_S*ReH) , (0.6*s*l_bdg2)/ReH)
        public bool Z_min_net_superstructure (double p, double s, double l_bdg, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double f_bdg, double C_s, out double Z_min_net)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "p", "s", "l_bdg", "steelType", "ReH", "tensileRm", "materialName", "f_bdg", "C_s" }, new object[] { p, s, l_bdg, steelType, ReH, tensileRm, materialName, f_bdg, C_s } );
            }
            Z_min_net = 0D;
            double c_rs = 0D;
            this.HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = true;
            // c_rs comes from c_rs_OK, which always returns true with 0.74, so the modulus is
            // always computed.
            __RetVal = c_rs_OK (out c_rs);
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {

                  // The requirement is the larger of a pressure term, c_rs · |p| · s · l_bdg² /
                  // (f_bdg · C_s · ReH), and a floor, 0.6 · s · l_bdg² / ReH, that still applies
                  // at zero pressure. Example: p = 30, s = 700, l_bdg = 2.5, f_bdg = 12, C_s = 0.8
                  // and ReH = 355 give 97125 / 3408 ≈ 28.5 against 2625 / 355 ≈ 7.39, so Z_min_net
                  // ≈ 28.5.
                  Z_min_net = Math.Max(c_rs * Math.Abs(p) * s * l_bdg * l_bdg / (f_bdg * C_s * ReH),
                   0.6 * s * l_bdg * l_bdg / ReH);
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "Z_min_net" }, new object[] { Z_min_net });
            }
            return __RetVal;
        }
        /// <param name="level1Pos">HSEzLevel1Code</param>
        /// <param name="HSRDesignLoads">HSRDesignLoads</param>
        /// NodeClass: Predicate
        /// if HSEzLevel1Code = 134
        public bool IsDeckhouseSide (MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads } );
            }
            this.HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = true;
            // Only SUPDH counts as a deckhouse side. The stored superstructure code is not read,
            // so no earlier SetSuperstructureAndDeckHouseCode call is needed.
            __RetVal = (level1Pos == MEnumLevel1.SUPDH);
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { }, new object[] { });
            }
            return __RetVal;
        }

        /// <summary>
        /// Factor for superstructure platting
        /// </summary>
        /// <param name="c_rp">c_rp</param>
        /// NodeClass: Predicate
        /// c_rp = 0.64
        private bool c_rp_OK (out double c_rp)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { }, new object[] { } );
            }
            c_rp = 0D;
            this.HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // A fixed factor with no inputs. t_net_min_superstructure reads it through the
                    // out parameter and relies on this method returning true.
                    c_rp = 0.64;
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "c_rp" }, new object[] { c_rp });
            }
            return __RetVal;
        }
        /// <summary>
        /// Factor for superstructure stiffeners
        /// </summary>
        /// <param name="c_rs">c_rs</param>
        /// NodeClass: Predicate
        /// c_rs = 0.74
        private bool c_rs_OK (out double c_rs)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { }, new object[] { } );
            }
            c_rs = 0D;
            this.HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // A fixed factor with no inputs, read by Z_min_net_superstructure. It is kept
                    // separate from the 0.64 plating factor in c_rp_OK.
                    c_rs = 0.74;
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "c_rs" }, new object[] { c_rs });
            }
            return __RetVal;
        }
        
        /// <summary>
        ///  weight factor
        /// </summary>
        /// <param name="sigma_x">σx</param>
        /// <param name="sigma_y">σy</param>
        /// <param name="alpha">alpha</param>
        /// <param name="beta_p">β_p</param>
        /// <param name="zeta">out zeta</param>
        public bool zetaWeightFactor (double sigma_x, double sigma_y, double alpha, double beta_p, out double zeta)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sigma_x", "sigma_y", "alpha", "beta_p" }, new object[] { sigma_x, sigma_y, alpha, beta_p } );
            }
            zeta = 0D;
            // alpha_Max is alpha limited to 5 and is used below both as the base and in the
            // reciprocal exponent.
            double alpha_Max = 0D;
            this.OBBEBEX_CG_0128_Buckling_ZetaWeightFactor_Executed = true;
            // The precondition is constant true. A beta_p of zero makes the quotient infinite, and
            // the Math.Min below caps that at 1.
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // The reduced factor applies only when both stresses are strictly positive; if
                    // either is zero or negative, zeta is exactly 1.
                    if (sigma_x > 0 && sigma_y > 0)
                    {
                        alpha_Max = Math.Min(5, alpha);
                        // zeta = min(1, 0.6 · alpha_Max^0.2 / beta_p^(1/alpha_Max)). Example:
                        // alpha = 3 and beta_p = 1.5 give 0.6 · 1.246 = 0.747, divided by 1.145,
                        // so zeta ≈ 0.653. An alpha of 8 is evaluated as 5, and a beta_p small
                        // enough, such as 0.2, pushes the quotient above 1 so the cap applies.
                        zeta = Math.Min(1, 0.6 * Math.Pow(alpha_Max, 0.2) / Math.Pow(beta_p, 1 / alpha_Max));
                    }
                    else
                    {
                        zeta = 1;
                    }
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "zeta" }, new object[] { zeta });
            }
            return __RetVal;
        }
        /// <summary>
        /// Moments of inertia. The moments of inertia of the section should be calculated with full width of bottom flanges and shear area of the net web area
        /// </summary>
        /// <param name="stiffenerType">type of the stiffener</param>
        /// <param name="h_w">h_w</param>
        /// <param name="t_w">t_w</param>
        /// <param name="e_f">e_f</param>
        /// <param name="t_f">t_f</param>
        /// <param name="b_f">b_f</param>
        /// <param name="A_f">A_f</param>
        /// <param name="A_w">A_w</param>
        /// <param name="I_P">Lateral moment of inertia of the web</param>
        /// <param name="I_T">torsion constant</param>
        /// <param name="I_omega">sectorial moment of inertia</param>
        public bool momentsOfInertia (StiffenerTypeEnum stiffenerType, double h_w, double t_w, double e_f, double t_f, double b_f, double A_f, double A_w, out double I_P, out double I_T, out double I_omega)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "h_w", "t_w", "e_f", "t_f", "b_f", "A_f", "A_w" }, new object[] { stiffenerType, h_w, t_w, e_f, t_f, b_f, A_f, A_w } );
            }
            I_P = 0D;
            I_T = 0D;
            I_omega = 0D;
            this.OBBEBEX_CG_0128_Buckling_MomentsOfInertia_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    //If Type is SYMMETRICAL_FLAT_BAR
                    if (stiffenerType == StiffenerTypeEnum.SYMMETRICAL_FLAT_BAR)
                    {
                        // For a symmetrical flat bar only h_w and t_w are used, and the flange
                        // inputs are ignored. Example: h_w = 200 and t_w = 12 give I_P = 8,000,000
                        // · 12 / 30000 = 3200.
                        I_P = Math.Pow(h_w, 3) * t_w / 30000;
                        // Same example: 1 − 0.63 · 12/200 = 0.9622, so I_T = 200 · 1728 · 0.9622 /
                        // 30000 ≈ 11.08.
                        I_T = h_w * Math.Pow(t_w, 3) * (1 - 0.63 * (t_w / h_w)) / 30000;
                        // Same example: I_omega = 8,000,000 · 1728 / 36,000,000 = 384.
                        I_omega = Math.Pow(h_w, 3) * Math.Pow(t_w, 3) / 36000000;
                    }
                    else//type T,L or ASYMMETRICAL_FLAT_BAR
                    {
                        // Every other stiffener type takes this branch. Here the web height is
                        // taken as e_f − 0.5 · t_f instead of h_w, and the web and flange areas
                        // A_w and A_f are used as given.
                        I_P = (A_w * Math.Pow(e_f - 0.5 * t_f, 2) / 3 + A_f * Math.Pow(e_f, 2)) * 1e-4;

                        // The torsion constant sums a web term and a flange term, each reduced by
                        // (1 − 0.63 · thickness / length). A b_f or web height of zero makes a
                        // term NaN rather than throwing, so the method still returns true.
                        I_T = ((e_f - 0.5 * t_f) * Math.Pow(t_w, 3) * (1 - 0.63 * t_w / (e_f - 0.5 * t_f))
                                              + b_f * Math.Pow(t_f, 3) * (1 - 0.63 * t_f / b_f)) / 30000;
                        //If Type is TEE
                        if (stiffenerType == StiffenerTypeEnum.TEE)
                        {
                            // TEE sections use the flange width cubed and do not use A_f or A_w
                            // for I_omega.
                            I_omega = Math.Pow(b_f, 3) * t_f * Math.Pow(e_f, 2) / 12000000;
                        }
                        else //type L or ASYMMETRICAL_FLAT_BAR
                        {
                            // All remaining non-flat-bar types use this area-weighted form. The
                            // factor (A_f + 2.6 A_w) / (A_f + A_w) is 1 when A_w is 0 and
                            // approaches 2.6 as A_w dominates.
                            I_omega = A_f * Math.Pow(e_f, 2) * Math.Pow(b_f, 2) * ((A_f + 2.6 * A_w) / (A_f + A_w)) / 12000000;
                        }

                    }
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "I_P", "I_T", "I_omega"}, new object[] { I_P, I_T, I_omega });
            }
            return __RetVal;
        }
        /// <summary>
        ///  Buckling utilisation factor for η for axially compressed struts, pillars and cross ties
        /// </summary>
        /// <param name="sigma_av">σ_av</param>
        /// <param name="sigma_E">σ_E</param>
        /// <param name="ReH">yield stress of the material</param>
        /// <param name="eta">out axially compressed</param>
        public bool BucklingUtilisationFactor_StrutsPillarsAndCrossTies_OK (double sigma_av, double sigma_E, double ReH, out double eta)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sigma_av", "sigma_E", "ReH" }, new object[] { sigma_av, sigma_E, ReH } );
            }
            eta = 0D;
            this.OBBEBEX_CG_0128_Buckling_BucklingUtilisationFactorForEtaForAxiallyCompressedStrutsPillarsAndCrossTies_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // The branch switches at sigma_E = 0.5 · ReH. At or below that point, eta is
                    // sigma_av / sigma_E; above it, the denominator is (1 − ReH / (4 · sigma_E)) ·
                    // ReH. At the switch point both denominators equal 0.5 · ReH, so eta is
                    // continuous. Example: ReH = 355, sigma_E = 400 and sigma_av = 150 give 150 /
                    // (0.778 · 355) ≈ 0.543.
                    if (sigma_E <= 0.5 * ReH)
                        eta = sigma_av / sigma_E;
                    else
                        eta = sigma_av / ((1 - ReH / (4 * sigma_E)) * ReH);
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "eta"}, new object[] { eta });
            }
            return __RetVal;
        }
        /// <summary>
        /// Elastic column buckling stress
        /// </summary>
        /// <param name="E">E</param>
        /// <param name="f_end">f_end</param>
        /// <param name="I">I</param>
        /// <param name="A">A</param>
        /// <param name="l_pill">l_pill</param>
        /// <param name="sigma_EC">sigma_EC</param>
        public bool ElasticColumnbucklingStress_OK (double E, double f_end, double I, double A, double l_pill, out double sigma_EC)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "E", "f_end", "I", "A", "l_pill" }, new object[] { E, f_end, I, A, l_pill } );
            }
            sigma_EC = 0D;
            this.OBBEBEX_CG_0128_Buckling_ElasticCompressiveColumnBucklingStressSigma_EC_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // sigma_EC = π² · E · f_end · I / (A · l_pill²) · 10^−4. Example: E = 206000,
                    // f_end = 1, I = 500, A = 50 and l_pill = 3 give 9.87 · 206000 · 1.111 · 10^−4
                    // ≈ 225.9. A zero A or l_pill gives infinity or NaN rather than an exception.
                    sigma_EC = Math.Pow(Math.PI, 2) * E * f_end * (I / (A * Math.Pow(l_pill, 2))) * Math.Pow(10, -4);
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "sigma_EC"}, new object[] { sigma_EC });
            }
            return __RetVal;
        }

        /// <summary>
        /// Material factor, k, for high tensile steel depends on the design life time, t
        /// </summary>
        /// <param name="steelType">steel type</param>
        /// <param name="yieldReh">yield stress</param>
        /// <param name="tensionRm">tensile stress</param>
        /// <param name="materialName">materialName</param>
        /// <param name="k">k</param>
        public bool MaterialFactor_k_OK (MEnumSteelType steelType, double yieldReh, double tensionRm, string materialName, out double k)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "steelType", "yieldReh", "tensionRm", "materialName" }, new object[] { steelType, yieldReh, tensionRm, materialName } );
            }
            k = 0D;
            // These defaults are all replaced inside the try block before they are used.
            RuleCategories rulecategory = RuleCategories.CBA;
            int year = 0;
            double lifetime = 0;
            this.HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    rulecategory = RuleCategories.MELVENIX_RULSHIP_HSC;
                    year = 201807;
                    lifetime = 20;
                    // k comes from MMaterial.MaterialFactor_k_OK, which receives the caller's
                    // steel data together with the rule category, year and lifetime fixed just
                    // above; the caller cannot set those three.
                    k = MMaterial.MaterialFactor_k_OK(steelType, yieldReh, tensionRm, materialName, lifetime, rulecategory, year);
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              // This is the only method in this class whose catch turns an exception into a false
              // return, so a failed material lookup is reported as failure, with k left at 0.
              __RetVal = false;
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "k"}, new object[] { k });
            }
            return __RetVal;
        }
        /// <summary>
        /// get steel grade from yield stress
        /// </summary>
        /// <param name="Reh">yield stress</param>
        /// <param name="steelGrade">out steel grade</param>
        /// NodeClass: Predicate
        public bool GetSteelGradeFromYield (double Reh, out String steelGrade)
         {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Reh" }, new object[] { Reh } );
            }
            // Every Reh value, including NaN, reaches one of the branches below, so this starting
            // value is always replaced.
            steelGrade = null;
            this.HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = true;
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              {
                    // The bounds are exclusive and checked in rising order, so a value on a
                    // boundary takes the higher grade: Reh = 300 gives "VL-27" and Reh = 315 gives
                    // "VL-32". Anything from 460 up, and NaN because all its comparisons fail,
                    // gives "VL-47".
                    if (Reh < 235) steelGrade = "";
                    else if (Reh < 265) steelGrade = "VL-NS";
                    else if (Reh < 315) steelGrade = "VL-27";
                    else if (Reh < 355) steelGrade = "VL-32";
                    else if (Reh < 390) steelGrade = "VL-36";
                    else if (Reh < 460) steelGrade = "VL-40";
                    else steelGrade = "VL-47";

              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "steelGrade" }, new object[] { steelGrade });
            }
            return __RetVal;
        }
        /// <summary>
        /// Hull girder shear stress
        /// </summary>
        /// <param name="Q_R_x">maximum shear force </param>
        /// <param name="q_v"> parabolic distribution over the shell depth </param>
        /// <param name="t_ij_n50">equivalent web thickness</param>
        /// <param name="tau_hg">hull girder shear stress</param>
        public bool tau_hg_OK (double Q_R_x, double q_v, double t_ij_n50, out double tau_hg)
        {
            bool __RetVal = false;
            if (this.rts != null) 
            { 
              bool IsExhaustiveEvaluationEnabled = this.rts.ExhaustiveEvaluation;
            }
            bool IsDeferredVariableFacility = (this.rts != null) && (this.rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AuthoringVerbose);
            if (IsDeferredVariableFacility)
            {
              rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Q_R_x", "q_v", "t_ij_n50" }, new object[] { Q_R_x, q_v, t_ij_n50 } );
            }
            tau_hg = 0D;
            this.HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;
            try{
            tau_hg = 0D;
            }
            catch (Exception e)
            {
            _PreActionExceptionLog(e); 
            }
            __RetVal = true;
            if (__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _TrueLog();
              }
              try
              { 
                  // tau_hg = Q_R_x · q_v · 1000 / t_ij_n50. Example: Q_R_x = 20, q_v = 0.005 and
                  // t_ij_n50 = 12 give 0.1 · 1000 / 12 ≈ 8.33. A zero thickness gives infinity or
                  // NaN rather than an exception, so the method still returns true.
                  tau_hg = Q_R_x * q_v * 1000 / t_ij_n50;
              }
              catch (Exception e__Local_3)
              {
              _TrueActionExceptionLog(e__Local_3); 
              }
            }
            else if (!__RetVal)
            {
              if (IsDeferredVariableFacility)
              {
                 _FalseLog();
              }
              __RetVal = false;
            }
            if (IsDeferredVariableFacility)
            {
              rts.ExitPredicate(new String[] { "tau_hg" }, new object[] { tau_hg });
            }
            return __RetVal;
        }
    } // End of class AllRuleBases
} // End of namespace Scripting
