/*
 * Looks up rule table values by nested comparisons and reports whether a row matched. One table
 * maps a plate location to t_0 and k, one maps a yield value to f1 and a steel grade name, one
 * maps a restricted service code to fr, and one maps a location plus boolean load and position
 * flags to a stress sigma. Every table method follows the same sequence: zero its outputs, raise
 * its own executed flag, evaluate inside a try block, then log the outcome and trace entry and
 * exit when rts is set to debug level. Get_Stress_sigmaTable takes an f1 argument of the kind
 * Get_f1 returns and multiplies its base values by it. State shared between calls is the lazily
 * created Instance, the rts runtime services handle and the per-table executed flags.
 */
namespace Scripting
{
    using System;
    using System.Reflection;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using global::RuleInterfaces.RU_NAV;


    public partial class AllRuleBases
    {
        /// <summary>
        ///     Returns the <see cref="AllRuleBases" /> single instance object associated to the actual rule base.
        /// </summary>
        public static AllRuleBases Instance
        {
            // Creates the shared object on the first read and hands back the same reference on
            // every later read, so anything stored on it, such as the runtime services handle and
            // the executed flags, persists from one caller to the next through this getter.
            get
            {
                // The null test is what makes creation lazy; without it every read would build a
                // fresh object and lose the runtime services and executed flags set through the
                // previous one.
                if (_instance == null)
                {
                    _instance = new AllRuleBases();
                }

                return _instance;
            }
        }


                /// <summary>
        ///     The associated instance handle that encapsulates the services provided to a rule flow
        ///     entry point (macro call) in a single type.
        /// </summary>
        public IRuleRuntimeServices RuntimeServices
        {
            // Hands back the rts field that every table method reads; when it is null the methods
            // still compute their results but skip all tracing and the true/false logging.
            get
            {
                return this.rts;
            }

            // Assigning a handle whose ServiceLevel is Debug switches on EnterPredicate,
            // ExitPredicate, _TrueLog and _FalseLog in every table method; a null handle or any
            // other level leaves them off, and the looked-up values are the same either way.
            set
            {
                this.rts = value;
            }
        }

                /// <summary>
        ///     The parameter – control title – “WithinO.4LandO.25L” indicates whether control points are within length 0.4L amidships or within length 0.25L from the ends.
        ///     Get table rule. This rule returns value of t0 and k based on location
        /// </summary>
        /// <param name="location">The parameter represents Platelocation.</param>
        /// <param name="t_0">Getting value for t0.</param>
        /// <param name="k">Getting value for k.</param>

        public bool Get_MinThickness_tTable(global::RuleInterfaces.RU_NAV.EnumPlateLocation location, out double t_0, out double k)
        {
            // Starts false and is overwritten from ruleExecuted after the lookup, so the returned
            // value follows whether a row matched.
            bool returnValue = false;
            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            // Tracing needs both a handle and the Debug level; the null test comes first so
            // ServiceLevel is never read from a null rts.
            bool debug = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (debug)
            {
                // Records entry with the input name and its value; the name array and the values
                // that follow must stay in the same order for the trace to pair them correctly.
                this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "location" }, location);
            }

