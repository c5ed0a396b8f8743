namespace Scripting
{
    using System;
	using GALDALOR.BRIX.Rules.Runtime;
	using GALDALOR.ShipRules.RuleServiceLibrary;
	using RuleInterfaces.MELVENIX_RV5;

    #pragma warning disable 1591 // ignore "Missing XML Comment" warning


    /// <summary>
    /// Class representing class AllRuleBases
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns the sign coefficient C_i for the given stiffener buckling mode and pressure
        /// sign. NormalBuckling gives +1 for P &gt;= 0 and -1 for P &lt; 0, and SidewayBuckling
        /// gives the opposite signs. The return value is true only when a table row matched.
        /// </summary>
        public  bool C_i_OK(RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode bucklingMode, double P, out double C_i)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "bucklingMode", "P"
                }, new object[] { 
                bucklingMode, P
                });
            }
            // Every output is zeroed before the lookup, so a caller that ignores a false return
            // reads 0 rather than a stale value.
            C_i = 0d;
            bool ruleconditionresult = false;
            // The executed flag is set before the lookup, so it marks that the table was consulted
            // even when no row matches.
            TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                // P = 0 counts as the non-negative case, so zero pressure gives C_i = 1 for
                // NormalBuckling and -1 for SidewayBuckling.
                if (bucklingMode == RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode.NormalBuckling)
                {
                    if (P >= 0)
                    {
                        C_i = 1;
                    }
                    else if (P < 0)
                    {
                        C_i = -1;
                    }
                    else
                    {
                        // Reached only when P is NaN, because both comparisons are false for it;
                        // the method then returns false with C_i left at 0.
                        ruleconditionresult = false;
                    }
                }
                else if (bucklingMode == RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode.SidewayBuckling)
                {
                    if (P >= 0)
                    {
                        C_i = -1;
                    }
                    else if (P < 0)
                    {
                        C_i = 1;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else
                {
                    // Any buckling mode other than the two listed returns false.
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            // The outputs are traced on exit whether or not a row matched, so a failed lookup
            // shows up in the trace with zeros.
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "C_i"
                }, new object[] { 
                	C_i
                });
            }
            return ruleresult;
        }

        /// <summary>
        /// Looks up the plating acceptance factors alpha_a, beta_a and C_a_max for an acceptance
        /// criteria set. Under LRFD and LRFD_moderate only the strength-member and
        /// stiffening-direction flags are used. ASD also uses the bulkhead flag for strength
        /// members and the tank-boundary flag for other members.
        /// </summary>
        public  bool PlatingAcceptanceCriteria_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, bool longitudinalStiffenedPlating, bool bhdBetweenWBandDryCH, bool boundaryOfWBTank, out double alpha_a, out double beta_a, out double C_a_max)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "AC", "longitudinalStrengthMember", "longitudinalStiffenedPlating", "bhdBetweenWBandDryCH", "boundaryOfWBTank"
                }, new object[] { 
                AC, longitudinalStrengthMember, longitudinalStiffenedPlating, bhdBetweenWBandDryCH, boundaryOfWBTank
                });
            }
            alpha_a = 0d;
            beta_a = 0d;
            C_a_max = 0d;
            bool ruleconditionresult = false;
            PlatingAcceptanceCriteria_OK_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                // Within each set, C_a_max does not depend on the flags except under ASD. alpha_a
                // is 0.5 for longitudinally stiffened strength members, 1 for other strength
                // members, and 0 for members that are not longitudinal strength members.
                if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.LRFD)
                {
                    if (longitudinalStrengthMember)
                    {
                        if (longitudinalStiffenedPlating)
                        {
                            beta_a = 0.9;
                            alpha_a = 0.5;
                            C_a_max = 0.8;
                        }
                        else if (!longitudinalStiffenedPlating)
                        {
                            beta_a = 0.9;
                            alpha_a = 1;
                            C_a_max = 0.8;
                        }
                        else
                        {
                            ruleconditionresult = false;
                        }
                    }
                    else if (!longitudinalStrengthMember)
                    {
                        // Members that are not longitudinal strength members take alpha_a = 0
                        // whatever their stiffening direction; longitudinalStiffenedPlating is not
                        // read on this path.
                        beta_a = 0.8;
                        alpha_a = 0;
                        C_a_max = 0.8;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.LRFD_moderate)
                {
                    if (longitudinalStrengthMember)
                    {
                        if (longitudinalStiffenedPlating) 
                        {
                            beta_a = 1.05;
                            alpha_a = 0.5;
                            C_a_max = 0.95;
                        }
                        else if (!longitudinalStiffenedPlating)
                        {
                            beta_a = 1.05;
                            alpha_a = 1;
                            C_a_max = 0.95;
                        }
                        else
                        {
                            ruleconditionresult = false;
                        }
                    }
                    else if (!longitudinalStrengthMember)
                    {
                        beta_a = 0.95;
                        alpha_a = 0;
                        C_a_max = 0.95;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ASD)
                {
                    // bhdBetweenWBandDryCH is read only for longitudinal strength members, and
                    // boundaryOfWBTank only for the other members. Each flag is ignored on the
                    // other path.
                    if (longitudinalStrengthMember && bhdBetweenWBandDryCH == true)
                    {
                        if (longitudinalStiffenedPlating)
                        {
                            // This is the one row where beta_a (1.25) is larger than C_a_max
                            // (1.15); the transversely stiffened row in the same group uses 1.15
                            // for both.
                            beta_a = 1.25;
                            alpha_a = 0.5;
                            C_a_max = 1.15;
                        }
                        else if (!longitudinalStiffenedPlating)
                        {
                            beta_a = 1.15;
                            alpha_a = 1;
                            C_a_max = 1.15;
                        }
                        else
                        {
                            ruleconditionresult = false;
                        }
                    }
                    else if (longitudinalStrengthMember && bhdBetweenWBandDryCH == false)
                    {
                        if (longitudinalStiffenedPlating)
                        {
                            beta_a = 1.1;
                            alpha_a = 0.5;
                            C_a_max = 1;
                        }
                        else if (!longitudinalStiffenedPlating)
                        {
                            beta_a = 1.1;
                            alpha_a = 1;
                            C_a_max = 1;
                        }
                        else
                        {
                            ruleconditionresult = false;
                        }
                    }
                    else if (!longitudinalStrengthMember && boundaryOfWBTank == true)
                    {
                        beta_a = 1.15;
                        alpha_a = 0;
                        C_a_max = 1.15;
                    }
                    else if (!longitudinalStrengthMember && boundaryOfWBTank == false)
                    {
                        beta_a = 1;
                        alpha_a = 0;
                        C_a_max = 1;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else
                {
                    // Any acceptance criteria set other than LRFD, LRFD_moderate or ASD returns
                    // false with all three factors at 0.
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "alpha_a", "beta_a", "C_a_max"
                }, new object[] { 
                	alpha_a, beta_a, C_a_max
                });
            }
            return ruleresult;
        }

        /// <summary>
        /// Looks up the stiffener acceptance factors alpha_s, beta_s and C_s_max for an acceptance
        /// criteria set. alpha_s is 1 for longitudinal strength members and 0 otherwise, and
        /// C_s_max depends only on the set.
        /// </summary>
        public  bool StiffeningAcceptanceCriteria_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, out double alpha_s, out double beta_s, out double C_s_max)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "AC", "longitudinalStrengthMember"
                }, new object[] { 
                AC, longitudinalStrengthMember
                });
            }
            alpha_s = 0d;
            beta_s = 0d;
            C_s_max = 0d;
            bool ruleconditionresult = false;
            TableHSR_Ch6_Sc5_StiffeningAcceptanceCriteria_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.LRFD)
                {
                    if (longitudinalStrengthMember)
                    {
                        beta_s = 0.95;
                        alpha_s = 1;
                        C_s_max = 0.85;
                    }
                    else if (!longitudinalStrengthMember)
                    {
                        beta_s = 0.85;
                        alpha_s = 0;
                        C_s_max = 0.85;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.LRFD_moderate)
                {
                    if (longitudinalStrengthMember)
                    {
                        beta_s = 1.1;
                        alpha_s = 1;
                        C_s_max = 0.95;
                    }
                    else if (!longitudinalStrengthMember)
                    {
                        beta_s = 0.95;
                        alpha_s = 0;
                        C_s_max = 0.95;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ASD)
                {
                    if (longitudinalStrengthMember)
                    {
                        beta_s = 1.2;
                        alpha_s = 1;
                        C_s_max = 1;
                    }
                    else if (!longitudinalStrengthMember)
                    {
                        beta_s = 1;
                        alpha_s = 0;
                        C_s_max = 1;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else
                {
                    // Any acceptance criteria set other than LRFD, LRFD_moderate or ASD returns
                    // false with all three factors at 0.
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "alpha_s", "beta_s", "C_s_max"
                }, new object[] { 
                	alpha_s, beta_s, C_s_max
                });
            }
            return ruleresult;
        }

        /// <summary>
        /// Gives the minimum net stiffener thickness as a constant or as a linear function of L1.
        /// With L1 = 200, bottom and bilge give 4.5 + 0.01 * 200 = 6.5, and side shell gives 4.5 +
        /// 0.005 * 200 = 5.5.
        /// </summary>
        public  bool StiffenerMinimumNetThickness_OK(RuleInterfaces.MELVENIX_RV5.EnumStiffenerLocation location, double L1, bool trippingBracket, out double minNetThickness)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "location", "L1", "trippingBracket"
                }, new object[] { 
                location, L1, trippingBracket
                });
            }
            minNetThickness = 0d;
            bool ruleconditionresult = false;
            TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                // When trippingBracket is true, location is ignored and the bottom-and-bilge
                // formula is always used.
                if(trippingBracket == false)
                {
                    if (location == RuleInterfaces.MELVENIX_RV5.EnumStiffenerLocation.BottomAndBilge)
                    {
                        minNetThickness = 4.5 + 0.01 * L1;
                    }
                    else if (location == RuleInterfaces.MELVENIX_RV5.EnumStiffenerLocation.MainStrengthDeck || location == RuleInterfaces.MELVENIX_RV5.EnumStiffenerLocation.WeatherDeck)
                    {
                        // Main strength deck and weather deck use a fixed 4 with no L1 term.
                        minNetThickness = 4;
                    }
                    else if (location == RuleInterfaces.MELVENIX_RV5.EnumStiffenerLocation.SideShell)
                    {
                        minNetThickness = 4.5 + 0.005 * L1;
                    }
                    else
                    {
                        // Any stiffener location other than the three groups listed returns false
                        // with minNetThickness at 0, but only when trippingBracket is false.
                        ruleconditionresult = false;
                    }
                }
                else if(trippingBracket == true)
                {
                    minNetThickness = 4.5 + 0.01 * L1;
                }
                else
                {
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "minNetThickness"
                }, new object[] { 
                	minNetThickness
                });
            }
            return ruleresult;
        }

        /// <summary>
        /// Returns coefficients a_coef and b_coef for the plate minimum net thickness of a
        /// location; the combining formula is applied by the caller. Several locations share
        /// identical pairs, and those rows are kept apart only by enum value.
        /// </summary>
        public  bool PlateMinimumNetThickness_OK(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "location"
                }, new object[] { 
                location
                });
            }
            a_coef = 0d;
            b_coef = 0d;

            bool ruleconditionresult = false;
            TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.MainStrengthDeck)
                {
                    a_coef = 5;
                    b_coef = 0.05;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.SecondaryDeck  || location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.LowerDeck)
                {
                    a_coef = 4.5;
                    b_coef = 0.035;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Superstructure)
                {
                    a_coef = 4;
                    b_coef = 0.035;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.WeatherDeck)
                {
                    a_coef = 4.5;
                    b_coef = 0.05;
                }
                else if(location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Side || location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.LongitudinalBhd || location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Shell)
                {
                    a_coef = 4.5;
                    b_coef = 0.02;
                }
                else if(location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.PlatformDeck)
                {
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if(location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Tween)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else if(location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Bottom)
                {
                    a_coef = 5.5;
                    b_coef = 0.025;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Inner)
                {
                    a_coef = 4.5;
                    b_coef = 0.02;
                }
                else if(location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.TightWtTank_or_CoffDam || location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.TransverseBhd)
                {
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.HFO)
                {
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.HFO_Not_prone_to_corrosion)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Ballast)
                {
                    a_coef = 5;
                    b_coef = 0.005;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Fuel_oil)
                {
                    // Fuel_oil and Not_Applicable return b_coef = 0, so only a_coef remains for
                    // them.
                    a_coef = 5;
                    b_coef = 0;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Not_Applicable)
                {
                    a_coef = 4.5;
                    b_coef = 0;
                }
                else
                {
                    // Any plate location not listed returns false with both coefficients at 0.
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "a_coef", "b_coef"
                }, new object[] { 
                	a_coef, b_coef
                });
            }
            return ruleresult;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Returns a_coef and b_coef for the minimum net thickness of a primary supporting member
        /// at a location. LowerDeck and CentreGirders_Bottom_Deck share the same pair.
        /// </summary>
        public  bool PrimSupportMemberMinimumNetThickness_OK(RuleInterfaces.MELVENIX_RV5.EnumPSMLocation location, out double a_coef, out double b_coef)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "location"
                }, new object[] { 
                location
                });
            }
            a_coef = 0d;
            b_coef = 0d;
            bool ruleconditionresult = false;
            TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.MainStrengthDeck || location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WIthinBottomStructuve)
                {
                    a_coef = 5;
                    b_coef = 0.03;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.Tween)
                {
                    a_coef = 5;
                    b_coef = 0.017;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.InnerBottom)
                {
                    a_coef = 5;
                    b_coef = 0.025;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.Side)
                {
                    a_coef = 5;
                    b_coef = 0.015;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.SecondaryDeck || location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WeatherDeck)
                {
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.LowerDeck)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else if (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.CentreGirders_Bottom_Deck)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                {
                    // Any location not listed returns false with both coefficients at 0.
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "a_coef", "b_coef"
                }, new object[] { 
                	a_coef, b_coef
                });
            }
            return ruleresult;
        }
