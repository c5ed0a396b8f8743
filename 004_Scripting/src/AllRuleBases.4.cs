#pragma warning disable IDE1006, IDE0051, IDE0055, IDE0052, IDE0068, CS1998, IDE0060
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Materials;
using System.Linq;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;


namespace Scripting
{
    public partial class AllRuleBases
    {
      
      public bool AllowableBucklingUtilizationFactor_OK(global::RuleInterfaces.RU_NAV.EnumStructuralComponent structuralComp,  global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC,  double corrugationAngle,  int ruleRev,  bool hasPermissibleLoadLimits,  out double eta_allowable)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		// Both flags are read without dereferencing a null rts, so every predicate runs with no
		// runtime service attached and only the logging is skipped.
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		// Entry, true, false and exit logging only happen at the Full service level.
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "structuralComp", "AC", "corrugationAngle", "ruleRev", "hasPermissibleLoadLimits" }, new object [] {structuralComp, AC, corrugationAngle, ruleRev, hasPermissibleLoadLimits});
        	
		//Default output argument values
         eta_allowable = 0;
         
			// Predicate evaluation
			bool  doWhileOnce = false;
	    	// The executed flag is set before evaluation, so a rule trace shows this table as
	    	// visited even when no row matches and the predicate returns false.
	    	TableOBBEBEX_Pt3_Ch8_Sec1_Table3_AllowableBucklingUtilizationFactor_Tablerule_Executed = true;
	    	try 
	    	{
			// Starts as true and is cleared by any unmatched branch, so false means no table row
			// applied and eta_allowable stays at its default of 0.
			doWhileOnce = true;
	        // Primary supporting members and longitudinal and transverse strength share one row
	        // set. Only Fatigue depends on the revision and the load-limit flag, while the other
	        // two criteria sets give 1.0.
	        if (global::RuleInterfaces.RU_NAV.EnumStructuralComponent.PrimarySupportingMembers == structuralComp ||  global::RuleInterfaces.RU_NAV.EnumStructuralComponent.LongitudinalStrength == structuralComp ||  global::RuleInterfaces.RU_NAV.EnumStructuralComponent.TransverseStrength == structuralComp )
	        {
	            if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Fatigue == AC)
	            {
	                // At or after revision 201907 with permissible load limits the factor is 0.85;
	                // every other combination gets 0.8. The final else cannot be reached for a
	                // bool flag.
	                if ( 201907 <= ruleRev && true == hasPermissibleLoadLimits)
	                {
	                  eta_allowable = 0.85;
	                }
	                else if ( 201907 > ruleRev || false == hasPermissibleLoadLimits)
	                {
	                  eta_allowable = 0.8;
	                }
	                else
	                {
	                   doWhileOnce = false;
	                }
	
	            }
	            else if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.PermissibleLoadLimit == AC)
	            {
	                eta_allowable = 1.0;
	            }
	            else if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.MaximumExtent == AC)
	            {
	                eta_allowable = 1.0;
	            }
	            else
	            {
	               doWhileOnce = false;
	            }
	
	        }
	        else if ( global::RuleInterfaces.RU_NAV.EnumStructuralComponent.BoxGirders == structuralComp ||  global::RuleInterfaces.RU_NAV.EnumStructuralComponent.LateralPressureGirders == structuralComp ||  global::RuleInterfaces.RU_NAV.EnumStructuralComponent.StiffenedDeckPanels == structuralComp )
	        {
	            if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Fatigue == AC)
	            {
	                eta_allowable = 0.65;
	            }
	            else if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.PermissibleLoadLimit == AC)
	            {
	                eta_allowable = 0.75;
	            }
	            else if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.MaximumExtent == AC)
	            {
	                eta_allowable = 0.75;
	            }
	            else
	            {
	               doWhileOnce = false;
	            }
	
	        }
	        else if ( global::RuleInterfaces.RU_NAV.EnumStructuralComponent.CorrugatedDeckPanel == structuralComp)
	        {
	            if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Fatigue == AC)
	            {
	                // The split is at 55 degrees, and exactly 55 takes the upper row. A NaN angle
	                // fails both comparisons, reaches the else and makes the predicate return
	                // false.
	                if ( 55.0 > corrugationAngle)
	                {
	                    if ( 201907 <= ruleRev && true == hasPermissibleLoadLimits)
	                    {
	                      // This is 0.9 times 0.77, and 0.648 below is 0.9 times 0.72. The
	                      // corrugated values under 55 degrees are the upper-angle values scaled
	                      // by 0.9.
	                      eta_allowable = 0.6930000000000001;
	                    }
	                    else if ( 201907 > ruleRev || false == hasPermissibleLoadLimits)
	                    {
	                      eta_allowable = 0.648;
	                    }
	                    else
	                    {
	                       doWhileOnce = false;
	                    }
	
	                }
	                else if ( 55.0 <= corrugationAngle)
	                {
	                    if ( 201907 <= ruleRev && true == hasPermissibleLoadLimits)
	                    {
	                      eta_allowable = 0.77;
	                    }
	                    else if ( 201907 > ruleRev || false == hasPermissibleLoadLimits)
	                    {
	                      eta_allowable = 0.72;
	                    }
	                    else
	                    {
	                       doWhileOnce = false;
	                    }
	
	                }
	                else
	                {
	                   doWhileOnce = false;
	                }
	
	            }
	            else if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.PermissibleLoadLimit == AC)
	            {
	                if ( 55.0 > corrugationAngle)
	                {
	                    // The inner test repeats the outer one, so its else is never taken.
	                    // Permissible load limit and maximum extent give the same 0.81 or 0.9.
	                    if ( 55.0 > corrugationAngle)
	                    {
	                      eta_allowable = 0.81;
	                    }
	                    else
	                    {
	                       doWhileOnce = false;
	                    }
	
	                }
	                else if ( 55.0 <= corrugationAngle)
	                {
	                    if ( 55.0 <= corrugationAngle)
	                    {
	                      eta_allowable = 0.9;
	                    }
	                    else
	                    {
	                       doWhileOnce = false;
	                    }
	
	                }
	                else
	                {
	                   doWhileOnce = false;
	                }
	
	            }
	            else if ( global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.MaximumExtent == AC)
	            {
	                if ( 55.0 > corrugationAngle)
	                {
	                    if ( 55.0 > corrugationAngle)
	                    {
	                      eta_allowable = 0.81;
	                    }
	                    else
	                    {
	                       doWhileOnce = false;
	                    }
	
	                }
	                else if ( 55.0 <= corrugationAngle)
	                {
	                    if ( 55.0 <= corrugationAngle)
	                    {
	                      eta_allowable = 0.9;
	                    }
	                    else
	                    {
	                       doWhileOnce = false;
	                    }
	
	                }
	                else
	                {
	                   doWhileOnce = false;
	                }
	
	            }
	            else
	            {
	               doWhileOnce = false;
	            }
	
	        }
	        else
	        {
	           doWhileOnce = false;
	        }
	
	      }
	      catch (Exception ex) 
	      {
	        // Expected Action not should fail
	        _PreActionExceptionLog(ex);
	      }
	
	      predicateResult = doWhileOnce;
	
	      // Codegen: Generate in-line scripting rule if
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "eta_allowable" }, new object[] { eta_allowable });
	   return predicateResult;
      }

    
      /// <summary>
      /// Returns the sign to apply to lateral pressure for a stiffener buckling check. Tripping
      /// follows the sign of P and sidesway takes the opposite sign.
      /// </summary>
      public bool C_i_OK(global::RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode bucklingMode,  double P,  out double C_i)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "bucklingMode", "P" }, new object [] {bucklingMode, P});
        	
		//Default output argument values
         C_i = 0;
         
			// Predicate evaluation
			bool  doWhileOnce = false;
	    	TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Executed = true;
	    	try 
	    	{
			doWhileOnce = true;
	        if ( global::RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.Tripping == bucklingMode)
	        {
	            // P of zero counts as positive, so tripping gives +1 and sidesway gives -1. A NaN
	            // P matches neither test, so the predicate returns false with C_i at 0.
	            if ( 0.0 <= P)
	            {
	              C_i = +1.0;
	            }
	            else if ( 0.0 > P)
	            {
	              C_i = -1.0;
	            }
	            else
	            {
	               doWhileOnce = false;
	            }
	
	        }
	        else if ( global::RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.Sidesway == bucklingMode)
	        {
	            if ( 0.0 <= P)
	            {
	              C_i = -1.0;
	            }
	            else if ( 0.0 > P)
	            {
	              C_i = +1.0;
	            }
	            else
	            {
	               doWhileOnce = false;
	            }
	
	        }
	        else
	        {
	           doWhileOnce = false;
	        }
	
	      }
	      catch (Exception ex) 
	      {
	        // Expected Action not should fail
	        _PreActionExceptionLog(ex);
	      }
	
	      predicateResult = doWhileOnce;
	
	      // Codegen: Generate in-line scripting rule if
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "C_i" }, new object[] { C_i });
	   return predicateResult;
      }

    
      /// <summary>
      /// Coefficient pair chosen by alpha alone.
      /// </summary>
      public bool m1_m2_coefficients_OK(double alpha,  out double m1,  out double m2)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "alpha" }, new object [] {alpha});
        	
		//Default output argument values
         m1 = 0;
		//Default output argument values
         m2 = 0;
         
			// Predicate evaluation
			bool  doWhileOnce = false;
	    	TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed = true;
	    	try 
	    	{
			doWhileOnce = true;
	        // Alpha of exactly 2.0 takes the 1.47 and 0.49 row. A NaN alpha falls through to false
	        // with both outputs at 0.
	        if ( 2.0 <= alpha)
	        {
	            m1 = 1.47;
	            m2 = 0.49;
	        }
	        else if ( 2.0 > alpha)
	        {
	            m1 = 1.96;
	            m2 = 0.37;
	        }
	        else
	        {
	           doWhileOnce = false;
	        }
	
	      }
	      catch (Exception ex) 
	      {
	        // Expected Action not should fail
	        _PreActionExceptionLog(ex);
	      }
	
	      predicateResult = doWhileOnce;
	
	      // Codegen: Generate in-line scripting rule if
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "m1", "m2" }, new object[] { m1, m2 });
	   return predicateResult;
      }

    
      /// <summary>
      /// Returns c as a function of psi. Psi above 1 or NaN matches no branch, so the result is
      /// false and c stays 0.
      /// </summary>
      public bool c_factor_OK(double psi,  out double c)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "psi" }, new object [] {psi});
        	
		//Default output argument values
         c = 0;
         
			// Predicate evaluation
			bool  doWhileOnce = false;
	    	TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed = true;
	    	try 
	    	{
			doWhileOnce = true;
	        if ( 0.0 <= psi && 1.0 >= psi)
	        {
	          // For example, psi 0.5 gives 0.75. Both branches give 0.5 at psi 0, so the curve is
	          // continuous there.
	          c = ((1.0 + psi) / 2.0);
	        }
	        else if ( 0.0 > psi)
	        {
	          // For example, psi -1 gives 1 / (2 * 2) = 0.25. The denominator is at least 2 in
	          // this branch, so it cannot be zero.
	          c = 1.0 / (2.0 * (1.0 - psi));
	        }
	        else
	        {
	           doWhileOnce = false;
	        }
	
	      }
	      catch (Exception ex) 
	      {
	        // Expected Action not should fail
	        _PreActionExceptionLog(ex);
	      }
	
	      predicateResult = doWhileOnce;
	
	      // Codegen: Generate in-line scripting rule if
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "c" }, new object[] { c });
	   return predicateResult;
      }

    
      /// <summary>
      /// Effective span from the stiffener span and its end support. An unrecognised support type
      /// returns false with l_eff at 0.
      /// </summary>
      public bool l_eff_OK(double l_stf,  global::RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint,  out double l_eff)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "l_stf", "endConstraint" }, new object [] {l_stf, endConstraint});
        	
		//Default output argument values
         l_eff = 0;
         
			// Predicate evaluation
			bool  doWhileOnce = false;
	    	TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed = true;
	    	try 
	    	{
			doWhileOnce = true;
	        if ( global::RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.SimpleSupport == endConstraint)
	        {
	          l_eff = l_stf;
	        }
	        else if ( global::RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.Clamped == endConstraint)
	        {
	          // For example, a span of 3000 gives about 1732.05.
	          l_eff = l_stf / Math.Sqrt(3);
	        }
	        else if ( global::RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.WeltedOrTapered == endConstraint)
	        {
	          l_eff = 0.75 * l_stf;
	        }
	        else
	        {
	           doWhileOnce = false;
	        }
	
	      }
	      catch (Exception ex) 
	      {
	        // Expected Action not should fail
	        _PreActionExceptionLog(ex);
	      }
	
	      predicateResult = doWhileOnce;
	
	      // Codegen: Generate in-line scripting rule if
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "l_eff" }, new object[] { l_eff });
	   return predicateResult;
      }

    
      /// <summary>
      /// Minimum plating thickness: t = (t_0 + k * L) * fac, where fac is s / sr clamped to the
      /// range 0.5 to 1.0.
      /// </summary>
      public bool t_Pt3_Ch2_Sc5_211_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,  double z,  int tierNumber,  double s,  out double sr,  out double t_0,  out double k,  out double t)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "prPlate", "z", "tierNumber", "s" }, new object [] {shipHM, prPlate, z, tierNumber, s});
        	
		//Default output argument values
         sr = 0;
		//Default output argument values
         t_0 = 0;
		//Default output argument values
         k = 0;
		//Default output argument values
         t = 0;
         
			// Predicate evaluation
			double  length = 0.0;
			double  fac = 0.0;
		 RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_211_OK_Executed = true;
	    	try 
	    	{
	            // If reading the ship length throws, the exception is logged and length stays 0.
	            // The result then reduces to t_0 * fac.
	            length = shipHM.MainDimensions.L;
	      }
	      catch (Exception ex) 
	      {
	        // Expected Action not should fail
	        _PreActionExceptionLog(ex);
	      }
	
	     // The && short-circuits. If the coefficient lookup fails, sr is not computed and keeps
	     // its default of 0, and t stays 0.
	     predicateResult = (MinimumThicknessCoefficientsForPlating(prPlate, z, tierNumber, out t_0, out k) &&  sr_Pt3_Ch2_Sc1_121_OK(shipHM, prPlate, out sr));
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	    	try 
	    	{ 
	            // For example, s 600 and sr 800 give fac 0.75. With t_0 5, k 0.02 and L 100, t is
	            // (5 + 2) * 0.75 = 5.25. Ratios above 1 become 1 and ratios at or below 0.5 become
	            // 0.5.
	            fac = s / sr;
	            // Double division does not throw. An sr of 0 with positive s gives infinity, which
	            // the first branch clamps to 1.0.
	            if (s / sr > 1.0)
	            {
	                fac = 1.0;
	            }
	            else if (s / sr <= 0.5)
	            {
	                fac = 0.5;
	            }
	            t = (t_0 + k * length) * fac;
	
	      }
	      catch (Exception ex) 
	      {
	        // Generate true action exception
	      	_TrueActionExceptionLog(ex);
	      }
	
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "sr", "t_0", "k", "t" }, new object[] { sr, t_0, k, t });
	   return predicateResult;
      }

    
      /// <summary>
      /// Aspect-ratio factor, clamped to the range 0.72 to 1.0. The 0.001 factors on s and l
      /// cancel, so only the ratio s/l matters.
      /// </summary>
      public bool ka_Pt3_Ch2_Sc5_222ka_OK(double s,  double l,  out double ka)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "s", "l" }, new object [] {s, l});
        	
		//Default output argument values
         ka = 0;
         
			// Predicate evaluation
			double  val = 0.0;
		 RUNAV_Pt3_Ch2_Sc5_Plating_Ka_Pt3_Ch2_Sc5_222Ka_OK_Executed = true;
	    	try 
	    	{
	            // For example, s 600 and l 2400 give (1.1 - 0.0625)^2 = 1.0764, which is clamped
	            // to 1.0. With s equal to l the value is 0.85^2 = 0.7225, which is kept.
	            val = Math.Pow(1.1 - 0.25 * (s * 0.001) / (l * 0.001), 2.0);
	      }
	      catch (Exception ex) 
	      {
	        // Expected Action not should fail
	        _PreActionExceptionLog(ex);
	      }
	
	     // This predicate always returns true. The clamp in the action is its only range rule.
	     predicateResult = true;
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	    	try 
	    	{ 
	            // An l of 0 with positive s gives an infinite square, which Math.Min reduces to
	            // 1.0.
	            ka = Math.Min(Math.Max(val, 0.72), 1.0);
	      }
	      catch (Exception ex) 
	      {
	        // Generate true action exception
	      	_TrueActionExceptionLog(ex);
	      }
	
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "ka" }, new object[] { ka });
	   return predicateResult;
      }

    
      /// <summary>
      /// Lateral pressure thickness without aspect-ratio or curvature factors. The caller's unit of
      /// s carries straight into t.
      /// </summary>
      public bool t_Pt3_Ch2_Sc5_221_OK(double s,  double p,  double sigma,  out double t)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "s", "p", "sigma" }, new object [] {s, p, sigma});
        	
		//Default output argument values
         t = 0;
         
			// Predicate evaluation
		 RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221_OK_Executed = true;
	     predicateResult = true;
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	    	try 
	    	{ 
	            // A negative p or sigma makes Math.Pow return NaN rather than throw, so t becomes
	            // NaN while the predicate still returns true.
	            t = 15.8 * s * Math.Pow(p, 0.5) / Math.Pow(sigma, 0.5);
	      }
	      catch (Exception ex) 
	      {
	        // Generate true action exception
	      	_TrueActionExceptionLog(ex);
	      }
	
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "t" }, new object[] { t });
	   return predicateResult;
      }

    
      /// <summary>
      /// Curvature factor. The 0.001 factors cancel, so kr = 1 - 0.5 * s / r.
      /// </summary>
      public bool kr_Pt3_Ch2_Sc5_222kr_OK(double s,  double r,  out double kr)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "s", "r" }, new object [] {s, r});
        	
		//Default output argument values
         kr = 0;
         
			// Predicate evaluation
		 RUNAV_Pt3_Ch2_Sc5_Plating_Kr_Pt3_Ch2_Sc5_222Kr_OK_Executed = true;
	     predicateResult = true;
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	    	try 
	    	{ 
	            // A radius of zero or less is treated as flat plating with kr 1.0. For example, s
	            // 600 and r 3000 give 1 - 0.1 = 0.9.
	            if (r > 0.0)
	            {
	                kr = 1.0 - 0.5 * (s * 0.001) / (0.001 * r);
	            }
	            else
	            {
	                kr = 1.0;
	            }
	      }
	      catch (Exception ex) 
	      {
	        // Generate true action exception
	      	_TrueActionExceptionLog(ex);
	      }
	
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "kr" }, new object[] { kr });
	   return predicateResult;
      }

    
      /// <summary>
      /// Lateral pressure thickness with the aspect-ratio and curvature factors. Both factors are
      /// computed first and written to the outputs even if the thickness step throws.
      /// </summary>
      public bool t_Pt3_Ch2_Sc5_222_OK(double s,  double l,  double r,  double P,  double sigma,  out double t,  out double ka,  out double kr)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "s", "l", "r", "P", "sigma" }, new object [] {s, l, r, P, sigma});
        	
		//Default output argument values
         t = 0;
		//Default output argument values
         ka = 0;
		//Default output argument values
         kr = 0;
         
			// Predicate evaluation
		 RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222_OK_Executed = true;
	     // The && short-circuits. If ka fails, kr is not evaluated and stays 0, but ka and kr
	     // always return true.
	     predicateResult = (ka_Pt3_Ch2_Sc5_222ka_OK(s, l, out ka) &&  kr_Pt3_Ch2_Sc5_222kr_OK(s, r, out kr));
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	    	try 
	    	{ 
	            // For example, ka 1, kr 0.9, s 600, P 100 and sigma 235 give 15.8 * 0.9 * 0.6 * 10
	            // / 15.33, about 5.56. A negative P gives NaN without an exception.
	            t = 15.8 * ka * kr * s * 0.001 * Math.Pow(P, 0.5) / Math.Sqrt(sigma);
	      }
	      catch (Exception ex) 
	      {
	        // Generate true action exception
	      	_TrueActionExceptionLog(ex);
	      }
	
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "t", "ka", "kr" }, new object[] { t, ka, kr });
	   return predicateResult;
      }

    
      /// <summary>
      /// Slamming-pressure counterpart of the plain thickness formula. s is scaled by 0.001 here,
      /// unlike the non-slamming version.
      /// </summary>
      public bool t_Pt3_Ch2_Sc5_221slamming_OK(double s,  double Psl,  double sigma,  out double t)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "s", "Psl", "sigma" }, new object [] {s, Psl, sigma});
        	
		//Default output argument values
         t = 0;
         
			// Predicate evaluation
		 RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221Slamming_OK_Executed = true;
	     predicateResult = true;
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	    	try 
	    	{ 
	            // A negative Psl or sigma gives NaN, not an exception, and the predicate stays
	            // true.
	            t = 15.8 * s * 0.001 * Math.Pow(Psl, 0.5) / Math.Pow(sigma, 0.5);
	      }
	      catch (Exception ex) 
	      {
	        // Generate true action exception
	      	_TrueActionExceptionLog(ex);
	      }
	
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "t" }, new object[] { t });
	   return predicateResult;
      }

    
      /// <summary>
      /// Slamming thickness with ka and kr. The second argument to the kr predicate is l, so kr
      /// here depends on s and l.
      /// </summary>
      public bool t_Pt3_Ch2_Sc5_222slamming_OK(double s,  double l,  double Psl,  double sigma,  out double t,  out double ka,  out double kr)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "s", "l", "Psl", "sigma" }, new object [] {s, l, Psl, sigma});
        	
		//Default output argument values
         t = 0;
		//Default output argument values
         ka = 0;
		//Default output argument values
         kr = 0;
         
			// Predicate evaluation
		 RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222Slamming_OK_Executed = true;
	     predicateResult = (ka_Pt3_Ch2_Sc5_222ka_OK(s, l, out ka) &&  kr_Pt3_Ch2_Sc5_222kr_OK(s, l, out kr));
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	    	try 
	    	{ 
	            // s is scaled by 0.001 as in the non-slamming version with
	            // factors.
	            t = 15.8 * ka * kr * s * 0.001 * Math.Pow(Psl, 0.5) / Math.Pow(sigma, 0.5);
	      }
	      catch (Exception ex) 
	      {
	        // Generate true action exception
	      	_TrueActionExceptionLog(ex);
	      }
	
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "t", "ka", "kr" }, new object[] { t, ka, kr });
	   return predicateResult;
      }

    
      /// <summary>
      /// Looks up t_0 and k through the plate location. The default location is only a placeholder
      /// until the location predicate assigns one.
      /// </summary>
      public bool MinimumThicknessCoefficientsForPlating(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,  double z,  int tierNumber,  out double t_0,  out double k)
      {
		// Predicate execution lifecycle
		bool predicateResult = false;
		bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
		var  enableLogging = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
		
		if(enableLogging)
		  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "prPlate", "z", "tierNumber" }, new object [] {prPlate, z, tierNumber});
        	
		//Default output argument values
         t_0 = 0;
		//Default output argument values
         k = 0;
         
			// Predicate evaluation
			global::RuleInterfaces.RU_NAV.EnumPlateLocation plateLocation = global::RuleInterfaces.RU_NAV.EnumPlateLocation.BottomOrInnerbottom;
		 RUNAV_Pt3_Ch2_Sc5_Plating_MinimumThicknessCoefficientsForPlatingt_Pt3_Ch2_Sc5_211_OK_Executed = true;
	     // The && short-circuits. If the location cannot be resolved, the table is not read and
	     // t_0 and k stay 0.
	     predicateResult = (PlateLocation_mint_OK(prPlate, z, tierNumber, out plateLocation) &&  Get_MinThickness_tTable(plateLocation, out t_0, out k));
	      if (predicateResult)
	      {
	        if(enableLogging)
	          _TrueLog();
	      }
	      //Generate if not exhaustive evaluation else false = rule default, do nothing
	      else if (!predicateResult)
	      {
	        if(enableLogging)
	          _FalseLog();
	      	predicateResult = false; // Returns false to the caller by default since end of this predicate was reached
	      }

		if(enableLogging)
		  rts.ExitPredicate(new []{ "t_0", "k" }, new object[] { t_0, k });
	   return predicateResult;
      }

    
    }
  }