            // Both outputs are given 0.0 before the lookup so they hold defined values on every
            // return path, including a path that assigns nothing.
            t_0 = 0.0;
            k = 0.0;
            bool ruleExecuted = false;
            // The executed flag is raised before evaluation starts, so after any call it reads
            // true whether or not a row matched and whether or not an exception was logged.
            this.TableValues_T0_K_Tablerule_Executed = true;
            try
            {
                // A match is assumed up front; only the branches that find no row clear it again.
                ruleExecuted = true;

                // First group covers the between-z-bar locations that use the 1/2 power form,
                // including their slamming variants.
                if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup ||
					location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck ||
                    location == EnumPlateLocation.WithinO4LBetweenZbarSA_Powers1over2KandKyBottom ||
                    location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup_LISlamming ||
                    location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck_LISlamming)
                {
					// Rup is tested first and is the only location in this group with t_0 = 7 and
					// k = 0.05; deck, bottom and both slamming variants share t_0 = 5 and k =
					// 0.04.
					if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup)
                    {
                    t_0 = (double)7;
                    k = (double)0.05;
                    }
					else if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck ||
                        location == EnumPlateLocation.WithinO4LBetweenZbarSA_Powers1over2KandKyBottom ||
                        location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup_LISlamming ||
                        location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck_LISlamming)
                    {
                        t_0 = (double)5;
                        k = (double)0.04;
                    }
                    else
                    {
                        ruleExecuted = false;
                    }
                }
                else if (location == EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2summyOverA ||
                    location == EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2summyOverALISlamming ||
                    location == EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2sumyOverA_
                    )
                {
                    // Both inner branches give identical values, so all three above-z-bar
                    // locations, plain, slamming and the trailing-underscore variant, yield t_0 =
                    // 4.5 and k = 0.025.
                    if (location == EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2summyOverA ||
                        location == EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2summyOverALISlamming)
                    {
                        t_0 = (double)4.5;
                        k = (double)0.025;
                    }
                    else if (location == EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2sumyOverA_)
                    {
                        t_0 = (double)4.5;
                        k = (double)0.025;
                    }
                    else
                    {
                        ruleExecuted = false;
                    }
                }
                 else if (location == EnumPlateLocation.Outside04L
                     || location == EnumPlateLocation.Outside04LLISlamming)
                {
                    // The plain and slamming variants outside 0.4L both yield t_0 = 4.0 and k =
                    // 0.02.
                    if (location == EnumPlateLocation.Outside04L)
                    {
                        t_0 = (double)4.0;
                        k = (double)0.02;
                    }
                    else if (location == EnumPlateLocation.Outside04LLISlamming)
                    {
                        t_0 = (double)4.0;
                        k = (double)0.02;
                    }
                    else
                    {
                        ruleExecuted = false;
                    }
                }
                else if (location == EnumPlateLocation.WithinL025WithoutLongitStiffeners
                     || location == EnumPlateLocation.WithinL025WithoutLongitStiffenersLISlamming)
                {
                    // The 0.25L locations without longitudinal stiffeners give the same pair as
                    // outside 0.4L, t_0 = 4.0 and k = 0.02, for the plain and slamming variants
                    // alike.
                    if (location == EnumPlateLocation.WithinL025WithoutLongitStiffeners)
                    {
                        t_0 = (double)4.0;
                        k = (double)0.02;
                    }
                    else if (location == EnumPlateLocation.WithinL025WithoutLongitStiffenersLISlamming)
                    {
                        t_0 = (double)4.0;
                        k = (double)0.02;
                    }
					else
					{
						ruleExecuted = false;
					}
				}
                else if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHull ||
                    location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullHopper ||
                    location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullTank
                    )
                {
                    // Hull group: the plain hull and hopper locations give t_0 = 5 and k = 0.025,
                    // while the tank location keeps t_0 = 5 but lowers k to 0.01.
                    if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHull)
                    {
                        t_0 = (double)5;
                        k = (double)0.025;
                    }
                    else if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullHopper)
                    {
                        t_0 = (double)5;
                        k = (double)0.025;
                    }
                    else if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullTank)
                    {
                        t_0 = (double)5;
                        k = (double)0.01;
                    }
                    else
                    {
                        ruleExecuted = false;
                    }
                }
                else
                {
                    // Default row. Every location excluded by this test already matched one of the
                    // groups above, so any location that reaches this else passes it; for example
                    // WithinO4LAbovePowerZbarSAEq2summyOverAHull or Outside04LHull falls through
                    // to t_0 = 2.5 and k = 0.0 and the method returns true.
                    if (location != EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHull &&
                    location != EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullHopper &&
                    location != EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullTank &&
                    location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup && 
                    location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck &&
                    location != EnumPlateLocation.WithinO4LBetweenZbarSA_Powers1over2KandKyBottom &&
                    location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup_LISlamming &&
                    location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck_LISlamming &&
                    location != EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2summyOverA &&
                    location != EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2sumyOverA_ &&
                    location != EnumPlateLocation.Outside04L &&
                    location != EnumPlateLocation.WithinL025WithoutLongitStiffeners &&
                    location != EnumPlateLocation.WithinL025WithoutLongitStiffenersLISlamming
                    )
                    {
                        if (location != EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHull &&
                        location != EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullHopper &&
                        location != EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullTank &&
                        location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup && 
                        location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck &&
                        location != EnumPlateLocation.WithinO4LBetweenZbarSA_Powers1over2KandKyBottom &&
                        location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup_LISlamming &&
                        location != EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck_LISlamming &&
                        location != EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2summyOverA &&
                        location != EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2sumyOverA_ &&
                        location != EnumPlateLocation.Outside04L &&
                        location != EnumPlateLocation.WithinL025WithoutLongitStiffeners &&
                        location != EnumPlateLocation.WithinL025WithoutLongitStiffenersLISlamming
                    )
                        {
                            // This row has the smallest t_0 in the table and is the only one where
                            // k is 0.0.
                            t_0 = (double)2.5;
                            k = (double)0.0;
                        }
                        else
						{
							ruleExecuted = false;
						}
					}
					else
					{
						ruleExecuted = false;
					}
				}
			}
            catch (Exception ruleBaseException)
            {
                // Exceptions are logged and not rethrown; the outputs keep whatever they held at
                // that moment, and the return value follows ruleExecuted as it stood then.
                this._PreActionExceptionLog(ruleBaseException);
            }

			// Copies the match result into the value the caller receives; the t_0 and k outputs
			// are returned through their out parameters either way.
			returnValue = ruleExecuted;
            if (returnValue)
            {
                if (debug)
                {
                    // _TrueLog and _FalseLog run only at debug level, so outside debug the outcome
                    // shows only through the return value.
                    this._TrueLog();
                }
            }
            else if (!returnValue)
            {
                if (debug)
                {
                    this._FalseLog();
                }

                returnValue = false;
            }

            if (debug)
            {
                // Records the final outputs on exit, paired with their names in the same order;
                // after a failed lookup the trace shows the 0.0 defaults.
                this.rts.ExitPredicate(new[] { "t_0", "k" }, t_0, k);
            }

            // The boolean, not the output values, tells the caller whether a row matched, since a
            // matched default row also yields k = 0.0.
            return returnValue;
        }

                /// <summary>
        ///     This rule will give f1 value based on yield value.
        ///     This table rule returns value of F1 based on Yield value.
        /// </summary>
        /// <param name="Yield">Yield value from steel grade.</param>
        /// <param name="f1">Value of F1.</param>
        /// <param name="steelGrade">Steel Grade.</param>

        public bool Get_f1(double Yield, out double f1, out string steelGrade)
        {
            bool returnValue = false;
            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            // Same debug condition as the other table methods: a non-null handle set to the Debug
            // service level.
            bool debug = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (debug)
            {
                // Traces entry with the single yield input paired with its name.
                this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "Yield" }, Yield);
            }

            f1 = 0.0;
            // steelGrade starts null and f1 at 0.0, so a call that matches no band returns false
            // with exactly these values.
            steelGrade = null;
            bool ruleExecuted = false;
            // Raised before the bands are tested, so it is true after every call, matched or not.
            this.F1_Table_Tablerule_Executed = true;
            try
            {
                // Assumes a band will match; only the final else clears it.
                ruleExecuted = true;

                // Bands are tested in ascending order and each boundary value belongs to two
                // neighbouring bands, so the earlier band wins: Yield = 235 gives f1 = 1.0 and
                // VL-NS, and Yield = 315 gives 1.28 and VL-32 rather than 1.39. Zero and negative
                // yields also land in this first band.
                if (Yield <= (double)235)
                {
                    f1 = (double)1.0;
                    steelGrade = "VL-NS";
                }
                else if (Yield >= (double)235 &&
                Yield <= (double)315)
                {
                    // For example a yield of 300 falls here and yields f1 = 1.28 with grade VL-32.
                    f1 = (double)1.28;
                    steelGrade = "VL-32";
                }
                else if (Yield >= (double)315 &&
                Yield <= (double)355)
                {
                    // A yield just above 315 up to 355 inclusive lands here; 340 gives f1 = 1.39
                    // and VL-36.
                    f1 = (double)1.39;
                    steelGrade = "VL-36";
                }
                else if (Yield >= (double)355 &&
                Yield <= (double)390)
                {
                    // Yields above 355 up to 390 inclusive; 380 gives f1 = 1.49 and VL-39.
                    f1 = (double)1.49;
                    steelGrade = "VL-39";
                }
                else if (Yield >= (double)390 &&
                Yield <= (double)460)
                {
                    // Top band: a yield of 460 still matches with f1 = 1.92 and VL-47, while 461
                    // does not.
                    f1 = (double)1.92;
                    steelGrade = "VL-47";
                }
                else
                {
                    // Yields above 460 reach this else, and so does NaN because every comparison
                    // with NaN is false; the method then returns false with f1 = 0.0 and
                    // steelGrade null.
                    ruleExecuted = false;
                }
            }
            catch (Exception ruleBaseException)
            {
                // Any exception is logged rather than rethrown, and the result then follows
                // ruleExecuted as it stood at that point.
                this._PreActionExceptionLog(ruleBaseException);
            }

			// Carries the band match result to the caller; the grade name and f1 come back through
			// the out parameters.
			returnValue = ruleExecuted;
            if (returnValue)
            {
                if (debug)
                {
                    this._TrueLog();
                }
            }
            else if (!returnValue)
            {
                if (debug)
                {
                    this._FalseLog();
                }

                returnValue = false;
            }

            if (debug)
            {
                // Records both outputs on exit, so a debug trace shows the chosen grade name next
                // to its f1.
                this.rts.ExitPredicate(new[] { "f1", "steelGrade" }, f1, steelGrade);
            }

            return returnValue;
        }

                /// <summary>
        ///     Get table rule. This rule returns the reduction factor based on RU-NAV Service Restriction Numerals.
        /// </summary>
        /// <param name="serviceCode">RU-NAV Service Restriction Numerals.</param>
        /// <param name="fr">Reduction factor.</param>

        public bool Get_f_rTable(RUNAVRestrictedServiceTypes serviceCode, out double fr)
        {
            bool returnValue = false;
            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            // Tracing needs a non-null handle at the Debug level; otherwise the lookup runs
            // silently.
            bool debug = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (debug)
            {
                // Traces entry with the service code paired with its name.
                this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "serviceCode" }, serviceCode);
            }

            // fr = 0.0 is the value left behind when no service code matches.
            fr = 0.0;
            bool ruleExecuted = false;
            // Raised before the lookup, so it reads true after every call regardless of the
            // outcome.
            this.TableServiceRestriction_ReductionOfCw_Tablerule_Executed = true;
            try
            {
                // A match is assumed up front; the final else clears it for codes this table does
                // not list.
                ruleExecuted = true;

                // Seven codes map to factors that fall in steps of 0.1, from 1.0 for the
                // unrestricted code down to 0.4 for restriction numeral 8; for example
                // near_coastal gives 0.8 and sheltered gives 0.7.
                if (serviceCode == RUNAVRestrictedServiceTypes.Unrestricted_OceanEngineeringVessel)
                {
                    fr = 1.0;
                }
                else if (serviceCode == RUNAVRestrictedServiceTypes.near_coastalSheltered)
                {
                    fr = 0.9;
                }
                else if (serviceCode == RUNAVRestrictedServiceTypes.near_coastal)
                {
                    fr = 0.8;
                }
                else if (serviceCode == RUNAVRestrictedServiceTypes.sheltered)
                {
                    fr = 0.7;
                }
                else if (serviceCode == RUNAVRestrictedServiceTypes.RestrictedOceanWithRestrictionNumeral_6)
                {
                    // The three numbered ocean restrictions continue the descent: numeral 6 gives
                    // 0.6, numeral 7 gives 0.5 and numeral 8 gives 0.4.
                    fr = 0.6;
                }
                else if (serviceCode == RUNAVRestrictedServiceTypes.RestrictedOceanWithRestrictionNumeral_7)
                {
                    fr = 0.5;
                }
                else if (serviceCode == RUNAVRestrictedServiceTypes.RestrictedOceanWithRestrictionNumeral_8)
                {
                    fr = 0.4;
                }
                else
                {
                    // Any other enum value, including one cast from an undefined integer, leaves
                    // fr at 0.0 and makes the method return false.
                    ruleExecuted = false;
                }
            }
            catch (Exception ruleBaseException)
            {
                // Exceptions are logged, not rethrown, and the return value then follows
                // ruleExecuted.
                this._PreActionExceptionLog(ruleBaseException);
            }

			returnValue = ruleExecuted;
            if (returnValue)
            {
                if (debug)
                {
                    this._TrueLog();
                }
            }
            else if (!returnValue)
            {
                if (debug)
                {
                    this._FalseLog();
                }

                returnValue = false;
            }

            if (debug)
            {
                // Records the resulting factor on exit, which is 0.0 when no code matched.
                this.rts.ExitPredicate(new[] { "fr" }, fr);
            }

            return returnValue;
        }

                /// <summary>
        ///     Get table rule. This rule returns Stress value based on input details: Plate or Web platform, at or Outside Mid Ship, Only Bottom, Bottom inside double hull and Tank; SeaPressure or LoadItensity; Slamming; ZAEqualsZR; ZAGreaterOrEqualTo2ZR; LongitudinalStiffening; no LongitudinalStiffening; at Neutral Axis, at Deck, at Bottom or At 0.25Depth from Neutral Axis.
        /// </summary>
        /// <param name="isPlate">The parameter isPlate represents Plate or Web platform.</param>
        /// <param name="Within04L">The parameter Within04L represents at or Outside Mid Ship.</param>
        /// <param name="location">The parameter location represents all location as per PlateLocation enum.</param>
        /// <param name="f1">The parameter f1 represents Value of F1.</param>
        /// <param name="SeaPressure">The parameter SeaPressure represents SeaPressure or LoadItensity.</param>
        /// <param name="Slamming">The parameter Slamming represents Slamming.</param>
        /// <param name="ZAEqualsZR">The parameter ZAEqualsZR represents ZAEqualsZR.</param>
        /// <param name="ZAGreaterOrEqualTo2ZR">The parameter ZAGreaterOrEqualTo2ZR represents ZAGreaterOrEqualTo2ZR.</param>
        /// <param name="LongitudinalStiffening">The parameter LongitudinalStiffening represents LongitudinalStiffening.</param>
        /// <param name="AtNeutralAxis">The parameter AtNeutralAxis represents at Neutral Axis.</param>
        /// <param name="AtDeckOrBottom">The parameter AtDeckOrBottom represents at Deck or Bottom.</param>
        /// <param name="At025DAboveAndBelowNeutralAxis">The parameter At025DAboveAndBelowNeutralAxis represents at 0.25Depth from Neutral Axis.</param>
        /// <param name="sigma">The parameter sigma is used to return the Stress value.</param>

        public bool Get_Stress_sigmaTable(bool isPlate, bool Within04L, global::RuleInterfaces.RU_NAV.EnumPlateLocation location, double f1, bool SeaPressure, bool Slamming, bool ZAEqualsZR, bool ZAGreaterOrEqualTo2ZR, bool LongitudinalStiffening, bool AtNeutralAxis, bool AtDeckOrBottom, bool At025DAboveAndBelowNeutralAxis, out double sigma)
        {
            bool returnValue = false;
            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            // Tracing needs a non-null handle at the Debug level, the same condition every table
            // method uses.
            bool debug = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (debug)
            {
                // The twelve names must stay in the same order as the twelve values that follow,
                // or the trace pairs inputs with the wrong names.
                this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "isPlate", "Within04L", "location", "f1", "SeaPressure", "Slamming", "ZAEqualsZR", "ZAGreaterOrEqualTo2ZR", "LongitudinalStiffening", "AtNeutralAxis", "AtDeckOrBottom", "At025DAboveAndBelowNeutralAxis" }, isPlate, Within04L, location, f1, SeaPressure, Slamming, ZAEqualsZR, ZAGreaterOrEqualTo2ZR, LongitudinalStiffening, AtNeutralAxis, AtDeckOrBottom, At025DAboveAndBelowNeutralAxis);
            }

            // sigma is 0.0 on every path that does not assign it.
            sigma = 0.0;
            bool ruleExecuted = false;
            // Raised before evaluation, so it reads true after any call, whether or not a row
            // matched.
            this.TableAllowableBendingStress_Tablerule_Executed = true;
            try
            {
                // A match is assumed up front; the branches that find no row clear it again.
                ruleExecuted = true;

                // Deck location. Each result is a base stress multiplied by f1, so scaling is
                // linear: with f1 = 1.28 a base of 160 becomes 204.8 and a base of 150 becomes
                // 192.
                if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck)
                {
                    // Slamming, or any load other than sea pressure, takes this branch; plates get
                    // base 160 and webs base 150, whether or not Within04L is set.
                    if (Slamming || !SeaPressure)
                    {
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)150 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)150 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
                    }
                    else if (SeaPressure || !Slamming)
                    {
                        if (LongitudinalStiffening == true)
                        {
                            // The ZA flags are tested in order: neither set, then ZAEqualsZR, then
                            // ZAGreaterOrEqualTo2ZR, so when both flags are true the ZAEqualsZR
                            // row is used.
                            if (ZAEqualsZR == false && ZAGreaterOrEqualTo2ZR == false)
                            {
                                // With neither ZA flag a plate within 0.4L gets base 120 and
                                // outside gets 160; with f1 = 1.39 that is 166.8 or 222.4.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)120 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == false)
                                    {
                                    }
                                    else if (Within04L == true)
                                    {
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (ZAEqualsZR == true)
                            {
                                if (isPlate == true)
                                {
                                    if (Within04L == false)
                                    {
                                    }
                                    else if (Within04L == true)
                                    {
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    // Under ZAEqualsZR a web within 0.4L gets base 95 and outside
                                    // gets 160; with f1 = 1.0 those are 95 and 160.
                                    if (Within04L == true)
                                    {
                                        sigma = (double)95 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (ZAGreaterOrEqualTo2ZR == true)
                            {
                                if (isPlate == true)
                                {
                                    if (Within04L == false)
                                    {
                                    }
                                    else if (Within04L == true)
                                    {
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    // Under ZAGreaterOrEqualTo2ZR a web gets base 160 both within
                                    // and outside 0.4L.
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (LongitudinalStiffening == false)
                        {
                            // Without longitudinal stiffening the ZA flags are not consulted:
                            // plates get 120 within and 160 outside 0.4L, webs get 160 in both
                            // regions.
                            if (isPlate == true)
                            {
                                if (Within04L == true)
                                {
                                    sigma = (double)120 * f1;
                                }
                                else if (Within04L == false)
                                {
                                    sigma = (double)160 * f1;
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (isPlate == false)
                            {
                                if (Within04L == true)
                                {
                                    sigma = (double)160 * f1;
                                }
                                else if (Within04L == false)
                                {
                                    sigma = (double)160 * f1;
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
                    }
                    else
                    {
                        ruleExecuted = false;
                    }
                }
                else if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyRup_LISlamming)
                {
                    // Rup slamming location: under slamming or a non-sea-pressure load every
                    // plate, web and region combination gives base 160.
                    if (Slamming || !SeaPressure)
                    {
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
                    }
                    else if (SeaPressure || !Slamming)
                    {
                        if (LongitudinalStiffening == true)
                        {
                            // Position flags are tested in the order AtNeutralAxis,
                            // AtDeckOrBottom, At025DAboveAndBelowNeutralAxis; the first true flag
                            // picks the row, and when none is true the method returns false with
                            // sigma at 0.0.
                            if (AtNeutralAxis == true)
                            {
                                // At the neutral axis with stiffening, plates get base 180 and
                                // webs base 160, independent of Within04L.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)180 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)180 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (AtDeckOrBottom == true)
                            {
                                // Deck or bottom is the only position here that depends on
                                // Within04L: plates 120 within versus 180 outside, webs 95 within
                                // versus 160 outside; with f1 = 1.92 a web within 0.4L gets 182.4.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)120 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)180 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)95 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (At025DAboveAndBelowNeutralAxis == true)
                            {
                                // The 0.25D rows repeat the neutral-axis values, 180 for plates
                                // and 160 for webs in both regions.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)180 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)180 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (LongitudinalStiffening == false)
                        {
                            // Without longitudinal stiffening only the neutral-axis and
                            // deck-or-bottom positions have rows; At025DAboveAndBelowNeutralAxis
                            // set on its own leads to a false return.
                            if (AtNeutralAxis == true)
                            {
                                // At the neutral axis without stiffening every plate, web and
                                // region combination gives base 160.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (AtDeckOrBottom == true)
                            {
                                // Deck or bottom without stiffening: only a plate within 0.4L
                                // drops to base 120; every other combination gives 160.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)120 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
                    }
                    else
                    {
                        ruleExecuted = false;
                    }
                }
                else if (location == EnumPlateLocation.WithinO4LAbovePowerZbarSAEq2summyOverAHull)
                {
                    // This hull location accepts only sea pressure without slamming; any other
                    // load combination returns false with sigma left at 0.0.
                    if (SeaPressure && !Slamming)
                    {
                        if (LongitudinalStiffening == true)
                        {
                            // Same ZA ordering as the deck location. With neither ZA flag a plate
                            // gets 120 within and 180 outside 0.4L, where the deck location uses
                            // 160 outside; webs get 160 in both regions.
                            if (ZAEqualsZR == false && ZAGreaterOrEqualTo2ZR == false)
                            {
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)120 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)180 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (ZAEqualsZR == true)
                            {
                                if (isPlate == true)
                                {
                                    if (Within04L == false)
                                    {
                                    }
                                    else if (Within04L == true)
                                    {
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    // Under ZAEqualsZR the web values match the deck location:
                                    // base 95 within 0.4L and 160 outside.
                                    if (Within04L == true)
                                    {
                                        sigma = (double)95 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (ZAGreaterOrEqualTo2ZR == true)
                            {
                                if (isPlate == true)
                                {
                                    if (Within04L == false)
                                    {
                                    }
                                    else if (Within04L == true)
                                    {
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    // Under ZAGreaterOrEqualTo2ZR a web gets base 160 in both
                                    // regions, as at the deck location.
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (LongitudinalStiffening == false)
                        {
                            // Without longitudinal stiffening the values match the deck location:
                            // plates 120 within and 160 outside 0.4L, webs 160 in both.
                            if (isPlate == true)
                            {
                                if (Within04L == true)
                                {
                                    sigma = (double)120 * f1;
                                }
                                else if (Within04L == false)
                                {
                                    sigma = (double)160 * f1;
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (isPlate == false)
                            {
                                if (Within04L == true)
                                {
                                    sigma = (double)160 * f1;
                                }
                                else if (Within04L == false)
                                {
                                    sigma = (double)160 * f1;
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
                    }
                    else
                    {
                        ruleExecuted = false;
                    }
                }
				else if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyHull)
				{
					// Hull location in the 1/2-power z bar band: slamming or non-sea-pressure
					// loads give base 160 for plates and 150 for webs, the same pair as the deck
					// location.
					if (Slamming || !SeaPressure)
					{
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)150 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)150 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else if (SeaPressure || !Slamming)
					{
                        if (LongitudinalStiffening == true)
                        {
                            // With stiffening at the neutral axis, plates get base 160 and webs
                            // base 150 in both regions.
                            if (AtNeutralAxis == true)
                            {
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)150 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)150 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (AtDeckOrBottom == true)
                            {
                                // Deck or bottom with stiffening: plates 120 within and 160
                                // outside 0.4L, webs 95 within and 150 outside; with f1 = 1.49 a
                                // web within 0.4L gets 141.55.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)120 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)95 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)150 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (LongitudinalStiffening == false)
                        {
                            // Without stiffening, a plate at the neutral axis within 0.4L gets
                            // base 140, the only place that base appears in this table; every
                            // other neutral-axis combination gives 160.
                            if (AtNeutralAxis == true)
                            {
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)140 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else if (AtDeckOrBottom == true)
                            {
                                // Deck or bottom without stiffening: plates 120 within and 160
                                // outside 0.4L, webs 160 in both regions.
                                if (isPlate == true)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)120 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else if (isPlate == false)
                                {
                                    if (Within04L == true)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else if (Within04L == false)
                                    {
                                        sigma = (double)160 * f1;
                                    }
                                    else
                                    {
                                        ruleExecuted = false;
                                    }
                                }
                                else
                                {
                                    ruleExecuted = false;
                                }
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else
					{
						ruleExecuted = false;
					}
				}
                else if (location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHull ||
						 location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHullTank ||
						 location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHullHopper ||
						 location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHullLISlamming ||
						 location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullHopper ||
						 location == EnumPlateLocation.Outside04LHullHopper ||
						 location == EnumPlateLocation.Outside04LHullTank ||
						 location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHullTankLISlamming ||
						 location == EnumPlateLocation.Outside04LHull)
				{
					// In this group the load, stiffening, ZA and position flags are not consulted,
					// and each location gives the same base for plates and webs in both regions.
					// Outside04LHull gives base 160.
					if (location == EnumPlateLocation.Outside04LHull)
					{
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else if (location == EnumPlateLocation.Outside04LHullHopper)
					{
                        // The hopper variant outside 0.4L also gives base 160 for every plate, web
                        // and region combination.
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else if (location == EnumPlateLocation.WithinO4LBetweenZbarSA_KandKyHullHopper)
					{
                        // The hull hopper z bar location uses base 220, the highest in this table;
                        // with f1 = 1.28 it gives 281.6.
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)220 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)220 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)220 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)220 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else if (location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHullLISlamming)
					{
                        // The 0.25L hull slamming location uses base 135 throughout; with f1 =
                        // 1.39 it gives 187.65.
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)135 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)135 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)135 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)135 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else if (location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHull)
					{
                        // The 0.25L hull location without slamming gives base 160 throughout.
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else if (location == EnumPlateLocation.Outside04LHullTank)
					{
                        // The tank variant outside 0.4L gives base 160 throughout, like the plain
                        // and hopper variants.
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)160 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)160 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else if (location == EnumPlateLocation.WithinL025WithoutLongitStiffenersHullTankLISlamming)
					{
                        // The tank slamming variant uses base 135, the same as the hull slamming
                        // location.
                        if (isPlate == true)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)135 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)135 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else if (isPlate == false)
                        {
                            if (Within04L == true)
                            {
                                sigma = (double)135 * f1;
                            }
                            else if (Within04L == false)
                            {
                                sigma = (double)135 * f1;
                            }
                            else
                            {
                                ruleExecuted = false;
                            }
                        }
                        else
                        {
                            ruleExecuted = false;
                        }
					}
					else
					{
						ruleExecuted = false;
					}
				}
                else
                {
                    // Any location not named in the branches above, for example
                    // WithinO4LBetweenZbarSA_powers1over2KandKyRup without the slamming suffix,
                    // returns false with sigma = 0.0.
                    ruleExecuted = false;
                }

			}
            catch (Exception ruleBaseException)
            {
                // Exceptions are logged rather than rethrown, and the return value then follows
                // ruleExecuted as it stood at that point.
                this._PreActionExceptionLog(ruleBaseException);
            }

			// Carries the match result to the caller; sigma itself comes back through the out
			// parameter.
			returnValue = ruleExecuted;
            if (returnValue)
            {
                if (debug)
                {
                    this._TrueLog();
                }
            }
            else if (!returnValue)
            {
                if (debug)
                {
                    this._FalseLog();
                }

                returnValue = false;
            }

            if (debug)
            {
                // Records sigma on exit, so the trace shows the scaled value, base times f1, or
                // 0.0 when no row matched.
                this.rts.ExitPredicate(new[] { "sigma" }, sigma);
            }

            // Callers should rely on this boolean, not on sigma, to know whether a row matched.
            return returnValue;
        }
    }
}