#endif

        /// <summary>
        /// Looks up the acceptance factors for corrugated bulkheads. A longitudinal bulkhead that
        /// is not vertically corrugated takes alpha_CB = 0.5. If either flag is true, alpha_CB is 0
        /// and beta_CB equals C_CB_max.
        /// </summary>
        public  bool PlatingAcceptanceCriteriaHCorrLongBhd_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, bool isTransverseBhd, bool isVerticallyCorrugated, out double alpha_CB, out double beta_CB, out double C_CB_max)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "AC", "isTransverseBhd", "isVerticallyCorrugated"
                }, new object[] { 
                AC, isTransverseBhd, isVerticallyCorrugated
                });
            }
            alpha_CB = 0d;
            beta_CB = 0d;
            C_CB_max = 0d;
            bool ruleconditionresult = false;
            TableHSR_Ch6_Sc4_PlatingAcceptanceCriteriaHCorrLongBhd_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.LRFD)
                {
                    if (isTransverseBhd == false && isVerticallyCorrugated == false)
                    {
                        beta_CB = 0.9;
                        alpha_CB = 0.5;
                        C_CB_max = 0.75;
                    }
                    else if (isTransverseBhd == true || isVerticallyCorrugated == true)
                    {
                        beta_CB = 0.75;
                        alpha_CB = 0;
                        C_CB_max = 0.75;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.LRFD_moderate)
                {
                    if (isTransverseBhd == false && isVerticallyCorrugated == false)
                    {
                        beta_CB = 1.05;
                        alpha_CB = 0.5;
                        C_CB_max = 0.9;
                    }
                    else if (isTransverseBhd == true || isVerticallyCorrugated == true)
                    {
                        beta_CB = 0.9;
                        alpha_CB = 0;
                        C_CB_max = 0.9;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (AC == RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ASD)
                {
                    if (isTransverseBhd == false && isVerticallyCorrugated == false)
                    {
                        beta_CB = 1.1;
                        alpha_CB = 0.5;
                        C_CB_max = 0.95;
                    }
                    else if (isTransverseBhd == true || isVerticallyCorrugated == true)
                    {
                        beta_CB = 0.95;
                        alpha_CB = 0;
                        C_CB_max = 0.95;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else
                {
                    // Any acceptance criteria set other than LRFD, LRFD_moderate or ASD returns
                    // false with all three factors at 0.
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "alpha_CB", "beta_CB", "C_CB_max"
                }, new object[] { 
                	alpha_CB, beta_CB, C_CB_max
                });
            }
            return ruleresult;
        }

        /// <summary>
        /// Looks up the integer n2 from n3 and the ratio lONlst. Each band is open at the lower
        /// bound and closed at the upper bound. For example, lONlst = 0.2 falls in the first band,
        /// and 0.21 with n3 = 5 gives n2 = 2. Only n3 values from 2 to 5 have rows.
        /// </summary>
        public  bool Tbl_n2(int n3, double lONlst, out int n2)
        {
            bool ruleresult = false;
            if(rts != null)
            {
                var trace = rts.ExhaustiveEvaluation;
            }
            var log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if(log)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { 
                "n3", "lONlst"
                }, new object[] { 
                n3, lONlst
                });
            }
            n2 = 0;
            bool ruleconditionresult = false;
            TableHSR_Ch4_Sc6_4_Table9_Tablerule_Executed = true;
            try
            {
                ruleconditionresult = true;
                // The band bounds must stay contiguous and non-overlapping, because the first
                // matching band wins. A value exactly on a boundary belongs to the lower band.
                if (0 < lONlst && lONlst <= 0.2) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 1;
                    }
                    else
                    {
                        // An n3 value outside 2 to 5 returns false with n2 at 0 in every band.
                        ruleconditionresult = false;
                    }
                }
                else if (0.2 < lONlst && lONlst <= 0.25) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 2;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.25 < lONlst && lONlst <= 0.33) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 2;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.33 < lONlst && lONlst <= 0.4) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 2;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.4 < lONlst && lONlst <= 0.5) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 1;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 3;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.5 < lONlst && lONlst <= 0.6) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 3;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.6 < lONlst && lONlst <= 0.67) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 4;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.67 < lONlst && lONlst <= 0.75) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 4;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.75 < lONlst && lONlst <= 0.8) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 4;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (0.8 < lONlst && lONlst <= 1.2) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 2;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 5;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.2 < lONlst && lONlst <= 1.4) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 6;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.4 < lONlst && lONlst <= 1.45) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 7;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.45 < lONlst && lONlst <= 1.53) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 7;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.53 < lONlst && lONlst <= 1.6) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 7;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.6 < lONlst && lONlst <= 1.7) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 3;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 8;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.7 < lONlst && lONlst <= 1.8) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 7;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 8;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.8 < lONlst && lONlst <= 1.87) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 7;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 9;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.87 < lONlst && lONlst <= 1.95) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 7;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 9;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (1.95 < lONlst && lONlst <= 2.0) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 8;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 9;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (2.0 < lONlst && lONlst <= 2.4) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 4;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 8;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 10;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (2.4 < lONlst && lONlst <= 2.65) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 7;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 9;
                    }
                    else if (n3 == 5) 
                    {
                        // The larger values of lONlst and n3 return 100 here instead of the next
                        // step of the sequence; callers compare against this value as it stands.
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (2.65 < lONlst && lONlst <= 2.73) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 7;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 10;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (2.73 < lONlst && lONlst <= 2.9) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 5;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 8;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 10;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (2.9 < lONlst && lONlst <= 3.07) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 8;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (3.07 < lONlst && lONlst <= 3.6) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 6;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 9;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (3.6 < lONlst && lONlst <= 3.93) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 7;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 10;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (3.93 < lONlst && lONlst <= 4.1) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 7;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (4.1 < lONlst && lONlst <= 4.8) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 8;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (4.8 < lONlst && lONlst <= 5.3) 
                {
                    if (n3 == 2) 
                    {
                        n2 = 9;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else if (5.3 < lONlst && lONlst <= 6.0) 
                {
                    // This is the last band, covering lONlst up to and including 6.0.
                    if (n3 == 2) 
                    {
                        n2 = 10;
                    }
                    else if (n3 == 3) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 4) 
                    {
                        n2 = 100;
                    }
                    else if (n3 == 5) 
                    {
                        n2 = 100;
                    }
                    else
                    {
                        ruleconditionresult = false;
                    }
                }
                else
                {
                    ruleconditionresult = false;
                }
            }
            catch(System.Exception rex)
            {
                _PreActionExceptionLog(rex);
            }
            ruleresult = ruleconditionresult;
            if (ruleresult)
            {
                if (log)
                {
                    _TrueLog();
                }
            }
            else if (!ruleresult)
            {
                if (log)
                {
                    _FalseLog();
                }
                ruleresult = false;
            }
            if(log)
            {
				rts.ExitPredicate(new string[] { 
                "n2"
                }, new object[] { 
                	n2
                });
            }
            return ruleresult;
        }
    }
}
