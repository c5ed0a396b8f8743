using System;
using System.Reflection;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Common.MessageHandler;

namespace Scripting {
public partial class AllRuleBases {


        // See chapter 8 section 1 Table 3
        public bool h_w_gr_OK( GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType /* stiffenerType*/, double h_gross /* h_gross*/, double t_f_gross /* t_f_gross*/, out double h_w_gr /* h_w_gr*/)//(10-16) !
		{
			// This gives the stiffener web height by deducting the flange thickness from the
			// overall height for flanged and flat types.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			// With no runtime services attached, diagnostics and exhaustive evaluation are both
			// off, and rts is never dereferenced.
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "stiffenerType", "h_gross", "t_f_gross" }, new Object[] { stiffenerType, h_gross, t_f_gross });
            //Rule Activity 
            h_w_gr = 0.0d; //Initialization of local variable
            // The executed flag is set before any computation, so it marks that the rule was
            // entered, not that it succeeded.
            HSR_Ch8_Sc2_SlendernessRequirements_H_W_Gr_OKHeightOfStiffenerWebGrossDimensions_Executed = true;
            // Exceptions are logged and swallowed. The out values keep whatever was assigned last,
            // and the method still returns its predicate result.
            try {
                // This default is kept for stiffener types not named in the switch below.
                h_w_gr = h_gross;
            } catch (Exception e) { _PreActionExceptionLog(e); }

