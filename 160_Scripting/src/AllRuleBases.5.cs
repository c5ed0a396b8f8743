namespace Scripting
{
    using System;
    using System.Reflection;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.ShipRules.RuleServiceLibrary;

    // Table rules of the scripted rule bases
    public partial class AllRuleBases
    {
        /// <summary>
        /// Looks up kp for load cases 4 and 5 from five bands of fxl over [0, 1]. Any other load
        /// case, or an fxl outside [0, 1] or NaN, returns false with kp left at 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
        private bool kp_FSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
        {
            // The result starts false, but the try block sets it to true before any test. The out
            // value is zeroed first, so kp is defined on every return path, including after a
            // caught exception.
            bool kp_FSM_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "fxl", "fT", "fyb" }, new object [] { LC, fxl, fT, fyb }); }


            // Pre Action Code $FrameId:129a3c4e-6a6e-44d6-a745-1fbe0a28f77d$
            kp = 0.0;
            // End Pre Action Code $FrameId:129a3c4e-6a6e-44d6-a745-1fbe0a28f77d$

            Kp_FSM_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                kp_FSM_OK_result = true;

                // The bands share their end points, and the first matching branch wins. So an fxl
                // that lies exactly on a boundary takes the band above it in this chain. Example:
                // with fT = 1, fxl = 0.25 ends the first band and starts the second, and it is
                // evaluated in the first.
                if (0 <= fxl && fxl <= 0.35 - 0.1 * fT)
                {
                    if (LC == 4 || LC == 5)
                    {
                        // The band ends move with fT. With fT = 1 the bands are [0, 0.25], [0.25,
                        // 0.3], [0.3, 0.75], [0.75, 0.8] and [0.8, 1]. The value at fxl = 0 is
                        // -0.75 - 0.25*fyb, so fyb = 1 gives -1.0.
                        InterpolateValue_OK(0.0, 0.35 - 0.1 * fT, -0.75 - 0.25 * fyb, -1.0, fxl, out kp);
                    }
                    else
                    {
                        // The load case is checked inside each band rather than once at the top,
                        // so every band needs its own rejection branch.
                        kp_FSM_OK_result = false;
                    }
                }
                else if (0.35 - 0.1 * fT <= fxl && fxl <= 0.5 - 0.2 * fT)
                {
                    if (LC == 4 || LC == 5)
                    {
                        InterpolateValue_OK(0.35 - 0.1 * fT, 0.5 - 0.2 * fT, -1.0, 1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_FSM_OK_result = false;
                    }
                }
                else if (0.5 - 0.2 * fT <= fxl && fxl <= 0.75)
                {
                    if (LC == 4 || LC == 5)
                    {
                        // This is the plateau between 0.5 - 0.2*fT and 0.75. Here kp is fixed at
                        // 1.0 and does not depend on fyb.
                        kp = 1.0;
                    }
                    else
                    {
                        kp_FSM_OK_result = false;
                    }
                }
                else if (0.75 <= fxl && fxl <= 0.8)
                {
                    if (LC == 4 || LC == 5)
                    {
                        InterpolateValue_OK(0.75, 0.8, 1.0, -1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_FSM_OK_result = false;
                    }
                }
                else if (0.8 <= fxl && fxl <= 1.0)
                {
                    if (LC == 4 || LC == 5)
                    {
                        // The far end reuses the fxl = 0 value -0.75 - 0.25*fyb, so both ends of
                        // the hull take the same value.
                        InterpolateValue_OK(0.8, 1.0, -1.0, -0.75 - 0.25 * fyb, fxl, out kp);
                    }
                    else
                    {
                        kp_FSM_OK_result = false;
                    }
                }
                else
                {
                    // An fxl below 0, above 1 or NaN fails every comparison and lands here.
                    kp_FSM_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            // The true/false logging runs after the try block, so it also reflects a result left
            // by an exception caught above.
            if (kp_FSM_OK_result == true)
            {
                // Post Action Code $FrameId:2a171d3d-4891-4afb-9921-95fbbb366f16$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:2a171d3d-4891-4afb-9921-95fbbb366f16$

            }
            else if (kp_FSM_OK_result == false)
            {
                // Post Action Code $FrameId:ac5e7284-ecb1-443f-909e-2b2ab2698289$
                if ( log ) { _FalseLog(); }
                kp_FSM_OK_result = false;
                // End Post Action Code $FrameId:ac5e7284-ecb1-443f-909e-2b2ab2698289$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "kp" }, new object [] { kp }); }

            return kp_FSM_OK_result;
        }
#endif

        /// <summary>
        /// Looks up kp for load cases 2 and 3 only. The band layout is the same as in kp_FSM_OK,
        /// but the boundaries and end values differ and the last band is a flat -1.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
        private bool kp_HSA_OK(int LC, double fxl, double fT, double fyb, out double kp)
        {
            // Same pattern as kp_FSM_OK. kp is 0 whenever false is returned for a load case or fxl
            // that is not covered.
            bool kp_HSA_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "fxl", "fT", "fyb" }, new object [] { LC, fxl, fT, fyb }); }


            // Pre Action Code $FrameId:2b14912c-b735-433b-8604-840faf1a6020$
            kp = 0.0;
            // End Pre Action Code $FrameId:2b14912c-b735-433b-8604-840faf1a6020$

            Kp_HSA_OK_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                kp_HSA_OK_result = true;

                // The first upper bound is 0.3 - 0.1*fT, not 0.35 as in kp_FSM_OK. With fT = 1 the
                // bands are [0, 0.2], [0.2, 0.3], [0.3, 0.6], [0.6, 0.7] and [0.7, 1]. On a shared
                // boundary the earlier band wins.
                if (0 <= fxl && fxl <= 0.3 - 0.1 * fT)
                {
                    if (LC == 2 || LC == 3)
                    {
                        // The start value 1.5 - fT - 0.5*fyb can be above 1. For example, fT = 0
                        // and fyb = 0 give 1.5. This method has no clamp, unlike kp_OSA_OK.
                        InterpolateValue_OK(0.0, 0.3 - 0.1 * fT, 1.5 - fT - 0.5 * fyb, -1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_HSA_OK_result = false;
                    }
                }
                else if (0.3 - 0.1 * fT <= fxl && fxl <= 0.5 - 0.2 * fT)
                {
                    if (LC == 2 || LC == 3)
                    {
                        InterpolateValue_OK(0.3 - 0.1 * fT, 0.5 - 0.2 * fT, -1.0, 1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_HSA_OK_result = false;
                    }
                }
                else if (0.5 - 0.2 * fT <= fxl && fxl <= 0.8 - 0.2 * fT)
                {
                    if (LC == 2 || LC == 3)
                    {
                        kp = 1.0;
                    }
                    else
                    {
                        kp_HSA_OK_result = false;
                    }
                }
                else if (0.8 - 0.2 * fT <= fxl && fxl <= 0.9 - 0.2 * fT)
                {
                    if (LC == 2 || LC == 3)
                    {
                        InterpolateValue_OK(0.8 - 0.2 * fT, 0.9 - 0.2 * fT, 1.0, -1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_HSA_OK_result = false;
                    }
                }
                else if (0.9 - 0.2 * fT <= fxl && fxl <= 1.0)
                {
                    if (LC == 2 || LC == 3)
                    {
                        // From 0.9 - 0.2*fT to the end of the hull kp stays at -1 with no
                        // interpolation, so the value at fxl = 1 does not return to the start
                        // value.
                        kp = -1.0;
                    }
                    else
                    {
                        kp_HSA_OK_result = false;
                    }
                }
                else
                {
                    kp_HSA_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            if (kp_HSA_OK_result == true)
            {
                // Post Action Code $FrameId:980399fd-c6db-4c08-8aaf-042a2a451a04$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:980399fd-c6db-4c08-8aaf-042a2a451a04$

            }
            else if (kp_HSA_OK_result == false)
            {
                // Post Action Code $FrameId:dc0d6e1c-71ee-4505-afc8-6d1d3fd24651$
                if ( log ) { _FalseLog(); }
                kp_HSA_OK_result = false;
                // End Post Action Code $FrameId:dc0d6e1c-71ee-4505-afc8-6d1d3fd24651$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "kp" }, new object [] { kp }); }

            return kp_HSA_OK_result;
        }
#endif

        /// <summary>
        /// This method is public, unlike the other kp lookups, and covers load cases 0 and 1. The
        /// rise from -1 to 1 happens over a narrow band only 0.05 wide, for any fT.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
        public bool kp_HSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
        {
            // Same pattern as the other lookups. Load cases other than 0 and 1 return false with
            // kp = 0.
            bool kp_HSM_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "fxl", "fT", "fyb" }, new object [] { LC, fxl, fT, fyb }); }


            // Pre Action Code $FrameId:a4dd3668-4a30-42ec-bdaa-5e3ff11c82e0$
            kp = 0.0;
            // End Pre Action Code $FrameId:a4dd3668-4a30-42ec-bdaa-5e3ff11c82e0$

            Kp_HSM_OK_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                kp_HSM_OK_result = true;

                // With fT = 1 the bands are [0, 0.2], [0.2, 0.25], [0.25, 0.6], [0.6, 0.7] and
                // [0.7, 1]. Boundary values go to the earlier band.
                if (0 <= fxl && fxl <= 0.3 - 0.1 * fT)
                {
                    if (LC == 0 || LC == 1)
                    {
                        // The start value -0.25*fT*(1 + fyb) is 0 when fT = 0. With fT = 1 and fyb
                        // = 1 it is -0.5.
                        InterpolateValue_OK(0.0, 0.3 - 0.1 * fT, -0.25 * fT * (1 + fyb), -1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_HSM_OK_result = false;
                    }
                }
                else if (0.3 - 0.1 * fT <= fxl && fxl <= 0.35 - 0.1 * fT)
                {
                    if (LC == 0 || LC == 1)
                    {
                        InterpolateValue_OK(0.3 - 0.1 * fT, 0.35 - 0.1 * fT, -1.0, 1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_HSM_OK_result = false;
                    }
                }
                else if (0.35 - 0.1 * fT <= fxl && fxl <= 0.8 - 0.2 * fT)
                {
                    if (LC == 0 || LC == 1)
                    {
                        kp = 1.0;
                    }
                    else
                    {
                        kp_HSM_OK_result = false;
                    }
                }
                else if (0.8 - 0.2 * fT <= fxl && fxl <= 0.9 - 0.2 * fT)
                {
                    if (LC == 0 || LC == 1)
                    {
                        InterpolateValue_OK(0.8 - 0.2 * fT, 0.9 - 0.2 * fT, 1.0, -1.0, fxl, out kp);
                    }
                    else
                    {
                        kp_HSM_OK_result = false;
                    }
                }
                else if (0.9 - 0.2 * fT <= fxl && fxl <= 1.0)
                {
                    if (LC == 0 || LC == 1)
                    {
                        kp = -1.0;
                    }
                    else
                    {
                        kp_HSM_OK_result = false;
                    }
                }
                else
                {
                    kp_HSM_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            if (kp_HSM_OK_result == true)
            {
                // Post Action Code $FrameId:3f05b82b-2419-47fe-8bc1-7f72a9cd9ca7$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:3f05b82b-2419-47fe-8bc1-7f72a9cd9ca7$

            }
            else if (kp_HSM_OK_result == false)
            {
                // Post Action Code $FrameId:b64c91b8-0045-47c2-89e4-528f7e3a098f$
                if ( log ) { _FalseLog(); }
                kp_HSM_OK_result = false;
                // End Post Action Code $FrameId:b64c91b8-0045-47c2-89e4-528f7e3a098f$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "kp" }, new object [] { kp }); }

            return kp_HSM_OK_result;
        }
#endif

        /// <summary>
        /// Looks up kp for load cases 18 to 21. The side of the hull, by the sign of y, decides
        /// which formula set each load-case pair takes. The result is always clamped to [-1, 1]. A
        /// NaN y, an fxl outside [0, 1] or another load case returns false.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
        private bool kp_OSA_OK(int LC, double y, double fxl, double fT, double fyb, out double kp)
        {
            bool kp_OSA_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "y", "fxl", "fT", "fyb" }, new object [] { LC, y, fxl, fT, fyb }); }


            // Pre Action Code $FrameId:78a07590-c9b7-49e2-9944-428a385d5289$
            kp = 0.0;
            // End Pre Action Code $FrameId:78a07590-c9b7-49e2-9944-428a385d5289$

            Kp_OSA_OK_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                kp_OSA_OK_result = true;

                // y = 0 is counted as the y >= 0 side.
                if (y >= 0)
                {
                    if (0 <= fxl && fxl <= 0.1)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            // The end value fT - 0.25 + (1.25 - fT)*fyb is 1.0 when fyb = 1,
                            // whatever fT is. When fyb = 0 it is fT - 0.25.
                            InterpolateValue_OK(0, 0.1, 0.75 - 0.5 * fyb, fT - 0.25 + (1.25 - fT) * fyb, fxl, out kp);
                            // The Max/Min pair clamps kp into [-1, 1] after every branch. The
                            // fyb-weighted end values can pass ±1, for example 1 + (2.7*fT -
                            // 3.2)*fyb with fT = 2 and fyb = 1 gives 3.2.
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            // Load cases 20 and 21 start at 0.75 regardless of fyb. Load cases 18
                            // and 19 start at 0.75 - 0.5*fyb.
                            InterpolateValue_OK(0, 0.1, 0.75, fT - 0.25 + (0.35 * fT - 0.47) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.1 <= fxl && fxl <= 0.35)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.1, 0.35, fT - 0.25 + (1.25 - fT) * fyb, 1, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            // The end values at each band boundary are written out again in the
                            // next band. Changing one formula means changing its copy in the
                            // adjacent band, or kp will jump at that fxl.
                            InterpolateValue_OK(0.1, 0.35, fT - 0.25 + (0.35 * fT - 0.47) * fyb, 1 + (2.7 * fT - 3.2) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.35 <= fxl && fxl <= 0.4)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.35, 0.4, 1, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0.35, 0.4, 1 + (2.7 * fT - 3.2) * fyb, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.4 <= fxl && fxl <= 0.55)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.4, 0.55, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, 1.5 - fT + (fT - 1.07) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0.4, 0.55, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, 1.5 - fT + (2.7 * fT - 3.2) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.55 <= fxl && fxl <= 0.85)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.55, 0.85, 1.5 - fT + (fT - 1.07) * fyb, 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0.55, 0.85, 1.5 - fT + (2.7 * fT - 3.2) * fyb, 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.85 <= fxl && fxl <= 1.0)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            // From fxl = 0.85 to 1.0 kp is constant and equals the end value of
                            // the band before it, so kp is continuous at 0.85.
                            kp = 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb;
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            kp = 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb;
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else
                    {
                        kp_OSA_OK_result = false;
                    }
                }
                else if (y < 0)
                {
                    // On the y < 0 side the formula sets are swapped. Load cases 18 and 19 here
                    // use what 20 and 21 use at y >= 0, and the reverse. A change to one side
                    // needs the mirrored change on the other.
                    if (0 <= fxl && fxl <= 0.1)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0, 0.1, 0.75, fT - 0.25 + (0.35 * fT - 0.47) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0, 0.1, 0.75 - 0.5 * fyb, fT - 0.25 + (1.25 - fT) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.1 <= fxl && fxl <= 0.35)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.1, 0.35, fT - 0.25 + (0.35 * fT - 0.47) * fyb, 1 + (2.7 * fT - 3.2) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0.1, 0.35, fT - 0.25 + (1.25 - fT) * fyb, 1, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.35 <= fxl && fxl <= 0.4)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.35, 0.4, 1 + (2.7 * fT - 3.2) * fyb, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0.35, 0.4, 1, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.4 <= fxl && fxl <= 0.55)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.4, 0.55, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, 1.5 - fT + (2.7 * fT - 3.2) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0.4, 0.55, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, 1.5 - fT + (fT - 1.07) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.55 <= fxl && fxl <= 0.85)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            InterpolateValue_OK(0.55, 0.85, 1.5 - fT + (2.7 * fT - 3.2) * fyb, 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            InterpolateValue_OK(0.55, 0.85, 1.5 - fT + (fT - 1.07) * fyb, 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb, fxl, out kp);
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else if (0.85 <= fxl && fxl <= 1.0)
                    {
                        if (LC == 18 || LC == 19)
                        {
                            kp = 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb;
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else if (LC == 20 || LC == 21)
                        {
                            kp = 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb;
                            kp = Math.Max(kp, -1);
                            kp = Math.Min(kp, 1);
                        }
                        else
                        {
                            kp_OSA_OK_result = false;
                        }
                    }
                    else
                    {
                        kp_OSA_OK_result = false;
                    }
                }
                else
                {
                    // Reached only when y is NaN, since y >= 0 and y < 0 together cover every
                    // other value.
                    kp_OSA_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            if (kp_OSA_OK_result == true)
            {
                // Post Action Code $FrameId:841f190f-9cfd-46da-9397-d7899d17b47b$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:841f190f-9cfd-46da-9397-d7899d17b47b$

            }
            else if (kp_OSA_OK_result == false)
            {
                // Post Action Code $FrameId:dbe90468-c489-4c6a-ac50-e8650b4231b0$
                if ( log ) { _FalseLog(); }
                kp_OSA_OK_result = false;
                // End Post Action Code $FrameId:dbe90468-c489-4c6a-ac50-e8650b4231b0$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "kp" }, new object [] { kp }); }

            return kp_OSA_OK_result;
        }
#endif

        /// <summary>
        /// Looks up kp for load cases 14 to 17. As in kp_OSA_OK, the sign of y swaps which pair
        /// gets which formulas. Unlike kp_OSA_OK, the result is not clamped, so values outside [-1,
        /// 1] pass through.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
        private bool kp_OST_OK(int LC, double y, double fxl, double fT, double fyb, out double kp)
        {
            bool kp_OST_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "y", "fxl", "fT", "fyb" }, new object [] { LC, y, fxl, fT, fyb }); }


            // Pre Action Code $FrameId:da7e0939-fb22-4b16-9a55-5f1493bc363f$
            kp = 0.0;
            // End Pre Action Code $FrameId:da7e0939-fb22-4b16-9a55-5f1493bc363f$

            Kp_OST_OK_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                kp_OST_OK_result = true;

                // y = 0 takes the y >= 0 branch.
                if (y >= 0)
                {
                    if (0 <= fxl && fxl <= 0.2)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            // At y >= 0, load cases 14 and 15 are flat at 1 up to fxl = 0.2. On
                            // the y < 0 side, 16 and 17 take this flat value instead.
                            kp = 1;
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            InterpolateValue_OK(0, 0.2, 1, 1 + (0.75 - 1.5 * fT) * fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.2 <= fxl && fxl <= 0.4)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0.2, 0.4, 1, -1, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            // The end value -1 + (1.75 - 0.5*fT)*fyb is reused as the flat value
                            // in the next band and as the start of the band after that. Keep the
                            // three copies equal.
                            InterpolateValue_OK(0.2, 0.4, 1 + (0.75 - 1.5 * fT) * fyb, -1 + (1.75 - 0.5 * fT) * fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.4 <= fxl && fxl <= 0.5)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            kp = -1;
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            kp = -1 + (1.75 - 0.5 * fT) * fyb;
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.5 <= fxl && fxl <= 0.7)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0.5, 0.7, -1, -0.1 + (1.6 * fT - 1.5) * fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            InterpolateValue_OK(0.5, 0.7, -1 + (1.75 - 0.5 * fT) * fyb, -0.1 + (0.25 - 0.3 * fT) * fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.7 <= fxl && fxl <= 0.9)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            // The end value 0.8 + 0.2*fyb reaches 1.0 when fyb = 1. The next band
                            // then runs down to -1 + fyb, which is 0 for fyb = 1.
                            InterpolateValue_OK(0.7, 0.9, -0.1 + (1.6 * fT - 1.5) * fyb, 0.8 + 0.2 * fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            InterpolateValue_OK(0.7, 0.9, -0.1 + (0.25 - 0.3 * fT) * fyb, 0.8 - (0.9 * fT + 0.85) * fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.9 <= fxl && fxl <= 1.0)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0.9, 1, 0.8 + 0.2 * fyb, -1 + fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            // With fT = 1 and fyb = 1 this band runs from 0.8 - 1.75 = -0.95 to -1
                            // + 0 = -1.
                            InterpolateValue_OK(0.9, 1, 0.8 - (0.9 * fT + 0.85) * fyb, -1 + (0.5 - 0.5 * fT) * fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else
                    {
                        kp_OST_OK_result = false;
                    }
                }
                else if (y < 0)
                {
                    // Mirror of the y >= 0 table with the load-case pairs swapped. Each formula
                    // here must stay equal to its counterpart above.
                    if (0 <= fxl && fxl <= 0.2)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0, 0.2, 1, 1 + (0.75 - 1.5 * fT) * fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            kp = 1;
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.2 <= fxl && fxl <= 0.4)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0.2, 0.4, 1 + (0.75 - 1.5 * fT) * fyb, -1 + (1.75 - 0.5 * fT) * fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            InterpolateValue_OK(0.2, 0.4, 1, -1, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.4 <= fxl && fxl <= 0.5)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            kp = -1 + (1.75 - 0.5 * fT) * fyb;
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            kp = -1;
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.5 <= fxl && fxl <= 0.7)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0.5, 0.7, -1 + (1.75 - 0.5 * fT) * fyb, -0.1 + (0.25 - 0.3 * fT) * fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            InterpolateValue_OK(0.5, 0.7, -1, -0.1 + (1.6 * fT - 1.5) * fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.7 <= fxl && fxl <= 0.9)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0.7, 0.9, -0.1 + (0.25 - 0.3 * fT) * fyb, 0.8 - (0.9 * fT + 0.85) * fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            InterpolateValue_OK(0.7, 0.9, -0.1 + (1.6 * fT - 1.5) * fyb, 0.8 + 0.2 * fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else if (0.9 <= fxl && fxl <= 1.0)
                    {
                        if (LC == 14 || LC == 15)
                        {
                            InterpolateValue_OK(0.9, 1, 0.8 - (0.9 * fT + 0.85) * fyb, -1 + (0.5 - 0.5 * fT) * fyb, fxl, out kp);
                        }
                        else if (LC == 16 || LC == 17)
                        {
                            InterpolateValue_OK(0.9, 1, 0.8 + 0.2 * fyb, -1 + fyb, fxl, out kp);
                        }
                        else
                        {
                            kp_OST_OK_result = false;
                        }
                    }
                    else
                    {
                        kp_OST_OK_result = false;
                    }
                }
                else
                {
                    // Reached only for a NaN y.
                    kp_OST_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            if (kp_OST_OK_result == true)
            {
                // Post Action Code $FrameId:391a76f5-29ea-4514-a5e1-8f61e852206a$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:391a76f5-29ea-4514-a5e1-8f61e852206a$

            }
            else if (kp_OST_OK_result == false)
            {
                // Post Action Code $FrameId:4f0a099e-2b50-42e8-9137-0263a4aa3484$
                if ( log ) { _FalseLog(); }
                kp_OST_OK_result = false;
                // End Post Action Code $FrameId:4f0a099e-2b50-42e8-9137-0263a4aa3484$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "kp" }, new object [] { kp }); }

            return kp_OST_OK_result;
        }
#endif

        /// <summary>
        /// Water pressure for load cases 10 to 13, chosen by the height z against TLC. At or below
        /// TLC the result is the larger of ±PBSP and the hydrostatic term. Between TLC and hW + TLC
        /// the result is PWWL less the hydrostatic term. Above that it is 0. Any other load case
        /// returns false with pW = 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        public bool pW_BSP_OK(int LC, double z, double TLC, double hW, double PBSP, double rho, double g, double PWWL, out double pW)
        {
            // pW is zeroed before evaluation, so a false result always comes with pW = 0.
            bool pW_BSP_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "z", "TLC", "hW", "PBSP", "rho", "g", "PWWL" }, new object [] { LC, z, TLC, hW, PBSP, rho, g, PWWL }); }


            // Pre Action Code $FrameId:1b4a05b6-600d-4c49-9763-cd58e6d6eca0$
            pW = 0.0;
            // End Pre Action Code $FrameId:1b4a05b6-600d-4c49-9763-cd58e6d6eca0$

            PW_BSP_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                pW_BSP_OK_result = true;

                // Load cases 10 and 12 have identical formulas, and so do 11 and 13. Each is kept
                // as its own branch.
                if (LC == 10)
                {
                    if (z <= TLC)
                    {
                        // For z <= TLC the term rho*g*(z - TLC) is zero or negative, so PBSP acts
                        // as a floor. Example: rho = 1.025, g = 9.81 and z = TLC - 2 give about
                        // -20.1. The result is PBSP if PBSP is larger than that.
                        pW = Math.Max(PBSP, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        // At z = hW + TLC the result is PWWL - rho*g*hW. This reaches 0 at the top
                        // of the band only if PWWL equals rho*g*hW, and nothing here enforces
                        // that.
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        // A negative hW leaves the middle band empty. Every z above TLC then lands
                        // here and gives 0.
                        pW = 0;
                    }
                    else
                    {
                        // The three z branches cover every number, so this is reached only when z,
                        // TLC or hW is NaN.
                        pW_BSP_OK_result = false;
                    }
                }
                else if (LC == 11)
                {
                    if (z <= TLC)
                    {
                        // Odd load cases take -PBSP as the floor. For a positive PBSP, the
                        // hydrostatic term can then win as long as it is above -PBSP.
                        pW = Math.Max(-PBSP, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0;
                    }
                    else
                    {
                        pW_BSP_OK_result = false;
                    }
                }
                else if (LC == 12)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSP, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0;
                    }
                    else
                    {
                        pW_BSP_OK_result = false;
                    }
                }
                else if (LC == 13)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSP, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0;
                    }
                    else
                    {
                        pW_BSP_OK_result = false;
                    }
                }
                else
                {
                    pW_BSP_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            if (pW_BSP_OK_result == true)
            {
                // Post Action Code $FrameId:903c1ba5-2674-4265-921c-f874dd2a5a7a$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:903c1ba5-2674-4265-921c-f874dd2a5a7a$

            }
            else if (pW_BSP_OK_result == false)
            {
                // Post Action Code $FrameId:1494add9-d3d6-4c47-8427-54673aa28b47$
                if ( log ) { _FalseLog(); }
                pW_BSP_OK_result = false;
                // End Post Action Code $FrameId:1494add9-d3d6-4c47-8427-54673aa28b47$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "pW" }, new object [] { pW }); }

            return pW_BSP_OK_result;
        }
#endif

        /// <summary>
        /// Same structure as pW_BSP_OK for load cases 6 to 9, with PBSR as the floor. Load cases 6
        /// and 8 use +PBSR, and 7 and 9 use -PBSR.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        public bool pW_BSR_OK(int LC, double z, double TLC, double hW, double PBSR, double rho, double g, double PWWL, out double pW)
        {
            bool pW_BSR_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "z", "TLC", "hW", "PBSR", "rho", "g", "PWWL" }, new object [] { LC, z, TLC, hW, PBSR, rho, g, PWWL }); }


            // Pre Action Code $FrameId:8bab22fb-45d5-4b55-bfd1-429a313282d1$
            pW = 0.0;
            // End Pre Action Code $FrameId:8bab22fb-45d5-4b55-bfd1-429a313282d1$

            PW_BSR_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                pW_BSR_OK_result = true;

                if (LC == 6)
                {
                    if (z <= TLC)
                    {
                        // At z = TLC the hydrostatic term is 0, so the result is max(PBSR, 0). It
                        // is never below 0 at the waterline for an even load case.
                        pW = Math.Max(PBSR, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0;
                    }
                    else
                    {
                        // Reached only when z, TLC or hW is NaN.
                        pW_BSR_OK_result = false;
                    }
                }
                else if (LC == 7)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSR, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0;
                    }
                    else
                    {
                        pW_BSR_OK_result = false;
                    }
                }
                else if (LC == 8)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSR, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0;
                    }
                    else
                    {
                        pW_BSR_OK_result = false;
                    }
                }
                else if (LC == 9)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSR, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0;
                    }
                    else
                    {
                        pW_BSR_OK_result = false;
                    }
                }
                else
                {
                    pW_BSR_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            if (pW_BSR_OK_result == true)
            {
                // Post Action Code $FrameId:35b62dad-a4fb-4413-bca2-6e98bec47c8e$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:35b62dad-a4fb-4413-bca2-6e98bec47c8e$

            }
            else if (pW_BSR_OK_result == false)
            {
                // Post Action Code $FrameId:f72b9f2b-2882-4384-84b3-2a722f6e9826$
                if ( log ) { _FalseLog(); }
                pW_BSR_OK_result = false;
                // End Post Action Code $FrameId:f72b9f2b-2882-4384-84b3-2a722f6e9826$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "pW" }, new object [] { pW }); }

            return pW_BSR_OK_result;
        }
#endif

        /// <summary>
        /// Same structure for load cases 4 and 5, with PFS as the floor. Here the sign order is
        /// reversed compared with the BSP and BSR rules: load case 4 uses -PFS and load case 5 uses
        /// +PFS.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        public bool pW_FSM_OK(int LC, double z, double TLC, double hW, double PFS, double rho, double g, double PWWL, out double pW)
        {
            bool pW_FSM_OK_result = false;
            bool debug = (rts != null) && rts.ExhaustiveEvaluation;
            bool log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            /// Debug enter predicate
            /// 
            /// Any argument values passed as Bool/Double/Int/String will only be used for Debugging
            if (log) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] { "LC", "z", "TLC", "hW", "PFS", "rho", "g", "PWWL" }, new object [] { LC, z, TLC, hW, PFS, rho, g, PWWL }); }


            // Pre Action Code $FrameId:e1a07356-a37e-480b-9b99-5ead7f38a280$
            pW = 0.0;
            // End Pre Action Code $FrameId:e1a07356-a37e-480b-9b99-5ead7f38a280$

            PW_FSM_Tablerule_Executed = true;

            try
            {
                // Set the result to DEFAULT RESULT
                pW_FSM_OK_result = true;

                if (LC == 4)
                {
                    if (z <= TLC)
                    {
                        // At z = TLC this gives max(-PFS, 0). That is 0 for a non-negative PFS,
                        // while load case 5 gives PFS.
                        pW = Math.Max(-PFS, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        // Reached only when z, TLC or hW is NaN.
                        pW_FSM_OK_result = false;
                    }
                }
                else if (LC == 5)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PFS, rho * g * (z - TLC));
                    }
                    else if (TLC < z && z <= hW + TLC)
                    {
                        pW = PWWL - rho * g * (z - TLC);
                    }
                    else if (z > hW + TLC)
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        pW_FSM_OK_result = false;
                    }
                }
                else
                {
                    // Only load cases 4 and 5 are covered, which match the load cases accepted by
                    // kp_FSM_OK.
                    pW_FSM_OK_result = false;
                }

            }
            catch (Exception ex)
            {
                // Log the exception thrown inside the table evaluation
                _PreActionExceptionLog(ex);
            }

            if (pW_FSM_OK_result == true)
            {
                // Post Action Code $FrameId:d031c9e3-1e1f-4999-8f6c-1bf4e644b54f$
                if ( log ) { _TrueLog(); }
                // End Post Action Code $FrameId:d031c9e3-1e1f-4999-8f6c-1bf4e644b54f$

            }
            else if (pW_FSM_OK_result == false)
            {
                // Post Action Code $FrameId:109a9c4a-a8c9-450c-8cc8-97b59d807084$
                if ( log ) { _FalseLog(); }
                pW_FSM_OK_result = false;
                // End Post Action Code $FrameId:109a9c4a-a8c9-450c-8cc8-97b59d807084$
            }

            // Debug exit predicate
            if (log) { rts.ExitPredicate(new System.String[] { "pW" }, new object [] { pW }); }

            return pW_FSM_OK_result;
        }
#endif
    }
}
