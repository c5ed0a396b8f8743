/*
 * Adds five table-lookup predicates to the partial AllRuleBases class. Each one maps enum-coded
 * locations, tier numbers, service codes or end-fixity flags to constants or short formulas,
 * returns them through out parameters, and returns a bool saying whether any table row matched.
 * All five share one frame: decide from rts whether to trace, report the inputs, zero the outputs,
 * mark the method's Executed field, assume success, walk nested if/else branches on integer-cast
 * enum values, and clear success when no row fits. Exceptions are logged and swallowed. An
 * unmatched row still leaves its out value at zero, so callers must check the bool.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using va_Location = RuleInterfaces.RU_NAV.EnumPlateLocation;
using va_StiffenerLocation = RuleInterfaces.RU_NAV.EnumStiffenerLocation;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Looks up Pmin first by location group and then by one of three service-code bands: LOF1;
        /// LOFL1, LOFL2 and LOFL3; and LOL, LOLL and LOLLL. TierFront, alpha_tier and L only matter
        /// for locations 42 and 47. There Pmin is a formula in which alpha_tier is taken in
        /// degrees, and TierFront must be 1 to 4. Every other group returns a flat constant. The
        /// method returns false, with Pmin left at 0, for a location outside the listed groups, for
        /// a service code outside the seven named ones, or for an out-of-range tier in the 42/47
        /// group.
        /// </summary>
        public bool Get_minSeaPressureTable(va_Location location, int TierFront, GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes serviceCode, double alpha_tier, double L, out double Pmin)
        {
            // test receives the outcome from _ret_ after the try block. That copy is what drives
            // the true/false trace logging and the value returned to the caller.
            bool test;
            bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
            // Tracing needs both a non-null rts and a Full service level. Every rts call in this
            // method is inside an if (trace) guard, so the lookup also runs, without logging, when
            // rts is null.
            bool trace =(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full);
            // EnterPredicate gets the running method through reflection, plus two parallel arrays:
            // parameter names and their boxed values. They pair up by position, so if a parameter
            // is added, removed or reordered, both arrays must change together or the trace will
            // attach values to the wrong names.
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"location",
"TierFront",
"serviceCode",
"alpha_tier",
"L"},
                    new object[] {location,
TierFront,
serviceCode,
alpha_tier,
L});
            // An out parameter must be assigned on every path before the method returns, and it is
            // assigned here, before anything can throw. The 0 is also the value a caller receives
            // whenever no table row matches, so a zero Pmin alone cannot tell a real row apart
            // from a miss.
            Pmin = 0;
            // _ret_ is read after the try/catch. C# needs it definitely assigned even on the path
            // where the try block throws before its first statement, so it is initialised to false
            // here and set to true inside the try.
            bool _ret_ = false;
            // This field is set before the lookup runs and whatever the outcome, so it records
            // that this table rule was consulted, not that it found a row. It is a field of the
            // class, so the mark remains after the method returns.
            Get_A_MinSeaPressureTable_Tablerule_Executed = true;
            try 
            {
                // Success is assumed up front, and each dead-end branch clears it. So only the
                // leaves where no row applies need an assignment; every matching leaf just sets
                // Pmin.
                _ret_ = true;
                // First location group: values 3, 2 and 46 share one row of constants per service
                // band. Their Pmin values, 6.5, 5 and 3, are the highest flat values in this
                // table.
                if ((location==(va_Location)3||location==(va_Location)2||location==(va_Location)46)) {
                                                                                                          if ((location==(va_Location)3||location==(va_Location)2||location==(va_Location)46)) {
                                                                                                                                                                                                      // The bands are tested in a fixed order: LOF1 first,
                                                                                                                                                                                                      // then the three LOFL codes, then the three LOL
                                                                                                                                                                                                      // codes. Each band is an exact equality test, so a
                                                                                                                                                                                                      // code matches at most one band and the order does
                                                                                                                                                                                                      // not change any result.
                                                                                                                                                                                                      if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOF1) {
                                                                                                                                                                                                                                                                                                          Pmin = 6.5;
                                                                                                                                                                                                                                                                                                      } else {
                                                                                                                                                                                                                                                                                                                 // Any of LOFL1, LOFL2 or LOFL3 yields the same 5
                                                                                                                                                                                                                                                                                                                 // here. The three codes are never told apart
                                                                                                                                                                                                                                                                                                                 // anywhere in this method.
                                                                                                                                                                                                                                                                                                                 if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL1||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL2||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL3) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                Pmin = 5;
                                                                                                                                                                                                                                                                                                                                                                                                                                                            } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                       // LOL, LOLL and LOLLL form the lowest band in this
                                                                                                                                                                                                                                                                                                                                                                                                                                                       // group. For example, location 46 with service code
                                                                                                                                                                                                                                                                                                                                                                                                                                                       // LOLL ends here with Pmin = 3 and a true result.
                                                                                                                                                                                                                                                                                                                                                                                                                                                       if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLLL) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                Pmin = 3;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                            } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                       // A service code outside the seven named ones
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                       // reaches this leaf. Pmin stays at the 0 set at
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                       // entry and the method returns false. The same rule
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                       // holds in every location group below.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                       _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                   }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                             }
                                                                                                                                                                                                  } else {
                                                                                                                                                                                             _ret_ = false;
                                                                                                                                                                                         }
                                                                                                      } else {
                                                                                                 // Second location group: values 44 and 5 are split
                                                                                                 // by an inner test. Location 5 gets 5, 4 or 3 by
                                                                                                 // band, while location 44 gets 3 for every band.
                                                                                                 if ((location==(va_Location)44||location==(va_Location)5)) {
                                                                                                                                                                                // Location 5 follows the same 5/4/3 pattern by band
                                                                                                                                                                                // as locations 43, 41 and 48 further down.
                                                                                                                                                                                if ((location==(va_Location)5)) {
                                                                                                                                                                                                                    if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOF1) {
                                                                                                                                                                                                                                                                                                                        // LOF1 at location 5 gives 5, which is 1.5 below the
                                                                                                                                                                                                                                                                                                                        // LOF1 value of the first group.
                                                                                                                                                                                                                                                                                                                        Pmin = 5;
                                                                                                                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                                                                                                                               if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL1||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL2||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL3) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                  // The LOFL band at location 5 gives 4.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                  Pmin = 4;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                              } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                         if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLLL) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                        // The LOL band at location 5 gives 3, the same as in
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                        // every fixed-value group of this table.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                        Pmin = 3;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                               // An unknown service code at location 5 leaves Pmin
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                               // at 0 and the method returns false.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                               _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                           }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                } else {
                                                                                                                                                                                                           // At location 44 all three bands give the same Pmin
                                                                                                                                                                                                           // of 3. The band tests still matter, because a
                                                                                                                                                                                                           // service code outside the seven named ones must
                                                                                                                                                                                                           // still return false and not 3.
                                                                                                                                                                                                           if ((location==(va_Location)44)) {
                                                                                                                                                                                                                                               if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOF1) {
                                                                                                                                                                                                                                                                                                                                                   // For example, location 44 with LOF1 returns Pmin =
                                                                                                                                                                                                                                                                                                                                                   // 3 and true, which is lower than the 5 that
                                                                                                                                                                                                                                                                                                                                                   // location 5 gives for the same code.
                                                                                                                                                                                                                                                                                                                                                   Pmin = 3;
                                                                                                                                                                                                                                                                                                                                               } else {
                                                                                                                                                                                                                                                                                                                                                          if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL1||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL2||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL3) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                   Pmin = 3;
                                                                                                                                                                                                                                                                                                                                                                                                                                                               } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                          if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLLL) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                   Pmin = 3;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                               } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                          // Location 44 with an unlisted service code fails
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                          // here, with Pmin still 0.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                          _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                      }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                   }
                                                                                                                                                                                                                                                                                                                                                                                               }
                                                                                                                                                                                                           } else {
                                                                                                                                                                                                      _ret_ = false;
                                                                                                                                                                                                  }
                                                                                                                                                               }
                                                                                                                                } else {
                                                                                           // Location 43 forms a group of its own, with the
                                                                                           // 5/4/3 banding.
                                                                                           if ((location==(va_Location)43)) {
                                                                                                                             if ((location==(va_Location)43)) {
                                                                                                                                                                  // LOF1 at location 43 gives 5.
                                                                                                                                                                  if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOF1) {
                                                                                                                                                                                                                                                                      Pmin = 5;
                                                                                                                                                                                                                                                                  } else {
                                                                                                                                                                                                                                                                             if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL1||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL2||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL3) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                  // The LOFL band at location 43 gives 4.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                  Pmin = 4;
                                                                                                                                                                                                                                                                                                                                                                                                                                                              } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                         if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLLL) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                  // The LOL band at location 43 gives 3.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                  Pmin = 3;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                              } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                         // An unlisted service code at location 43 returns
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                         // false with Pmin at 0.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                         _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                     }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                          }
                                                                                                                                                                                                                                                                                                             }
                                                                                                                                                             } else {
                                                                                                                        _ret_ = false;
                                                                                                                    }
                                                                                       } else {
                                                                                  // Locations 42 and 47 form the only group where
                                                                                  // TierFront, alpha_tier and L affect the result.
                                                                                  // TierFront is checked before the service code, so
                                                                                  // an out-of-range tier fails whatever the code is.
                                                                                  if ((location==(va_Location)42||location==(va_Location)47)) {
                                                                                                                                              // Tier 1 uses the larger formula, which has a
                                                                                                                                              // length-dependent term inside the bracket. Tiers 2
                                                                                                                                              // to 4 use a smaller one.
                                                                                                                                              if (TierFront==1) {
                                                                                                                                                                    // For tier 1, LOF1 and the LOFL codes share the same
                                                                                                                                                                    // formula. Only the LOL band drops to a flat value.
                                                                                                                                                                    if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOF1) {
                                                                                                                                                                                                                                                                        // Math.Sin works in radians, so alpha_tier (in
                                                                                                                                                                                                                                                                        // degrees) is scaled by PI/180. Worked case: L = 40
                                                                                                                                                                                                                                                                        // and alpha_tier = 30 give 5 + 0.05·40 = 7, then sin
                                                                                                                                                                                                                                                                        // 30° = 0.5, so 7·0.5 = 3.5 and Pmin = 5 + 3.5 =
                                                                                                                                                                                                                                                                        // 8.5. With alpha_tier = 0 the sine term vanishes
                                                                                                                                                                                                                                                                        // and Pmin is 5 whatever L is.
                                                                                                                                                                                                                                                                        Pmin = 5 + (5+0.05*L)*Math.Sin(alpha_tier*Math.PI/180);
                                                                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                                                                               if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL1||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL2||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL3) {
                                                                                                                                                                                                                                                                                                                                                                                                                                          // Same expression as the LOF1 line above, so tier 1
                                                                                                                                                                                                                                                                                                                                                                                                                                          // with LOFL1, LOFL2 or LOFL3 yields exactly the LOF1
                                                                                                                                                                                                                                                                                                                                                                                                                                          // value for the same L and alpha_tier.
                                                                                                                                                                                                                                                                                                                                                                                                                                          Pmin = 5 + (5+0.05*L)*Math.Sin(alpha_tier*Math.PI/180);
                                                                                                                                                                                                                                                                                                                                                                                                                                      } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                 if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLLL) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                              // The LOL band ignores L and alpha_tier and gives a
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                              // flat 5. Note that this equals what the formula
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                              // bands give when alpha_tier is 0.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                              Pmin = 5;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                          } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                     // A tier-1 row with an unlisted service code returns
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                     // false with Pmin at 0.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                     _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                 }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                      }
                                                                                                                                                                                                                                                                               }
                                                                                                                                                                } else {
                                                                                                                                           // Tiers 2, 3 and 4 share one row. Any other
                                                                                                                                           // TierFront value, such as 0, a negative number or 5
                                                                                                                                           // and above, falls to the false leaf below for every
                                                                                                                                           // service code.
                                                                                                                                           if ((TierFront==2||TierFront==3||TierFront==4)) {
                                                                                                                                                                                          if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOF1) {
                                                                                                                                                                                                                                                                              // The reduced formula keeps only 0.025·L inside the
                                                                                                                                                                                                                                                                              // sine product. With L = 40 and alpha_tier = 30:
                                                                                                                                                                                                                                                                              // 0.025·40 = 1, times sin 30° = 0.5 gives 0.5, so
                                                                                                                                                                                                                                                                              // Pmin = 5.5, against 8.5 for tier 1 with the same
                                                                                                                                                                                                                                                                              // inputs.
                                                                                                                                                                                                                                                                              Pmin = 5 + 0.025*L*Math.Sin(alpha_tier*Math.PI/180);
                                                                                                                                                                                                                                                                          } else {
                                                                                                                                                                                                                                                                                     if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL1||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL2||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL3) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                // The LOFL codes use the same reduced formula as
                                                                                                                                                                                                                                                                                                                                                                                                                                                // LOF1 for tiers 2 to 4.
                                                                                                                                                                                                                                                                                                                                                                                                                                                Pmin = 5 + 0.025*L*Math.Sin(alpha_tier*Math.PI/180);
                                                                                                                                                                                                                                                                                                                                                                                                                                            } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                       if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLLL) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    // For tiers 2 to 4 the LOL band is again a flat 5,
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    // independent of L and alpha_tier.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    Pmin = 5;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                           // A tier 2 to 4 row with an unlisted service code
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                           // returns false.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                           _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                       }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                     }
                                                                                                                                                                              } else {
                                                                                                                                                         // A TierFront outside 1 to 4 at locations 42 or 47
                                                                                                                                                         // returns false with Pmin at 0. No service code can
                                                                                                                                                         // rescue it.
                                                                                                                                                         _ret_ = false;
                                                                                                                                                     }
                                                                                                                              }
                                                                                  } else {
                                                                             // Last group: locations 41 and 48 use the 5/4/3
                                                                             // banding.
                                                                             if ((location==(va_Location)41||location==(va_Location)48)) {
                                                                                                                                         if ((location==(va_Location)41||location==(va_Location)48)) {
                                                                                                                                                                                                        if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOF1) {
                                                                                                                                                                                                                                                                                                            // LOF1 at locations 41 or 48 gives 5.
                                                                                                                                                                                                                                                                                                            Pmin = 5;
                                                                                                                                                                                                                                                                                                        } else {
                                                                                                                                                                                                                                                                                                                   if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL1||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL2||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOFL3) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                  // The LOFL band at locations 41 or 48 gives 4.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                  Pmin = 4;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                              } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                         if (serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLL||serviceCode==GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.LOLLL) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                        // The LOL band at locations 41 or 48 gives 3.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                        Pmin = 3;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                               // An unlisted service code at locations 41 or 48
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                               // returns false.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                               _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                           }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                         } else {
                                                                                                                                    _ret_ = false;
                                                                                                                                }
                                                                              } else {
                                                                         // Any location value not named in the groups above
                                                                         // ends here. That is every enum value other than 2,
                                                                         // 3, 5, 41, 42, 43, 44, 46, 47 and 48. Pmin stays at
                                                                         // 0 and the result is false.
                                                                         _ret_ = false;
                                                                     }
                                                 }
                                      }
                           }
                }
            }
            catch (Exception ex)
            {
                // The exception goes to _PreActionExceptionLog and is not rethrown. Execution
                // carries on with _ret_ and Pmin as they stood when the throw happened. Because
                // _ret_ is already true before the branching, a throw partway through would still
                // report success.
                _PreActionExceptionLog(ex);
            }

            // From here on the outcome is only reported and returned. Pmin is not changed again.
            test = _ret_;
            if (test)
            {
                // _TrueLog is called only when tracing, so untraced runs leave no record of the
                // outcome here.
                if (trace)
                    _TrueLog();
            }
            else if (!test)
            {
                // A failed lookup is reported through _FalseLog under the same trace guard.
                if (trace)
                    _FalseLog();
                test = false;
            }
            // ExitPredicate pairs the out parameter's name with its final value. On a miss it
            // reports the 0 set at entry.
            if (trace)
                rts.ExitPredicate(new string[] {"Pmin"},
                    new object[] {Pmin});
            // The bool is the only sign of whether Pmin came from a table row. A caller that
            // ignores it may take 0 as a real value.
            return test;
        }

        /// <summary>
        /// Picks the coefficient m from the stiffener-location enum, which is a different enum type
        /// from va_Location. So stiffener value 2 here has no link to plate location 2 in the other
        /// methods. For some locations m also depends on Fixed, Longitudinal, or the two one-end
        /// flags. Wherever a flag changes m, the fixed or longitudinal case gives the smaller
        /// value. The results run from 65 to 135, and an unlisted location returns false with m at
        /// 0.
        /// </summary>
        public bool Get_mTable(va_StiffenerLocation stiffenerLocation, bool Longitudinal, bool Vertical, bool Fixed, bool FixedOneEndUpper, bool FixedOneEndLower, out double m)
        {
            bool test;
            bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool trace =(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"stiffenerLocation",
"Longitudinal",
"Vertical",
"Fixed",
"FixedOneEndUpper",
"FixedOneEndLower"},
                    new object[] {stiffenerLocation,
Longitudinal,
Vertical,
Fixed,
FixedOneEndUpper,
FixedOneEndLower});
            // m is zeroed so the out parameter is assigned on every path, including a miss or an
            // exception, and a caller checking only m sees 0 on failure.
            m = 0;
            bool _ret_ = false;
            // The Executed field is set for this table before any branch runs, whatever the
            // result.
            TableValues_Of_M_Tablerule_Executed = true;
            try 
            {
                // As in the sea-pressure lookup, the method assumes a match and only the dead-end
                // leaves clear it.
                _ret_ = true;
                // Stiffener location 49 depends only on Fixed: 85 when fixed, 100 otherwise.
                // Longitudinal and the one-end flags are not read for this location.
                if ((stiffenerLocation==(va_StiffenerLocation)49)) {
                                                                    if (Fixed) {
                                                                                  m = 85;
                                                                              } else {
                                                                         if (!Fixed) {
                                                                                        // A non-fixed stiffener at location 49 gets 100, the
                                                                                        // same as location 50 gets unconditionally.
                                                                                        m = 100;
                                                                                    } else {
                                                                               _ret_ = false;
                                                                           }
                                                                     }
                                } else {
                           // Stiffener location 50 takes 100 whatever flags are passed.
                           if ((stiffenerLocation==(va_StiffenerLocation)50)) {
                                                                              m = 100;
                                                                          } else {
                                                                     // Stiffener location 51 uses the same Fixed test as
                                                                     // 49 but one step higher: 100 when fixed, 135
                                                                     // otherwise.
                                                                     if ((stiffenerLocation==(va_StiffenerLocation)51)) {
                                                                                                                        if (Fixed) {
                                                                                                                                      m = 100;
                                                                                                                                  } else {
                                                                                                                             if (!Fixed) {
                                                                                                                                            // 135 is the largest m in this table. It is reached
                                                                                                                                            // only by a non-fixed stiffener at location 51.
                                                                                                                                            m = 135;
                                                                                                                                        } else {
                                                                                                                                   _ret_ = false;
                                                                                                                               }
                                                                                                                         }
                                                                 } else {
                                                            // Stiffener locations 2, 3 and 32 each pick m from
                                                            // Longitudinal alone: 85 for longitudinal, 100
                                                            // otherwise. Fixed is ignored for them.
                                                            if ((stiffenerLocation==(va_StiffenerLocation)2)) {
                                                                                                              if (Longitudinal) {
                                                                                                                                   m = 85;
                                                                                                                               } else {
                                                                                                                          if (!Longitudinal) {
                                                                                                                                                 m = 100;
                                                                                                                                             } else {
                                                                                                                                        _ret_ = false;
                                                                                                                                    }
                                                                                                                     }
                                                                        } else {
                                                                   // Stiffener location 3 uses the same 85/100 split on
                                                                   // Longitudinal as location 2.
                                                                   if ((stiffenerLocation==(va_StiffenerLocation)3)) {
                                                                                                                     if (Longitudinal) {
                                                                                                                                          m = 85;
                                                                                                                                      } else {
                                                                                                                                 if (!Longitudinal) {
                                                                                                                                                        m = 100;
                                                                                                                                                    } else {
                                                                                                                                               _ret_ = false;
                                                                                                                                           }
                                                                                                                            }
                                                                               } else {
                                                                          // Stiffener location 32 uses the same 85/100 split
                                                                          // on Longitudinal.
                                                                          if ((stiffenerLocation==(va_StiffenerLocation)32)) {
                                                                                                                             if (Longitudinal) {
                                                                                                                                                  m = 85;
                                                                                                                                              } else {
                                                                                                                                         if (!Longitudinal) {
                                                                                                                                                                m = 100;
                                                                                                                                                            } else {
                                                                                                                                                       _ret_ = false;
                                                                                                                                                   }
                                                                                                                                    }
                                                                                     } else {
                                                                                // Stiffener location 30 is the only one that reads
                                                                                // the one-end flags. The precedence is Fixed first,
                                                                                // then FixedOneEndLower, then FixedOneEndUpper. So
                                                                                // Fixed = true gives 65 whatever the other two flags
                                                                                // are, and Fixed = false with both one-end flags
                                                                                // true gives 85, because the lower-end test runs
                                                                                // first.
                                                                                if ((stiffenerLocation==(va_StiffenerLocation)30)) {
                                                                                                                                   if (Fixed) {
                                                                                                                                                 m = 65;
                                                                                                                                             } else {
                                                                                                                                                // A stiffener fixed at the lower end only gets 85.
                                                                                                                                                // It also wins over FixedOneEndUpper if both are
                                                                                                                                                // set.
                                                                                                                                                if (FixedOneEndLower) {
                                                                                                                                                                         m = 85;
                                                                                                                                                                     } else {
                                                                                                                                                                   // Reached only with Fixed and FixedOneEndLower both
                                                                                                                                                                   // false. Fixing just the upper end gives 75, which
                                                                                                                                                                   // lies between the fully fixed 65 and the lower-end
                                                                                                                                                                   // 85.
                                                                                                                                                                   if (FixedOneEndUpper) {
                                                                                                                                                                                            m = 75;
                                                                                                                                                                                        } else {
                                                                                                                                                                                      if (!Fixed) {
                                                                                                                                                                                                     // With no fixity flag set, location 30 gets 125.
                                                                                                                                                                                                     m = 125;
                                                                                                                                                                                                 } else {
                                                                                                                                                                                            _ret_ = false;
                                                                                                                                                                                        }
                                                                                                                                                                                  }
                                                                                                                                                                       }
                                                                                                                                        }
                                                                                                                 } else {
                                                                                                            if ((stiffenerLocation==(va_StiffenerLocation)30)) {
                                                                                                                                                               if (Fixed) {
                                                                                                                                                                             m = 85;
                                                                                                                                                                         } else {
                                                                                                                                                                    if (!Fixed) {
                                                                                                                                                                                   m = 125;
                                                                                                                                                                               } else {
                                                                                                                                                                          _ret_ = false;
                                                                                                                                                                      }
                                                                                                                                                                }
                                                                                                                        } else {
                                                                                                                   if ((stiffenerLocation==(va_StiffenerLocation)30)) {
                                                                                                                                                                      if (Fixed) {
                                                                                                                                                                                    m = 100;
                                                                                                                                                                                } else {
                                                                                                                                                                           if (!Fixed) {
                                                                                                                                                                                          m = 135;
                                                                                                                                                                                      } else {
                                                                                                                                                                                 _ret_ = false;
                                                                                                                                                                             }
                                                                                                                                                                       }
                                                                                                               } else {
                                                                                                          // Stiffener location 52 takes a flat 100 with no
                                                                                                          // flag tests.
                                                                                                          if ((stiffenerLocation==(va_StiffenerLocation)52)) {
                                                                                                                                                             m = 100;
                                                                                                                                                         } else {
                                                                                                                                                    // Stiffener location 53 also takes a flat 100.
                                                                                                                                                    if ((stiffenerLocation==(va_StiffenerLocation)53)) {
                                                                                                                                                                                                       m = 100;
                                                                                                                                                                                                   } else {
                                                                                                                                                                                              // Stiffener locations 54, 39 and 40 are each tested
                                                                                                                                                                                              // separately but all give 125, with no flag tests.
                                                                                                                                                                                              if ((stiffenerLocation==(va_StiffenerLocation)54)) {
                                                                                                                                                                                                                                                 m = 125;
                                                                                                                                                                                                                             } else {
                                                                                                                                                                                                                        if ((stiffenerLocation==(va_StiffenerLocation)39)) {
                                                                                                                                                                                                                                                                           m = 125;
                                                                                                                                                                                                                                                                       } else {
                                                                                                                                                                                                                                                                  if ((stiffenerLocation==(va_StiffenerLocation)40)) {
                                                                                                                                                                                                                                                                                                                     m = 125;
                                                                                                                                                                                                                                                                                                                 } else {
                                                                                                                                                                                                                                                                                                            // Any stiffener location not named above returns
                                                                                                                                                                                                                                                                                                            // false with m left at 0.
                                                                                                                                                                                                                                                                                                            _ret_ = false;
                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                             }
                                                                                                                                                                                                                    }
                                                                                                                                                                                          }
                                                                                                                                              }
                                                                                                         }
                                                                                                }
                                                                                    }
                                                               }
                                                    }
                                         }
                              }
                           }
                }
            }
            catch (Exception ex)
            {
                // As in the other lookups, the exception is logged and swallowed, and the method
                // returns with m and _ret_ as they stood.
                _PreActionExceptionLog(ex);
            }

            // The outcome is fixed here. Only logging and the return follow.
            test = _ret_;
            if (test)
            {
                // The success trace is written only when tracing is enabled.
                if (trace)
                    _TrueLog();
            }
            else if (!test)
            {
                // The failure trace is likewise gated by the trace flag.
                if (trace)
                    _FalseLog();
                test = false;
            }
            // ExitPredicate reports m under its own name, or 0 when no row matched.
            if (trace)
                rts.ExitPredicate(new string[] {"m"},
                    new object[] {m});
            // Callers must treat m as meaningful only when this returns true.
            return test;
        }
        /// <summary>
        /// Gives factor a using the same location groups and the same TierFront bands as the
        /// sea-pressure table, but with no service code, L or alpha_tier. The possible values are
        /// 1, 0.8 and 2. Locations 2 and 46 have Pmin rows in that table but none here, so for them
        /// this returns false with a at 0. Callers pairing the two lookups must handle that
        /// difference.
        /// </summary>
        public bool Get_a_factorsTable(va_Location location, int TierFront, out double a)
        {
            bool test;
            bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool trace =(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"location",
"TierFront"},
                    new object[] {location,
TierFront});
            // a is set to 0 before any path can exit, which covers both a miss and an exception.
            a = 0;
            bool _ret_ = false;
            // This table's Executed field is set on every call, hit or miss.
            Get_A_FactorsTable_Tablerule_Executed = true;
            try 
            {
                // Success is assumed, and only unmatched leaves clear it.
                _ret_ = true;
                // Location 3 gives a = 1 with no further test. TierFront is ignored.
                if ((location==(va_Location)3)) {
                                                                      if ((location==(va_Location)3)) {
                                                                                                        a = 1;
                                                                                                    } else {
                                                                                               _ret_ = false;
                                                                                           }
                                              } else {
                                         // Locations 44 and 5 share a group but differ: 5 gives 1
                                         // and 44 gives 0.8.
                                         if ((location==(va_Location)44||location==(va_Location)5)) {
                                                                                                   if ((location==(va_Location)5)) {
                                                                                                                                       a = 1;
                                                                                                                                   } else {
                                                                                                                              if ((location==(va_Location)44)) {
                                                                                                                                                                  // For example, location 44 with any TierFront
                                                                                                                                                                  // returns a = 0.8 and true.
                                                                                                                                                                  a = 0.8;
                                                                                                                                                              } else {
                                                                                                                                                         _ret_ = false;
                                                                                                                                                     }
                                                                                                                          }
                                                                  } else {
                                                             // Location 43 gives 0.8 whatever TierFront is.
                                                             if ((location==(va_Location)43)) {
                                                                                              if ((location==(va_Location)43)) {
                                                                                                                                   a = 0.8;
                                                                                                                               } else {
                                                                                                                          _ret_ = false;
                                                                                                                      }
                                                                } else {
                                                           // Locations 42 and 47 are the only ones where
                                                           // TierFront matters. Tier 1 gives 2, tiers 2 to 4
                                                           // give 0.8, and any other tier fails.
                                                           if ((location==(va_Location)42||location==(va_Location)47)) {
                                                                                                                      if (TierFront==1) {
                                                                                                                                            // 2 is the largest factor in this table, reached
                                                                                                                                            // only by tier 1 at locations 42 or 47.
                                                                                                                                            a = 2;
                                                                                                                                        } else {
                                                                                                                                   if ((TierFront==2||TierFront==3||TierFront==4)) {
                                                                                                                                                                                   a = 0.8;
                                                                                                                                                                               } else {
                                                                                                                                                                          // A TierFront of 0, a negative number, or 5 and
                                                                                                                                                                          // above at locations 42 or 47 returns false with a
                                                                                                                                                                          // at 0, matching the tier range the sea-pressure
                                                                                                                                                                          // table accepts.
                                                                                                                                                                          _ret_ = false;
                                                                                                                                                                      }
                                                                                                                              }
                                                                 } else {
                                                            // Locations 41 and 48 give 0.8 with no tier test.
                                                            if ((location==(va_Location)41||location==(va_Location)48)) {
                                                                                                                       if ((location==(va_Location)41||location==(va_Location)48)) {
                                                                                                                                                                                      a = 0.8;
                                                                                                                                                                                  } else {
                                                                                                                                                                                 _ret_ = false;
                                                                                                                                                                             }
                                                                                                                   } else {
                                                                                                              // Every other location value, including 2 and 46,
                                                                                                              // ends here with a false result.
                                                                                                              _ret_ = false;
                                                                                                          }
                                                                 }
                                                       }
                                             }
                          }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. a and _ret_ keep whatever values they
                // had.
                _PreActionExceptionLog(ex);
            }

            // Only reporting follows from here. a is no longer changed.
            test = _ret_;
            if (test)
            {
                // The success trace runs only under Full service level with an rts present.
                if (trace)
                    _TrueLog();
            }
            else if (!test)
            {
                // A miss is traced through _FalseLog only when tracing is on.
                if (trace)
                    _FalseLog();
                test = false;
            }
            // ExitPredicate reports the final a, which is 0 on a miss.
            if (trace)
                rts.ExitPredicate(new string[] {"a"},
                    new object[] {a});
            // The returned bool is what distinguishes a real factor from the default 0.
            return test;
        }

        /// <summary>
        /// Returns sigma as a base value times f1. The base comes from the location, from isPlate,
        /// and for locations 2 and 38 also from the load-case flags. At every location the plate
        /// base is exactly 20 above the non-plate base, so the plate result always exceeds the
        /// other by 20·f1. f1 is used as given: f1 = 0 yields sigma 0 with a true result, and a
        /// negative f1 yields a negative sigma. Unlisted locations return false with sigma at 0.
        /// </summary>
        public bool Get_Stress_Alu(va_Location location, bool isPlate, bool SeaPressure, bool Slamming, double f1, out double sigma)
        {
            bool test;
            bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool trace =(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"location",
"isPlate",
"SeaPressure",
"Slamming",
"f1"},
                    new object[] {location,
isPlate,
SeaPressure,
Slamming,
f1});
            // sigma is zeroed so that a miss or an exception still leaves the out parameter
            // assigned.
            sigma = 0;
            bool _ret_ = false;
            // This table's Executed field is set before the branches, on every call.
            TableAllowableBendingStressAlu_Tablerule_Executed = true;
            try 
            {
                // Success is assumed, and only branches with no row clear it.
                _ret_ = true;
                // Location 2 splits on the load-case flags. Slamming true, or SeaPressure false,
                // selects the higher pair, 200/180. The remaining case, Slamming false with
                // SeaPressure true, selects 180/160. So both flags false still gets the higher
                // pair.
                if ((location==(va_Location)2)) {
                                                                 if ((Slamming||!SeaPressure)) {
                                                                                                   if (isPlate) {
                                                                                                                    // Worked case: location 2, Slamming true, plate, f1
                                                                                                                    // = 1.1 gives sigma = 200·1.1 = 220.
                                                                                                                    sigma = 200*f1;
                                                                                                                } else {
                                                                                                               if (!isPlate) {
                                                                                                                                 // A non-plate member under the higher load-case pair
                                                                                                                                 // gets 180·f1.
                                                                                                                                 sigma = 180*f1;
                                                                                                                             } else {
                                                                                                                        _ret_ = false;
                                                                                                                    }
                                                                                                           }
                                                               } else {
                                                          // This branch is reached only with Slamming false
                                                          // and SeaPressure true, so the condition holds and
                                                          // the lower pair, 180/160, is used.
                                                          if ((SeaPressure||!Slamming)) {
                                                                                            if (isPlate) {
                                                                                                             // For example, location 2 with SeaPressure true,
                                                                                                             // Slamming false, plate and f1 = 1 gives sigma =
                                                                                                             // 180.
                                                                                                             sigma = 180*f1;
                                                                                                         } else {
                                                                                                        if (!isPlate) {
                                                                                                                          // A non-plate member in the sea-pressure case at
                                                                                                                          // location 2 gets 160·f1.
                                                                                                                          sigma = 160*f1;
                                                                                                                      } else {
                                                                                                                 _ret_ = false;
                                                                                                             }
                                                                                                    }
                                                                        } else {
                                                                   _ret_ = false;
                                                               }
                                                      }
                              } else {
                         // Location 3 ignores both load-case flags and uses 180 for a plate and
                         // 160 otherwise.
                         if ((location==(va_Location)3)) {
                                                         if (isPlate) {
                                                                          sigma = 180*f1;
                                                                      } else {
                                                                 if (!isPlate) {
                                                                                   sigma = 160*f1;
                                                                               } else {
                                                                          _ret_ = false;
                                                                      }
                                                     }
                                   } else {
                              // Location 32 uses the same flag-free 180/160 pair as location 3.
                              if ((location==(va_Location)32)) {
                                                               if (isPlate) {
                                                                                sigma = 180*f1;
                                                                            } else {
                                                                       if (!isPlate) {
                                                                                         sigma = 160*f1;
                                                                                     } else {
                                                                                _ret_ = false;
                                                                            }
                                                           }
                                        } else {
                                   // Location 38 repeats location 2's load-case logic exactly:
                                   // Slamming true or SeaPressure false gives 200/180, and
                                   // SeaPressure true with Slamming false gives 180/160.
                                   if ((location==(va_Location)38)) {
                                                                    if ((Slamming||!SeaPressure)) {
                                                                                                      if (isPlate) {
                                                                                                                       // Location 38 with slamming and a plate gives
                                                                                                                       // 200·f1.
                                                                                                                       sigma = 200*f1;
                                                                                                                   } else {
                                                                                                                  if (!isPlate) {
                                                                                                                                    sigma = 180*f1;
                                                                                                                                } else {
                                                                                                                           _ret_ = false;
                                                                                                                       }
                                                                                                              }
                                                                  } else {
                                                             // Like the matching branch for location 2, this is
                                                             // reached only with Slamming false and SeaPressure
                                                             // true.
                                                             if ((SeaPressure||!Slamming)) {
                                                                                               if (isPlate) {
                                                                                                                sigma = 180*f1;
                                                                                                            } else {
                                                                                                           if (!isPlate) {
                                                                                                                             // A non-plate member at location 38 under sea
                                                                                                                             // pressure only gets 160·f1.
                                                                                                                             sigma = 160*f1;
                                                                                                                         } else {
                                                                                                                    _ret_ = false;
                                                                                                                }
                                                                                                       }
                                                                           } else {
                                                                      _ret_ = false;
                                                                  }
                                                         }
                                        } else {
                                   // Location 34 uses the flag-free 180/160 pair.
                                   if ((location==(va_Location)34)) {
                                                                    if (isPlate) {
                                                                                     sigma = 180*f1;
                                                                                 } else {
                                                                            if (!isPlate) {
                                                                                              sigma = 160*f1;
                                                                                          } else {
                                                                                     _ret_ = false;
                                                                                 }
                                                                }
                                             } else {
                                        // Location 45 has the lowest bases in this table: 160 for
                                        // a plate and 140 otherwise. With f1 = 1.25 that gives 200
                                        // and 175.
                                        if ((location==(va_Location)45)) {
                                                                         if (isPlate) {
                                                                                          sigma = 160*f1;
                                                                                      } else {
                                                                                 if (!isPlate) {
                                                                                                   sigma = 140*f1;
                                                                                               } else {
                                                                                          _ret_ = false;
                                                                                      }
                                                                     }
                                                  } else {
                                             // Location 36 uses the flag-free 180/160 pair.
                                             if ((location==(va_Location)36)) {
                                                                              if (isPlate) {
                                                                                               sigma = 180*f1;
                                                                                           } else {
                                                                                      if (!isPlate) {
                                                                                                        sigma = 160*f1;
                                                                                                    } else {
                                                                                               _ret_ = false;
                                                                                           }
                                                                          }
                                                       } else {
                                                  // Location 30 has the highest bases: 220 for a plate
                                                  // and 200 otherwise, regardless of the load-case
                                                  // flags.
                                                  if ((location==(va_Location)30)) {
                                                                                   if (isPlate) {
                                                                                                    sigma = 220*f1;
                                                                                                } else {
                                                                                           if (!isPlate) {
                                                                                                             sigma = 200*f1;
                                                                                                         } else {
                                                                                                    _ret_ = false;
                                                                                                }
                                                                                       }
                                                            } else {
                                                       // Location 29 uses the flag-free 180/160 pair.
                                                       if ((location==(va_Location)29)) {
                                                                                        if (isPlate) {
                                                                                                         sigma = 180*f1;
                                                                                                     } else {
                                                                                                if (!isPlate) {
                                                                                                                  sigma = 160*f1;
                                                                                                              } else {
                                                                                                         _ret_ = false;
                                                                                                     }
                                                                                            }
                                                                 } else {
                                                            // Any location other than 2, 3, 29, 30, 32, 34, 36,
                                                            // 38 and 45 returns false with sigma at 0.
                                                            _ret_ = false;
                                                        }
                                                   }
                                             }
                                        }
                                   }
                              }
                         }
                    }
                }
            }
            catch (Exception ex)
            {
                // As elsewhere, the exception is logged and swallowed, and sigma and _ret_ keep
                // their current values.
                _PreActionExceptionLog(ex);
            }

            // The outcome is copied for reporting. sigma is final from here.
            test = _ret_;
            if (test)
            {
                // The success trace runs only when tracing is enabled.
                if (trace)
                    _TrueLog();
            }
            else if (!test)
            {
                // The failure trace is gated the same way.
                if (trace)
                    _FalseLog();
                test = false;
            }
            // ExitPredicate reports sigma, which is 0 when no row matched.
            if (trace)
                rts.ExitPredicate(new string[] {"sigma"},
                    new object[] {sigma});
            // Callers should use sigma only when this returns true.
            return test;
        }
        /// <summary>
        /// Returns two coupled values, t_0 and k, for a location, always assigned together in each
        /// matching branch. The locations fall into three explicit groups and a catch-all. The
        /// catch-all gives location 56 its own pair and gives most other unnamed values t_0 = 3
        /// with k = 0. Both outputs are 0 and the result is false when no branch supplies a pair.
        /// </summary>
        public bool Get_MinThickness_Alu(va_Location location, out double t_0, out double k)
        {
            bool test;
            bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool trace =(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"location"},
                    new object[] {location});
            // Both out parameters are zeroed together before anything can throw, so every exit
            // path, including a miss, leaves them assigned.
            t_0 = 0;
            k = 0;
            bool _ret_ = false;
            // This table's Executed field is set on entry, whether or not a pair is found.
            TableValues_T0_K_Alu_Tablerule_Executed = true;
            try 
            {
                // Success is assumed, and only the branches that find no pair clear it.
                _ret_ = true;
                // First group: locations 2, 4, 51, 50 and 49. The switch below sets the pair for
                // each member.
                if ((location==(va_Location)2||location==(va_Location)4||location==(va_Location)50||location==(va_Location)51||location==(va_Location)49)) {
                                                                                                     switch (location) {
                                     // Locations 2, 4 and 51 share t_0 = 4 and k = 0.03.
                                     case (va_Location)2:case (va_Location)4:case (va_Location)51:
                                          t_0 = 4;
                                          k = 0.03;
                                          break;
                                      // Location 50 gets the smaller pair, 3.5 and 0.02.
                                      case (va_Location)50:
                                          t_0 = 3.5;
                                          k = 0.02;
                                          break;
                                      // Location 49 gets the largest pair in the table, t_0 = 10
                                      // and k = 0.1.
                                      case (va_Location)49:
                                          t_0 = 10;
                                          k = 0.1;
                                          break;
                                      default:
                                          _ret_ = false;
                                          break;
                                  }
                } else {
                           // Second group: locations 54, 23, 24, 55, 52 and 53, each tested in
                           // turn for its own pair.
                           if ((location==(va_Location)54||location==(va_Location)23||location==(va_Location)24||location==(va_Location)55||location==(va_Location)52||location==(va_Location)53)) {
                                                                                                                                                                                                         if (location==(va_Location)52) {
                                                                                                                                                                                                                                            // Location 52 gets t_0 = 3 and k = 0.03, the same
                                                                                                                                                                                                                                            // pair as location 54.
                                                                                                                                                                                                                                            t_0 = 3;
                                                                                                                                                                                                                                            k = 0.03;
                                                                                                                                                                                                                                        } else {
                                                                                                                                                                                                                                   if (location==(va_Location)53) {
                                                                                                                                                                                                                                                                      // Location 53 gets 2.5 and 0.02.
                                                                                                                                                                                                                                                                      t_0 = 2.5;
                                                                                                                                                                                                                                                                      k = 0.02;
                                                                                                                                                                                                                                                                  } else {
                                                                                                                                                                                                                                                             if (location==(va_Location)54) {
                                                                                                                                                                                                                                                                                                t_0 = 3;
                                                                                                                                                                                                                                                                                                k = 0.03;
                                                                                                                                                                                                                                                                                            } else {
                                                                                                                                                                                                                                                                                       if (location==(va_Location)23) {
                                                                                                                                                                                                                                                                                                                          // Location 23 gets 4 and 0.03, the same pair as
                                                                                                                                                                                                                                                                                                                          // locations 2, 4 and 51 in the first group.
                                                                                                                                                                                                                                                                                                                          t_0 = 4;
                                                                                                                                                                                                                                                                                                                          k = 0.03;
                                                                                                                                                                                                                                                                                                                      } else {
                                                                                                                                                                                                                                                                                                                 if (location==(va_Location)24) {
                                                                                                                                                                                                                                                                                                                                                    // Location 24 gets 2 and 0.02.
                                                                                                                                                                                                                                                                                                                                                    t_0 = 2;
                                                                                                                                                                                                                                                                                                                                                    k = 0.02;
                                                                                                                                                                                                                                                                                                                                                } else {
                                                                                                                                                                                                                                                                                                                                           if (location==(va_Location)23) {
                                                                                                                                                                                                                                                                                                                                                                              t_0 = 4;
                                                                                                                                                                                                                                                                                                                                                                              k = 0.03;
                                                                                                                                                                                                                                                                                                                                                                          } else {
                                                                                                                                                                                                                                                                                                                                                                     if (location==(va_Location)55) {
                                                                                                                                                                                                                                                                                                                                                                                                        // Location 55 gets the smallest pair in the table,
                                                                                                                                                                                                                                                                                                                                                                                                        // t_0 = 1 and k = 0.01.
                                                                                                                                                                                                                                                                                                                                                                                                        t_0 = 1;
                                                                                                                                                                                                                                                                                                                                                                                                        k = 0.01;
                                                                                                                                                                                                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                                                                                                                                                                                               _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                           }
                                                                                                                                                                                                                                                                                                                                                                                 }
                                                                                                                                                                                                                                                                                                                     }
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                }
                                                                                                                             }
                                                                                                         }
                                } else {
                           // Third group: locations 29, 30, 47, 45 and 34. All except 45 share t_0
                           // = 3 and differ only in k.
                           if ((location==(va_Location)29||location==(va_Location)30||location==(va_Location)47||location==(va_Location)45||location==(va_Location)34)) {
                                                                                                                                                                       if (location==(va_Location)34) {
                                                                                                                                                                                                          // Location 34 gets 3 and 0.03.
                                                                                                                                                                                                          t_0 = 3;
                                                                                                                                                                                                          k = 0.03;
                                                                                                                                                                                                      } else {
                                                                                                                                                                                                 if (location==(va_Location)29) {
                                                                                                                                                                                                                                    // Location 29 also gets 3 and 0.03.
                                                                                                                                                                                                                                    t_0 = 3;
                                                                                                                                                                                                                                    k = 0.03;
                                                                                                                                                                                                                                } else {
                                                                                                                                                                                                                           if (location==(va_Location)30) {
                                                                                                                                                                                                                                                              // Location 30 keeps t_0 = 3 with a lower k of 0.02.
                                                                                                                                                                                                                                                              t_0 = 3;
                                                                                                                                                                                                                                                              k = 0.02;
                                                                                                                                                                                                                                                          } else {
                                                                                                                                                                                                                                                     if (location==(va_Location)47) {
                                                                                                                                                                                                                                                                                        // Location 47 keeps t_0 = 3 with k = 0.01.
                                                                                                                                                                                                                                                                                        t_0 = 3;
                                                                                                                                                                                                                                                                                        k = 0.01;
                                                                                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                                                                               if (location==(va_Location)45) {
                                                                                                                                                                                                                                                                                                                  // Location 45 gets 2.5 and 0.01.
                                                                                                                                                                                                                                                                                                                  t_0 = 2.5;
                                                                                                                                                                                                                                                                                                                  k = 0.01;
                                                                                                                                                                                                                                                                                                              } else {
                                                                                                                                                                                                                                                                                                         _ret_ = false;
                                                                                                                                                                                                                                                                                                     }
                                                                                                                                                                                                                                                                           }
                                                                                                                                                                                                                                               }
                                                                                                                                                                                               }
                                                                                                                                                                       }
                                                                                                                  } else {
                                                                                             // Catch-all: reached by any location outside the
                                                                                             // three groups. It accepts only values absent from
                                                                                             // this list of 18. Locations 42 and 36 are on the
                                                                                             // list but in no earlier group, so they fall through
                                                                                             // to the false leaf at the end.
                                                                                             if ((location!=(va_Location)29&&location!=(va_Location)30&&location!=(va_Location)45&&location!=(va_Location)2&&location!=(va_Location)4&&location!=(va_Location)50&&location!=(va_Location)51&&location!=(va_Location)23&&location!=(va_Location)24&&location!=(va_Location)55&&location!=(va_Location)42&&location!=(va_Location)49&&location!=(va_Location)52&&location!=(va_Location)53&&location!=(va_Location)54&&location!=(va_Location)36&&location!=(va_Location)34&&location!=(va_Location)47)) {
                                                                                                                                                                                                                                                                                                                                                              if (location==(va_Location)56) {
                                                                                                                                                                                                                                                                                                                                                                                                 // Location 56 gets t_0 = 3 and k = 0.08.
                                                                                                                                                                                                                                                                                                                                                                                                 t_0 = 3;
                                                                                                                                                                                                                                                                                                                                                                                                 k = 0.08;
                                                                                                                                                                                                                                                                                                                                                                                             } else {
                                                                                                                                                                                                                                                                                                                                                                                        // This second list repeats the first and adds
                                                                                                                                                                                                                                                                                                                                                                                        // location 1, so location 1 fails here. Every other
                                                                                                                                                                                                                                                                                                                                                                                        // remaining value gets t_0 = 3 and k = 0 with a true
                                                                                                                                                                                                                                                                                                                                                                                        // result. For example, location 3 is on neither list
                                                                                                                                                                                                                                                                                                                                                                                        // and is not 56, so it returns 3, 0 and true.
                                                                                                                                                                                                                                                                                                                                                                                        if ((location!=(va_Location)29&&location!=(va_Location)30&&location!=(va_Location)45&&location!=(va_Location)1&&location!=(va_Location)2&&location!=(va_Location)4&&location!=(va_Location)50&&location!=(va_Location)51&&location!=(va_Location)23&&location!=(va_Location)24&&location!=(va_Location)23&&location!=(va_Location)55&&location!=(va_Location)42&&location!=(va_Location)49&&location!=(va_Location)52&&location!=(va_Location)53&&location!=(va_Location)54&&location!=(va_Location)36&&location!=(va_Location)34&&location!=(va_Location)47)) {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                             t_0 = 3;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                             k = 0;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                         } else {
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    // Location 1 ends here, with both outputs at 0 and a
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    // false result.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                    _ret_ = false;
                                                                                                                                                                                                                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                                             } else {
                                                                                                                                                                                                                                                                                                        // Locations 42 and 36 end here, with t_0 and k at 0
                                                                                                                                                                                                                                                                                                        // and a false result.
                                                                                                                                                                                                                                                                                                        _ret_ = false;
                                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                 }
                                        }
                                   }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. t_0, k and _ret_ keep the values they
                // had when it occurred.
                _PreActionExceptionLog(ex);
            }

            // Both outputs are final from here. Only reporting and the return remain.
            test = _ret_;
            if (test)
            {
                // The success trace runs only under Full service level with rts present.
                if (trace)
                    _TrueLog();
            }
            else if (!test)
            {
                // A miss is logged through _FalseLog only when tracing.
                if (trace)
                    _FalseLog();
                test = false;
            }
            // ExitPredicate gets both out values, paired by position with their names.
            if (trace)
                rts.ExitPredicate(new string[] {"t_0",
"k"},
                    new object[] {t_0,
k});
            // A true result means t_0 and k came from a row. Note that k can legitimately be 0 in
            // the catch-all, so a zero k alone does not mean a miss.
            return test;
        }
    }
}