            // The predicate always holds here, so the web height below is always computed.
            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // Only these four stiffener types have the flange thickness deducted. Any
                    // other type keeps h_w_gr = h_gross from the assignment above.
                    switch(stiffenerType){
                        case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Bulb:
                        case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FB:
                        case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flat:
                        case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.T: {
                        // The result is clamped at zero, so a flange thicker than the stated
                        // height gives 0 rather than a negative web. h_gross = 300 and t_f_gross =
                        // 15 give 285.
                        h_w_gr = Math.Max(h_gross-t_f_gross, 0.0);
                        	break;
                        }
                    }
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            // ExitPredicate is reached on every path after EnterPredicate, so the diagnostic enter
            // and exit calls stay paired. An early return above this point would break that
            // pairing.
            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] { "h_w_gr" }, new Object[] { h_w_gr });

            return RuleRtn;
		}

	
		public bool t_w_min_for_T_as_bulb_OK( double t_w /* t_w*/, double R_eH /* R_eH*/, double h_w /* h_w*/, out bool b_f_min_may_be_disregarded /* b_f_min_may_be_disregarded*/)//(10-17) !
		{
			// This sets b_f_min_may_be_disregarded when the web thickness reaches the yield-scaled
			// minimum derived from the web height.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "t_w", "R_eH", "h_w" }, new Object[] { t_w, R_eH, h_w });
            //Rule Activity 
			b_f_min_may_be_disregarded = false; //Initialization of local variable
			double t_w_min_gross = 0.0d; //Initialization of local variable
			double t_w_min_net = 0.0d; //Initialization of local variable
			HSR_Ch8_Sc2_SlendernessRequirements_T_W_Min_For_T_As_Bulb_OKMinNetThicknessStiffenerWeb_Executed = true;
            try {
                t_w_min_net = 0.0d;
                // 45 is the divisor of the web height in the formula below. It is not a thickness
                // itself.
                t_w_min_gross = 45.0d;
            } catch (Exception e) { _PreActionExceptionLog(e); }

            // The predicate always holds here, so the minimum thickness and the flag are always
            // computed.
            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // Web height over 45, scaled by sqrt(R_eH/235). h_w = 450 and R_eH = 355 give
                    // 10 * 1.229 ≈ 12.3 mm. At R_eH = 235 the factor is 1.
                    t_w_min_net = h_w / t_w_min_gross * Math.Sqrt(R_eH / 235.0);
                    // Equality passes. A web exactly at the minimum lets the flange width minimum
                    // be disregarded.
                    if (t_w >= t_w_min_net)
                    {
                        b_f_min_may_be_disregarded = true;
                    }
                    else
                    {
                        b_f_min_may_be_disregarded = false;
                    }
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] { "b_f_min_may_be_disregarded" }, new Object[] { b_f_min_may_be_disregarded });

            return RuleRtn;
		}

	
		public bool StiffenerSlendernessRequirements_gross_RC_OK( GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType /* stiffenerType*/, bool nonContStraightFlangesWithEndBrackets /* nonContStraightFlangesWithEndBrackets*/, int ruleRevision /* ruleRevision*/, bool FBnoHullGirderBending /* FBnoHullGirderBending*/, bool FBbottomGirderSpecialSlendernessReq /* FBbottomGirderSpecialSlendernessReq*/, double t_plate_gross /*  applied plate thickness*/, double h_gross /* applied stiffenerWebHeight*/, double t_w_gross /* applied Web thickness*/, double b_f_gross /* applied Face Plate Width*/, double t_f_gross /* applied Face Plate Thickness*/, double R_eH /* R_eH*/, double tc_p_applied /* applied bracket thickness for plate                    */, double tc_w_applied /* applied bracket thickness for web                      */, double tc_f_applied /* applied bracket thickness for flange                   */, out double C_w /* C_w          Coefficient				! */, out double t_w_min_gross /* t_w_min_gross(rc=1)              ! */, out double C_f /* C_f          Coefficient				! */, out double b_f_min_gross /* b_f_min_gross                    ! */, out double t_f_min_gross /* t_f_min_gross                    ! */, out string slendernessStatus /* slendernessStatus                ! */)//(10-18!!)
		{
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "stiffenerType", "nonContStraightFlangesWithEndBrackets", "ruleRevision", "FBnoHullGirderBending", "FBbottomGirderSpecialSlendernessReq", "t_plate_gross", "h_gross", "t_w_gross", "b_f_gross", "t_f_gross", "R_eH", "tc_p_applied", "tc_w_applied", "tc_f_applied" }, new Object[] { stiffenerType, nonContStraightFlangesWithEndBrackets, ruleRevision, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq, t_plate_gross, h_gross, t_w_gross, b_f_gross, t_f_gross, R_eH, tc_p_applied, tc_w_applied, tc_f_applied });
            //Rule Activity 

            C_w = 0.0d; //Initialization of local variable
            t_w_min_gross = 0.0d; //Initialization of local variable
            C_f = 0.0d; //Initialization of local variable
            b_f_min_gross = 0.0d; //Initialization of local variable
            t_f_min_gross = 0.0d; //Initialization of local variable
            slendernessStatus = null; //Initialization of local variable
            HSR_Ch8_Sc2_SlendernessRequirements_StiffenerSlendernessRequirements_Gross_RC_OK_Executed = true;

            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"C_w", "t_w_min_gross", "C_f", "b_f_min_gross", "t_f_min_gross", "slendernessStatus" }, new Object[] { C_w, t_w_min_gross, C_f, b_f_min_gross, t_f_min_gross, slendernessStatus });

            return RuleRtn;
		}

	
		/**
		 * @param l_b                                   Unsupported length
		 * @param R_eH                                  Specified minimum yield stress
		 * @param t_c_applied                           The applied bracket net thickness
		 * */
		public bool EndBrackets_GrossWebThickness_OK( bool withEdgeStiff /* withEdgeStiff*/, double d_b /* d_b*/, double l_b /* l_b*/, double R_eH /* R_eH*/, double t_c_applied /*  Applied bracket net thickness                                               */, double t_b_actual /*  Applied web thickness                                                       */, out string ruleReference /* ruleReference     text on which rule is used [10-sec2-tab18-lc]             */, out string dbOnlb_status /* dbOnlb_status                                                               */, out double C /* C                                                                           */, out double t_b_net /* t_b_net                                                                     */, out double t_b_gross /* t_b_gross                                                                   */, out string statusString /* statusString                                                                */)//(10-19)(10.9.2)
		{
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "withEdgeStiff", "d_b", "l_b", "R_eH", "t_c_applied", "t_b_actual" }, new Object[] { withEdgeStiff, d_b, l_b, R_eH, t_c_applied, t_b_actual });
            //Rule Activity 

            ruleReference = null; //Initialization of local variable
            dbOnlb_status = null; //Initialization of local variable
            C = 0.0d; //Initialization of local variable
            t_b_net = 0.0d; //Initialization of local variable
            t_b_gross = 0.0d; //Initialization of local variable
            statusString = null; //Initialization of local variable
            HSR_Ch8_Sc2_SlendernessRequirements_EndBrackets_GrossWebThickness_OK_Executed = true;

            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"ruleReference", "dbOnlb_status", "C", "t_b_net", "t_b_gross", "statusString" }, new Object[] { ruleReference, dbOnlb_status, C, t_b_net, t_b_gross, statusString });

            return RuleRtn;
		}

	
		/**
		 * @brief Check edge stiffener height.
		 * @param isTrippingBracket         Is edge stiffener a tripping bracket           - in
		 * @param isEndBracket              Is edge stiffener an end bracket               - in
		 * @param l_b                       Unsupported Length                             - in
		 * @param R_eH                      Specified minimum yield stress                 - in
		 * @param t_c_bracket_applied       The applied bracket net thickness              - in
		 * @param t_c_flange_applied        The applied bracket flange edge net thickness  - in
		 * @param ruleReference             Rule reference                                 - out
		 * @param C                         Slenderness coefficient                        - out
		 * @param h_w_net                   Height of outstanding web                      - out
		 * @param h_w_gross                 Height of web                                  - out
		 * @param statusString              Status                                         - out
		 * */
		public bool EdgeStiffener_hw_gross_OK( bool isTrippingBracket /* isTrippingBracket*/, bool isEndBracket /* isEndBracket*/, double l_b /* l_b*/, double R_eH /* R_eH*/, double h_w_actual /*  Applied web height                       */, double t_c_bracket_applied /* in: Applied bracket net thickness         */, double t_c_flange_applied /* in: Applied bracket flange edge net thickness*/, out string ruleReference /* out: text on which rule is used            */, out double C /* out: slenderness coefficient                 */, out double h_w_net /* out: Actual web outstand below flange       */, out double h_w_gross /* out: Actual web height                      */, out string statusString /* out: Status                                 */)//(10-20)
		{
			// The required gross web height of an edge stiffener comes from the net outstand rule,
			// less half the bracket and flange thicknesses. It is then compared with the applied
			// height.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "isTrippingBracket", "isEndBracket", "l_b", "R_eH", "h_w_actual", "t_c_bracket_applied", "t_c_flange_applied" }, new Object[] { isTrippingBracket, isEndBracket, l_b, R_eH, h_w_actual, t_c_bracket_applied, t_c_flange_applied });
            //Rule Activity 

            ruleReference = null; //Initialization of local variable
            C = 0.0d; //Initialization of local variable
            h_w_net = 0.0d; //Initialization of local variable
            h_w_gross = 0.0d; //Initialization of local variable
            statusString = null; //Initialization of local variable
			double h_w_gross_tmp = 0.0d; //Initialization of local variable
			HSR_Ch8_Sc2_SlendernessRequirements_EdgeStiffener_Hw_Gross_OK_Executed = true;
            try {
                C = 0.0d;
                h_w_net = 0.0d;
                // Empty strings replace the nulls, so diagnostics show empty text when the net
                // rule leaves ruleReference untouched.
                ruleReference = "";
                h_w_gross = 0.0d;
                // statusString stays empty unless the net rule holds. Only then is it set to "OK"
                // or "NOT OK".
                statusString = "";
            } catch (Exception e) { _PreActionExceptionLog(e); }

            // The predicate is delegated to the net-height rule. It fails unless the bracket is a
            // tripping or end bracket. On failure h_w_gross stays 0 and statusString stays empty,
            // so callers must check the return value rather than the status text.
            RuleRtn = EdgeStiffener_hw_OK(isTrippingBracket, isEndBracket, l_b, R_eH, out ruleReference, out C, out h_w_net);
            if (RuleRtn == true)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // Half of the bracket thickness and half of the flange thickness are taken off
                    // the net outstand. For h_w_net = 73.7, a 10 mm bracket and a 12 mm flange:
                    // 73.7 - 5 - 6 = 62.7 before rounding.
                    h_w_gross = h_w_net - t_c_bracket_applied / 2.0 - t_c_flange_applied / 2.0;
                    // This is cleared so a throw inside the rounding call cannot leave an earlier
                    // value in place.
                    h_w_gross_tmp = 0.0;
                    // The comparison below uses the rounded value from RoundThicknessToHalfMM, not
                    // the raw one. A change to the rounding can flip the status near the limit.
                    RoundThicknessToHalfMM(h_w_gross, out h_w_gross_tmp);
                    h_w_gross = h_w_gross_tmp;

                    statusString = "NOT OK";
                    // Equality passes, so an actual web exactly at the required height is "OK".
                    if (h_w_gross <= h_w_actual)
                    {
                        statusString = "OK";
                    }
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (RuleRtn == false)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] { "ruleReference", "C", "h_w_net", "h_w_gross", "statusString" }, new Object[] { ruleReference, C, h_w_net, h_w_gross, statusString });

            return RuleRtn;
		}

	
		/**
		 * @brief get Slenderness Coefficient C for Edge Stiffener
		 * 
		 * @param isTrippingBracket          - in
		 * @param isEndBracket               - in
		 * @param C                          - out slenderness coefficient
		 * */
		private bool SlendernessCoeffEdgeStiffener_OK( bool isTrippingBracket /* isTrippingBracket*/, bool isEndBracket /* isEndBracket*/, out double C /* C*/)//(10-20!a)
		{
			// This gives the slenderness coefficient for an edge stiffener: 75 for an end bracket,
			// 50 for a tripping bracket.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "isTrippingBracket", "isEndBracket" }, new Object[] { isTrippingBracket, isEndBracket });
            //Rule Activity 

            C = 0.0d; //Initialization of local variable
            HSR_Ch8_Sc2_SlendernessRequirements_SlendernessCoeffEdgeStiffener_OK_Executed = true;
            try {
                C = 0.0d;
            } catch (Exception e) { _PreActionExceptionLog(e); }

            // The rule holds only for a tripping bracket or an end bracket. With both flags false,
            // C stays 0.
            RuleRtn = isTrippingBracket || isEndBracket;//[1]

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // The end bracket is tested first, so when both flags are set C is 75, not 50.
                    if (isEndBracket == true)
                    {
                        C = 75.0;
                    }
                    else if (isTrippingBracket == true)
                    {
                        C = 50.0;
                    }
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"C" }, new Object[] { C });

            return RuleRtn;
		}

		/**
		 * @brief Sets location of tripping bracket.
		 * */
		private bool SetEnumPSMLocTripBracket_OK( bool isDeckOrBottom /* isDeckOrBottom*/, bool isBulkheadsOrSide /* isBulkheadsOrSide*/, out RuleInterfaces.RU_NAV.EnumPSMLocTripBracket location /* location*/)//(10.9)
		{
			// This maps two location flags to the tripping bracket location enum.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "isDeckOrBottom", "isBulkheadsOrSide" }, new Object[] { isDeckOrBottom, isBulkheadsOrSide });
            //Rule Activity 
            location = RuleInterfaces.RU_NAV.EnumPSMLocTripBracket.None;
            HSR_Ch8_Sc2_SlendernessRequirements_SetEnumPSMLocTripBracket_OK_Executed = true;
            try {
                //Initialization of local variable
                location = RuleInterfaces.RU_NAV.EnumPSMLocTripBracket.None;
            } catch (Exception e) { _PreActionExceptionLog(e); }

            // The flags act as an exclusive or. Exactly one of them must be true. With both or
            // neither set, location stays None and the method returns false.
            RuleRtn = isDeckOrBottom != isBulkheadsOrSide;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // Only one flag can be true here, because the predicate above rules out both.
                    if (isDeckOrBottom == true)
                    {
                        location = RuleInterfaces.RU_NAV.EnumPSMLocTripBracket.DeckOrBottom;
                    }
                    else if (isBulkheadsOrSide == true)
                    {
                        location = RuleInterfaces.RU_NAV.EnumPSMLocTripBracket.BulkheadsOrSide;
                    }
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"location" }, new Object[] { location });

            return RuleRtn;
		}

	
		/**
		 * @brief Check edge stiffener height by using boundary requirement
		 * 
		 * 
		 * @param isTrippingBracket          - in
		 * @param isEndBracket                 - in
		 * @param l_b                          - in
		 * @param R_eH                         - in
		 * @param ruleReference                - out
		 * @param C                            - out
		 * @param h_w                          - out Tripping bracket height related to specific main steel material
		 * */
		public bool EdgeStiffener_hw_OK( bool isTrippingBracket /* isTrippingBracket*/, bool isEndBracket /* isEndBracket*/, double l_b /* l_b*/, double R_eH /* R_eH*/, out string ruleReference /* ruleReference*/, out double C /* C*/, out double h_w /* h_w*/)//(10-20)
		{
			// This gives the net web outstand of an edge stiffener from the unsupported length,
			// the coefficient and the yield stress.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "isTrippingBracket", "isEndBracket", "l_b", "R_eH" }, new Object[] { isTrippingBracket, isEndBracket, l_b, R_eH });
            //Rule Activity 

            ruleReference = null; //Initialization of local variable
            C = 0.0d; //Initialization of local variable
            h_w = 0.0d; //Initialization of local variable
            HSR_Ch8_Sc2_SlendernessRequirements_EdgeStiffener_Hw_OK_Executed = true;
            try {
                //Initialization of local variable
                C = 0.0d;
                // h_w stays 0 if the coefficient rule fails.
                h_w = 0.0d;
                //Initialization of local variable
                ruleReference = "";
            } catch (Exception e) { _PreActionExceptionLog(e); }

            // C must be set before the height formula runs. If neither bracket flag is set, C and
            // h_w stay 0 and the method returns false.
            RuleRtn = SlendernessCoeffEdgeStiffener_OK(isTrippingBracket, isEndBracket, out C); /*[0]*/

            if (RuleRtn == true)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // The required height never drops below 50 mm. End bracket, l_b = 800, R_eH =
                    // 355: 75 * 800 * sqrt(355/235) / 1000 = 75 * 800 * 1.229 / 1000 ≈ 73.7 mm.
                    // Tripping bracket, l_b = 800, R_eH = 235: 50 * 800 / 1000 = 40, which is
                    // raised to 50.
                    h_w = Math.Max(50.0, C * l_b * Math.Sqrt(R_eH / 235.0) / 1000.0);
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (RuleRtn == false)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] { "ruleReference", "C", "h_w" }, new Object[] { ruleReference, C, h_w });

            return RuleRtn;
		}

	
		/**
		 * @brief Check end bracket standard for a trippin bracket 
		 * 
		 * @param withEdgeStiff      - in
		 * @param d_b                - in
		 * @param l_b                - in
		 * @param dbOnlb_status      - out
		 * @param C                  - out
		 * */
		private bool BucklingCoefficientBrackets_OK( bool withEdgeStiff /* withEdgeStiff*/, double d_b /* d_b*/, double l_b /* l_b*/, out string dbOnlb_status /* dbOnlb_status*/, out double C /* C*/)//(10-22),(10-23),(10-24)
		{
			// The bracket buckling coefficient comes from two alternative sub-rules. No diagnostic
			// enter or exit is logged at this level.
			bool RuleRtn = false;//Predicate condition



			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

            RuleRtn = BucklingCoefficientBrackets_OK_Sub1(withEdgeStiff, d_b, l_b, out dbOnlb_status, out C);
            // Sub2 runs only when Sub1 fails or the evaluation is exhaustive. Its out values are taken
            // only when Sub1 did not hold, so dbOnlb_status and C come from the first sub-rule that
            // holds. The result is true if either sub-rule holds.
            if (RuleRtn == false || IsExhaustive)
                if (BucklingCoefficientBrackets_OK_Sub2(withEdgeStiff, d_b, l_b, out var dbOnlb_status2, out var C2) && !RuleRtn) { dbOnlb_status = dbOnlb_status2; C = C2; RuleRtn = true; }
                
            return RuleRtn;
		}

		/**
		 * @brief Check end bracket standard for a trippin bracket 
		 * 
		 * @param withEdgeStiff      - in
		 * @param d_b                - in
		 * @param l_b                - in Unsupported length
		 * @param R_eH               - in Specified minimum yield stress
		 * @param dbOnlb_status      - out
		 * @param C                  - out Buckling Coefficient
		 * @param t_b                - out mm Net Thickness Bracket Web
		 * */
		public bool EndBrackets_NetWebThickness_OK( bool withEdgeStiff /* withEdgeStiff*/, double d_b /* d_b*/, double l_b /* l_b*/, double R_eH /* R_eH*/, out string dbOnlb_status /* dbOnlb_status*/, out double C /* C*/, out double t_b /* t_b*/)//(10-22),(10-24)
		{
			// This derives the net bracket web thickness from d_b, the buckling coefficient and
			// the yield stress.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "withEdgeStiff", "d_b", "l_b", "R_eH" }, new Object[] { withEdgeStiff, d_b, l_b, R_eH });
            //Rule Activity 

            dbOnlb_status = null; //Initialization of local variable
            C = 0.0d; //Initialization of local variable
            t_b = 0.0d; //Initialization of local variable
            HSR_Ch8_Sc2_SlendernessRequirements_EndBrackets_NetWebThickness_OK_Executed = true;
            try {
                C = 0.0d;
                t_b = 0.0d;
                dbOnlb_status = "";
            } catch (Exception e) { _PreActionExceptionLog(e); }

            // t_b is computed only when the coefficient cascade gives a C. Otherwise t_b stays 0
            // and the method returns false.
            RuleRtn = BucklingCoefficientBrackets_OK(withEdgeStiff, d_b, l_b, out dbOnlb_status, out C); /*[0]*/

            if (RuleRtn == true)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // The required net web thickness grows with the square root of R_eH/235. For
                    // d_b = 600, C = 50 and R_eH = 235: 600 / 50 * 1 = 12 mm.
                    t_b = d_b / C * Math.Sqrt(R_eH / 235.0);
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (RuleRtn == false)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] { "dbOnlb_status", "C", "t_b" }, new Object[] { dbOnlb_status, C, t_b });

            return RuleRtn;
		}

	
		/**
		 * @brief Check whether an edge stiffener is needed on a tripping bracket
		 * 
		 * l_b           - in
		 * t_b_net       - in
		 * edgeStiffNeed - out
		 * */
		public bool TrippingBracketOnPSM_EdgeStifferNeeded_OK( double l_b /* l_b*/, double t_b_net /* t_b_net*/, out bool edgeStiffenerNeeded /* edgeStiffenerNeeded*/)
		{
			// An edge stiffener is flagged when the unsupported length exceeds 75 times the net
			// bracket thickness.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "l_b", "t_b_net" }, new Object[] { l_b, t_b_net });
            //Rule Activity 
            edgeStiffenerNeeded = false; //Initialization of local variable
            HSR_Ch8_Sc2_SlendernessRequirements_TrippingBracketOnPSM_EdgeStifferNeeded_OK_Executed = true;

            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // The flag is reset inside the try, so an exception in the comparison leaves
                    // it false.
                    edgeStiffenerNeeded = false;
                    // The check is strict. l_b equal to 75 times the net thickness needs no edge
                    // stiffener. For t_b_net = 8 the limit is 600, so l_b = 650 needs one and l_b
                    // = 600 does not.
                    if (l_b > 75.0 * t_b_net)
                    {
                        edgeStiffenerNeeded = true;
                    }
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"edgeStiffenerNeeded" }, new Object[] { edgeStiffenerNeeded });

            return RuleRtn;
		}

	
		/**
		 * @brief Tripping bracket asymmetrical flange (10.5)
		 * */
		public bool TrippingBracket_UnsupportedFlangeLength_OK( double b_f /* b_f*/, bool isSymmetricalFlange /* isSymmetricalFlange*/, bool isDeckOrBottom /* isDeckOrBottom*/, bool isBulkheadsOrSide /* isBulkheadsOrSide*/, double S_b_act /* S_b_act*/, out double C /* C                */, out double S_b_min /* S_b_min          */, out double S_b_max /* S_b_max          */, out double S_b /* S_b              */, out string ruleStatus /* ruleStatus       */)
		{
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "b_f", "isSymmetricalFlange", "isDeckOrBottom", "isBulkheadsOrSide", "S_b_act" }, new Object[] { b_f, isSymmetricalFlange, isDeckOrBottom, isBulkheadsOrSide, S_b_act });
            //Rule Activity 

            C = 0.0d; //Initialization of local variable
            S_b_min = 0.0d; //Initialization of local variable
            S_b_max = 0.0d; //Initialization of local variable
            S_b = 0.0d; //Initialization of local variable
            ruleStatus = null; //Initialization of local variable
            HSR_Ch8_Sc2_SlendernessRequirements_TrippingBracket_UnsupportedFlangeLength_OK_Executed = true;

            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"C", "S_b_min", "S_b_max", "S_b", "ruleStatus" }, new Object[] { C, S_b_min, S_b_max, S_b, ruleStatus });

            return RuleRtn;
		}

		/**
		 * @brief get Reference Stress (sigma_E) for buckling calculations
		 * */
		public bool sigma_E_OK( double E /* E*/, double nu /* nu*/, double t_p /* t_p*/, double b /* b             */, out double sigma_E /* sigma_E       */)
		{
			// This computes the elastic reference stress from E, Poisson's ratio and the plate
			// thickness to breadth ratio.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "E", "nu", "t_p", "b" }, new Object[] { E, nu, t_p, b });
            //Rule Activity 

            sigma_E = 0.0d; //Initialization of local variable
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = true;

            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // This computes π²E / (12(1 - ν²)) · (t_p/b)². E = 206000, ν = 0.3, t_p = 10,
                    // b = 600: 9.87 * 206000 / 10.92 / 3600 ≈ 51.7. The result carries the units
                    // of E when t_p and b share a length unit. A zero b yields infinity rather
                    // than an exception.
                    sigma_E = Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow((t_p / b), 2);
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"sigma_E" }, new Object[] { sigma_E });

            return RuleRtn;
		}

	
		/**
		 * @brief Get correction factor for buckling capacity of stiffeners F_long (UL Design For Declared Capacity S 3.11.5)
		 * */
		public bool F_long_OK( bool continuousStiffener1 /* continuousStiffener1*/, bool continuousStiffener2 /* continuousStiffener2*/, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType1 /* stiffenerType1     */, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType2 /* stiffenerType2     */, double t_w1 /* t_w1               */, double t_w2 /* t_w2               */, double t_p /* t_p                */, double t_p_adj1 /* t_p_adj1           */, double t_p_adj2 /* t_p_adj2           */, double b1 /* b1                 */, double b2 /* b2                 */, out double F_long /* F_long             */)
		{
			// This averages the correction factors of the two sides of a plate panel. Each side is
			// evaluated with its own adjacent plate thickness.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

			if (IsDiagnostic)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "continuousStiffener1", "continuousStiffener2", "stiffenerType1", "stiffenerType2", "t_w1", "t_w2", "t_p", "t_p_adj1", "t_p_adj2", "b1", "b2" }, new Object[] { continuousStiffener1, continuousStiffener2, stiffenerType1, stiffenerType2, t_w1, t_w2, t_p, t_p_adj1, t_p_adj2, b1, b2 });
            //Rule Activity 

            F_long = 0.0d; //Initialization of local variable
            double t_p_avg_sl = 0.0d; //Initialization of local variable
            double t_p_avg_sh = 0.0d; //Initialization of local variable
            double F_long_11 = 0.0d; //Initialization of local variable
            double F_long_low1 = 0.0d; //Initialization of local variable
            double F_long_high2 = 0.0d; //Initialization of local variable
            double F_long_21 = 0.0d; //Initialization of local variable
            HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = true;
            // The plate thickness on each side is averaged with the adjacent plate. t_p = 10 and
            // t_p_adj1 = 12 give 11.
            try {
                //Initialization of local variable
                t_p_avg_sl = (t_p + t_p_adj1) / 2.0;
                //Initialization of local variable
                t_p_avg_sh = (t_p + t_p_adj2) / 2.0;
                F_long_low1 = 0.0;
                F_long_high2 = 0.0;
                F_long_11 = 0.0;
                F_long_21 = 0.0;
            } catch (Exception e) { _PreActionExceptionLog(e); }

            RuleRtn = true;

            if (RuleRtn)
            {
                if (IsDiagnostic) _TrueLog();
                try{
                    // Each side gets its own continuity flag, stiffener type and web thickness,
                    // plus the plate thickness averaged with that side's neighbour. Both calls
                    // receive b1 and b2 in the same order.
                    F_long_PlatePanel_OK(continuousStiffener1, stiffenerType1, t_w1, t_p_avg_sl, b1, b2, out F_long_low1, out F_long_11);
                    F_long_PlatePanel_OK(continuousStiffener2, stiffenerType2, t_w2, t_p_avg_sh, b1, b2, out F_long_high2, out F_long_21);
                    // F_long is the mean of the two per-side factors. For 1.0 and 1.2 it is 1.1.
                    F_long = (F_long_11 + F_long_21) / 2.0;
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!RuleRtn)
            {
                if (IsDiagnostic) _FalseLog();
                RuleRtn = false;
            }//End of predicate condition

            if (IsDiagnostic)
                 rts.ExitPredicate(new String[] {"F_long" }, new Object[] { F_long });

            return RuleRtn;
		}

	
		/**
		 * @brief Buckling coefficient for Plane Plates function C_x ref Ch 8 Sec 3 Service 2
		 * */
		public bool C_x_ppp_OK( double sigma_x /* sigma_x*/, RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase Case /* Case*/, double lambda /* lambda*/, double psi /* psc         */, RuleInterfaces.RU_NAV.EnumAssessmentMethod assessmentMethod /* assessmentMethod*/, out double c /* c       */, out double lambda_c /* lambda_c */, out double C_x /* C_x     */)
		{
			// This selects C_x among the plane plate sub-rules.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

            // The sub-rules form an ordered cascade. Normally the first sub-rule that holds wins
            // and the later ones are skipped. In exhaustive mode every sub-rule runs, but c, lambda_c
            // and C_x stay with the first one that holds. The result is true if any sub-rule holds, so
            // reordering the calls can change the outputs.
            RuleRtn = C_x_ppp_OK_Sub1(sigma_x, Case, lambda, psi, assessmentMethod, out c, out lambda_c, out C_x);
            if (RuleRtn == false || IsExhaustive)
                if (C_x_ppp_OK_Sub2(sigma_x, Case, lambda, psi, assessmentMethod, out var c2, out var lambda_c2, out var C_x2) && !RuleRtn) { c = c2; lambda_c = lambda_c2; C_x = C_x2; RuleRtn = true; }
                
            if (RuleRtn == false || IsExhaustive)
                if (C_x_ppp_OK_Sub3(sigma_x, Case, lambda, psi, assessmentMethod, out var c3, out var lambda_c3, out var C_x3) && !RuleRtn) { c = c3; lambda_c = lambda_c3; C_x = C_x3; RuleRtn = true; }
                
            if (RuleRtn == false || IsExhaustive)
                if (C_x_ppp_OK_Sub4(sigma_x, Case, lambda, psi, assessmentMethod, out var c4, out var lambda_c4, out var C_x4) && !RuleRtn) { c = c4; lambda_c = lambda_c4; C_x = C_x4; RuleRtn = true; }
                
            return RuleRtn;
		}

	
		/**
		 * @brief Buckling coefficient for Plane Plates function C_y ref Ch 8 Sec 3 Service 2
		 * */
		public bool C_y_ppp_OK( double sigma_y /* sigma_y*/, RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase Case /* Case*/, double lambda /* lambda*/, double psi /* psc         */, double alpha /* alpha       */, double K /* K           */, RuleInterfaces.RU_NAV.EnumAssessmentMethod assessmentMethod /* assessmentMethod*/, RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet loadType /* loadType*/, RuleInterfaces.RU_NAV.EnumStructureTypeForReductionFactor structureTypeForReductionFactor /* structureTypeForReductionFactor*/, double F_tran /* F_tran*/, bool isUProfile /* isUProfile    */, out double c /* c            */, out double lambda_c /* lambda_c      */, out double R /* R            */, out double lambda_p_sqr /* lambda_p_sqr  */, out double c_1 /* c_1          */, out double F /* F            */, out double T /* T            */, out double H /* H            */, out double C_y /* C_y          */)
		{
			// This selects C_y and its intermediate values among five plane plate sub-rules.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

            // This is the same cascade as C_x. Here all nine out values (c, lambda_c, R,
            // lambda_p_sqr, c_1, F, T, H, C_y) come from the first sub-rule that holds, in exhaustive
            // mode too.
            RuleRtn = C_y_ppp_OK_Sub1(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out c, out lambda_c, out R, out lambda_p_sqr, out c_1, out F, out T, out H, out C_y);
            if (RuleRtn == false || IsExhaustive)
                if (C_y_ppp_OK_Sub2(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c2, out var lambda_c2, out var R2, out var lambda_p_sqr2, out var c_12, out var F2, out var T2, out var H2, out var C_y2) && !RuleRtn) { c = c2; lambda_c = lambda_c2; R = R2; lambda_p_sqr = lambda_p_sqr2; c_1 = c_12; F = F2; T = T2; H = H2; C_y = C_y2; RuleRtn = true; }
                
            if (RuleRtn == false || IsExhaustive)
                if (C_y_ppp_OK_Sub3(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c3, out var lambda_c3, out var R3, out var lambda_p_sqr3, out var c_13, out var F3, out var T3, out var H3, out var C_y3) && !RuleRtn) { c = c3; lambda_c = lambda_c3; R = R3; lambda_p_sqr = lambda_p_sqr3; c_1 = c_13; F = F3; T = T3; H = H3; C_y = C_y3; RuleRtn = true; }
                
            if (RuleRtn == false || IsExhaustive)
                if (C_y_ppp_OK_Sub4(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c4, out var lambda_c4, out var R4, out var lambda_p_sqr4, out var c_14, out var F4, out var T4, out var H4, out var C_y4) && !RuleRtn) { c = c4; lambda_c = lambda_c4; R = R4; lambda_p_sqr = lambda_p_sqr4; c_1 = c_14; F = F4; T = T4; H = H4; C_y = C_y4; RuleRtn = true; }
                
            if (RuleRtn == false || IsExhaustive)
                if (C_y_ppp_OK_Sub5(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c5, out var lambda_c5, out var R5, out var lambda_p_sqr5, out var c_15, out var F5, out var T5, out var H5, out var C_y5) && !RuleRtn) { c = c5; lambda_c = lambda_c5; R = R5; lambda_p_sqr = lambda_p_sqr5; c_1 = c_15; F = F5; T = T5; H = H5; C_y = C_y5; RuleRtn = true; }
                
            return RuleRtn;
		}

	
		/**
		 * @brief Buckling coefficient for Plane Plates function C_tau ref Ch 8 Sec 3 Service 2
		 * */
		public bool C_tau_ppp_OK( RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase Case /* Case*/, double lambda /* lambda           */, out double C_tau /* C_tau          */)
		{
			// This selects C_tau for plane plates between two sub-rules.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

            // This is a two-step cascade. Sub2 runs only if Sub1 fails or the evaluation is
            // exhaustive, and its C_tau is taken only when Sub1 did not hold.
            RuleRtn = C_tau_ppp_OK_Sub1(Case, lambda, out C_tau);
            if (RuleRtn == false || IsExhaustive)
                if (C_tau_ppp_OK_Sub2(Case, lambda, out var C_tau2) && !RuleRtn) { C_tau = C_tau2; RuleRtn = true; }
                
            return RuleRtn;
		}

	
		/**
		 * @brief Buckling coefficient for Curved Plates function C_ax ref Ch 8 Sec 3 Service 2
		 * */
		public bool C_ax_cpp_OK( double sigma_ax /* sigma_ax*/, RuleInterfaces.RU_NAV.EnumCurvedPlateBucklingCase Case /* Case*/, bool curvedSingleField /* curvedSingleField*/, double lambda /* lambda       */, out double C_ax /* C_ax         */)
		{
			// This selects C_ax for curved plates between two sub-rules.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

            // This is a two-step cascade. Sub2 runs only if Sub1 fails or the evaluation is
            // exhaustive, and its C_ax is taken only when Sub1 did not hold.
            RuleRtn = C_ax_cpp_OK_Sub1(sigma_ax, Case, curvedSingleField, lambda, out C_ax);
            if (RuleRtn == false || IsExhaustive)
                if (C_ax_cpp_OK_Sub2(sigma_ax, Case, curvedSingleField, lambda, out var C_ax2) && !RuleRtn) { C_ax = C_ax2; RuleRtn = true; }
                
            return RuleRtn;
		}

	
		/**
		 * @brief Buckling coefficient for Curved Plates function C_tg ref Ch 8 Sec 3 Service 2
		 * */
		public bool C_tg_cpp_OK( double sigma_tg /* sigma_tg*/, RuleInterfaces.RU_NAV.EnumCurvedPlateBucklingCase Case /* Case*/, bool curvedSingleField /* curvedSingleField*/, double lambda /* lambda       */, out double C_tg /* C_tg         */)
		{
			// This selects C_tg for curved plates between two sub-rules.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

            // This is a two-step cascade. Sub2 runs only if Sub1 fails or the evaluation is
            // exhaustive, and its C_tg is taken only when Sub1 did not hold.
            RuleRtn = C_tg_cpp_OK_Sub1(sigma_tg, Case, curvedSingleField, lambda, out C_tg);
            if (RuleRtn == false || IsExhaustive)
                if (C_tg_cpp_OK_Sub2(sigma_tg, Case, curvedSingleField, lambda, out var C_tg2) && !RuleRtn) { C_tg = C_tg2; RuleRtn = true; }
                
            return RuleRtn;
		}

	
		/**
		 * @brief Buckling coefficient for Curved Plates function C_tau ref Ch 8 Sec 3 Service 2 !
		 * */
		public bool C_tau_cpp_OK( RuleInterfaces.RU_NAV.EnumCurvedPlateBucklingCase Case /* Case*/, double lambda /* lambda        */, out double C_tau /* C_tau         */)
		{
			// This selects C_tau for curved plates between two sub-rules.
			bool RuleRtn = false;//Predicate condition


			// Rule Service Activation: 
			bool IsExhaustive = (rts == null) ? false : rts.ExhaustiveEvaluation;
			bool IsDiagnostic = (rts == null) ? false : rts.ServiceLevel ==  GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;

            // This is a two-step cascade. Sub2 runs only if Sub1 fails or the evaluation is
            // exhaustive, and its C_tau is taken only when Sub1 did not hold.
            RuleRtn = C_tau_cpp_OK_Sub1(Case, lambda, out C_tau);
            if (RuleRtn == false || IsExhaustive)
                if (C_tau_cpp_OK_Sub2(Case, lambda, out var C_tau2) && !RuleRtn) { C_tau = C_tau2; RuleRtn = true; }
                
            return RuleRtn;
		}
	}
}
