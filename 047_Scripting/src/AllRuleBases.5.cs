using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    /// <summary>
    /// All the methods from rule base tables and generated backing  predicates
    /// can be found in the following class.
    /// </summary>
    public partial class AllRuleBases
    {
        //** START Rule Table zSTab.Jan2017 {method_signature}
        public bool z_ST_OK_Jan2017(double zBulkheadDeck, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
        {
           // Test load height z_ST for one compartment. The rows are tried in order and the first
           // match wins. Returns true only when a row matched. z_ST is then the height the rows
           // produce, and otherwise it stays 0.
           bool rtrn = false;
            // exhaust is computed in every table but none of the rows shown read it.
            bool exhaust = (this.rts != null && rts.ExhaustiveEvaluation == true);
            // Tracing happens only when a runtime service is attached and set to DEBUG. Every
            // logging call below is guarded by this flag.
            bool start_log = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.DEBUG;
            if (start_log)
            {
                // The name array and value array are paired by position, so their order must stay
                // aligned.
                this.rts.EnterPredicate(
                    System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "zBulkheadDeck", "compData", "pressureValveSettingS" },
                    new Object[] { zBulkheadDeck, compData, pressureValveSettingS });
            }
            // Every out value is cleared before any row runs, so a call with no match still hands
            // back a defined 0.
            z_ST = 0.0;
                {
                    bool ok = false;
                    //** END Rule Table zSTab.Jan2017 {method_signature}

                    //** START Rule Table zSTab.Jan2017 {unknowns_setup}
                    //** END   Rule Table zSTab.Jan2017 {unknowns_setup}

                    TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = true;
                    try
                    {
                        // ok is set before the rows so that a matching row's goto skips the reset
                        // to false below.
                        ok = true;

                        
                        // Forepeak and afterpeak tanks are handled first. This row takes
                        // precedence over the chain locker, deck, ballast duct and pressure valve
                        // rows, and it gets no zBulkheadDeck floor. MaxZ is scaled by 1/1000
                        // before it is compared with TopOfAirPipe. Example: MaxZ 20000 and
                        // TopOfAirPipe 21 give max(21, 22.4) = 22.4.
                        if (compData.IsTank && (compData.VesselArea == VesselAreaEnum.ForepeakArea || compData.VesselArea == VesselAreaEnum.AfterpeakArea)) { /*{2.1.7}*/ z_ST = Math.Max(compData.TopOfAirPipe, compData.MaxZ/1000 + 2.4); goto END_COMPUTATION; }
                        // This row and the next differ only in IsPressureValveEnabled, so together
                        // they cover every tank outside the peaks that is not an excluded type or
                        // a ballast duct. With a valve, 0.1 * pressureValveSettingS is added to
                        // the scaled MaxZ as a third candidate. Example: MaxZ 20000, TopOfAirPipe
                        // 21 and setting 25 give max(21, 22.4, 22.5) = 22.5. A zBulkheadDeck of 23
                        // then lifts the result to 23. The later deck, chain locker and ballast
                        // duct rows do not check IsTank, so non-tanks of those kinds are still
                        // matched.
                        if (compData.IsTank &&
                            compData.Type != CSRCompartmentTypeEnum.DECK_LONGITUDINAL_SUBASSEMBLY &&
                            compData.Type != CSRCompartmentTypeEnum.BIRDCAGE_DECK &&
                            compData.Type != CSRCompartmentTypeEnum.CHAIN_LOCKER &&
                            !compData.IsBallastDuct &&
                            compData.VesselArea != VesselAreaEnum.ForepeakArea &&
                            compData.VesselArea != VesselAreaEnum.AfterpeakArea &&
                            compData.IsPressureValveEnabled)
                        { /*{3.1.6}*/ z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ/1000 + 2.4), compData.MaxZ/1000 + 0.1 * pressureValveSettingS); if (z_ST < zBulkheadDeck) { z_ST = zBulkheadDeck; } goto END_COMPUTATION; }
                        else if (compData.IsTank &&
                            compData.Type != CSRCompartmentTypeEnum.DECK_LONGITUDINAL_SUBASSEMBLY &&
                            compData.Type != CSRCompartmentTypeEnum.BIRDCAGE_DECK &&
                            compData.Type != CSRCompartmentTypeEnum.CHAIN_LOCKER &&
                            !compData.IsBallastDuct &&
                            compData.VesselArea != VesselAreaEnum.ForepeakArea &&
                            compData.VesselArea != VesselAreaEnum.AfterpeakArea &&
                            !compData.IsPressureValveEnabled)
                        { /*{4.1.5}*/ z_ST = Math.Max((compData.TopOfAirPipe), (compData.MaxZ/1000 + 2.4)); if (z_ST < zBulkheadDeck) { z_ST = zBulkheadDeck; } goto END_COMPUTATION; }
                        else if (compData.Type == CSRCompartmentTypeEnum.DECK_LONGITUDINAL_SUBASSEMBLY || compData.Type == CSRCompartmentTypeEnum.BIRDCAGE_DECK) { /*{5.1.3}*/ z_ST = Math.Max(compData.TopOfHatch, (compData.MaxZ/1000)) + 0.9; goto END_COMPUTATION; }
                        else if (compData.Type == CSRCompartmentTypeEnum.CHAIN_LOCKER) { /*{6.1.2}*/ z_ST = compData.TopOfChainPipe; goto END_COMPUTATION; }
                        else if (compData.IsBallastDuct) { /*{7.1.2}*/ z_ST = compData.OverpumpingPressure/10; goto END_COMPUTATION; }

                        // Reached only when no row matched, for example a non-tank that is none of
                        // deck subassembly, birdcage deck, chain locker or ballast duct. z_ST then
                        // stays 0 and false is returned.
                        ok = false;
                        END_COMPUTATION: ;

                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and not rethrown. The caller only learns the
                        // outcome from the returned flag and the out values.
                        _PreActionExceptionLog(ex);
                    }

                    //** START Rule Table zSTab.Jan2017 {return_values}
                    rtrn = ok;
                    // This branch only chooses which trace entry to write. The returned value is
                    // already fixed by ok.
                    if (rtrn)
                    {
                        if (start_log) _TrueLog();
                    }
                    else if (!rtrn)
                    {
                        if (start_log) _FalseLog();
                        rtrn = false;
                    }

                    //** END   Rule Table zSTab.Jan2017 {return_values}
                }
            //** START Rule Table zSTab.Jan2017 {method_exit}
            if (start_log)
            {
                this.rts.ExitPredicate(
                    new string[] { "z_ST" },
                    new Object[] { z_ST });
            }
            // The exit trace records the out value after every row has been evaluated, including
            // the cleared 0 when nothing matched.
            return rtrn;
            //** END   Rule Table zSTab.Jan2017 {method_exit}
        }

        //** START Rule Table LCF.Jan2017 {method_signature}
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.8.cs
        public bool LCF_Jan2017_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
        {
           // Load-case factors for the dynamic load case LC. Cases 0 to 21 each set all thirteen
           // factors, and LC -1 sets them all to 0 but still counts as a match. Any other LC
           // returns false with every factor 0.
           bool rtrn = false;
            bool exhaust = (this.rts != null && rts.ExhaustiveEvaluation == true);
            bool start_log = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.DEBUG;
            if (start_log)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT" },
                    new Object[] { LC, flp, flp_OST, flp_OSA, fT });
            }
            // All thirteen out factors are cleared so that an unmatched LC yields zeros, not
            // partial values.
            CWV = 0.0;
            CQW = 0.0;
            CWH = 0.0;
            CWT = 0.0;
            CXS = 0.0;
            CXP = 0.0;
            CXG = 0.0;
            CYS = 0.0;
            CYR = 0.0;
            CYG = 0.0;
            CZH = 0.0;
            CZR = 0.0;
            CZP = 0.0;
                {
                    bool ok = false;
                    //** END Rule Table LCF.Jan2017 {method_signature}

                    //** START Rule Table LCF.Jan2017 {unknowns_setup}
                    //** END   Rule Table LCF.Jan2017 {unknowns_setup}

                    LCF_Jan2017_OK_Tablerule_Executed = true;
                    try
                    {
                        ok = true;

                        // The cases come in sign-mirrored pairs: 0/1, 2/3, 4/5, 6/7, 8/9, 10/11,
                        // 12/13, 14/15, 16/17, 18/19 and 20/21. Each odd case is the negation of
                        // the even case before it, so an edit to one should be mirrored in its
                        // partner. CQW is always scaled by flp. CWT is nonzero only in cases
                        // 14-17, which use flp_OST, and in cases 18-21, which use flp_OSA. Outside
                        // those cases the two values are never read. Example for LC 0 with fT = 1:
                        // CXS = 0.10, CZH = 0.35 and CQW = -flp.
                        if (LC == 0) { /*{8.1.46}*/ CWV = -1; CQW = -1 * flp; CWH = 0; CWT = 0; CXS = 0.30 - 0.20*fT; CXP = -0.70; CXG = 0.6; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.50*fT - 0.15; CZR = 0.0; CZP = -0.70; goto END_COMPUTATION; }
                        else if (LC == 1) { /*{9.1.46}*/ CWV = 1; CQW = 1 * flp; CWH = 0; CWT = 0; CXS = 0.20*fT - 0.30; CXP = 0.70; CXG = -0.6; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.15-0.50*fT; CZR = 0.0; CZP = 0.70; goto END_COMPUTATION; }
                        else if (LC == 2) { /*{10.1.46}*/ CWV = -0.7; CQW = -0.6 * flp; CWH = 0.0; CWT = 0; CXS = 0.20; CXP = -1.0; CXG = 0.4*fT + 0.40; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.40; CZR = 0.0; CZP = -1.0; goto END_COMPUTATION; }
                        else if (LC == 3) { /*{11.1.46}*/ CWV = 0.7; CQW = 0.6 * flp; CWH = 0.0; CWT = 0.0; CXS = -0.20; CXP = 1.0; CXG = -0.4*fT - 0.40; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = -0.40; CZR = 0.0; CZP = 1.0; goto END_COMPUTATION; }
                        else if (LC == 4) { /*{12.1.46}*/ CWV = -0.4*fT - 0.6; CQW = -1.0 * flp; CWH = 0.0; CWT = 0.0; CXS = 0.20-0.40*fT; CXP = 0.15; CXG = -0.2; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.0; CZR = 0.0; CZP = 0.15; goto END_COMPUTATION; }
                        else if (LC == 5) { /*{13.1.46}*/ CWV = 0.4*fT + 0.6; CQW = 1.0 * flp; CWH = 0.0; CWT = 0.0; CXS = 0.4 * fT - 0.2; CXP = -0.15; CXG = 0.2; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.0; CZR = 0.0; CZP = -0.15; goto END_COMPUTATION; }
                        else if (LC == 6) { /*{14.1.46}*/ CWV = 0.1-0.2 * fT; CQW = (0.1-0.2 * fT) * flp; CWH = 1.2-1.1 * fT; CWT = 0.0; CXS = 0; CXP = 0; CXG = 0; CYS = 0.2-0.2 * fT; CYR = 1.0; CYG = -1.0; CZH = 0.7-0.4 * fT; CZR = 1.0; CZP = 0.0; goto END_COMPUTATION; }
                        else if (LC == 7) { /*{15.1.46}*/ CWV = 0.20*fT-0.1; CQW = (0.20*fT-0.1) * flp; CWH = 1.1*fT-1.2; CWT = 0.0; CXS = 0; CXP = 0; CXG = 0; CYS = 0.20*fT-0.2; CYR = -1.0; CYG = 1.0; CZH = 0.40*fT-0.70; CZR = -1.0; CZP = 0.0; goto END_COMPUTATION; }
                        else if (LC == 8) { /*{16.1.46}*/ CWV = 0.1-0.2 * fT; CQW = (0.1-0.2 * fT) * flp; CWH = 1.1*fT-1.2; CWT = 0.0; CXS = 0; CXP = 0; CXG = 0; CYS = 0.20*fT-0.2; CYR = -1.0; CYG = 1.0; CZH = 0.7-0.4 * fT; CZR = -1.0; CZP = 0.0; goto END_COMPUTATION; }
                        else if (LC == 9) { /*{17.1.46}*/ CWV = 0.20*fT-0.1; CQW = (0.20*fT-0.1) * flp; CWH = 1.2-1.1 * fT; CWT = 0.0; CXS = 0; CXP = 0; CXG = 0; CYS = 0.2-0.2 * fT; CYR = 1.0; CYG = -1.0; CZH = 0.40*fT-0.70; CZR = 1.0; CZP = 0.0; goto END_COMPUTATION; }
                        else if (LC == 10) { /*{18.1.46}*/ CWV = 0.3-0.8 * fT; CQW = (0.3-0.8 * fT) * flp; CWH = 0.7-0.7 * fT; CWT = 0.0; CXS = 0; CXP = 0.1-0.3 * fT; CXG = 0.3 * fT-0.1; CYS = -0.9; CYR = 0.3; CYG = -0.2; CZH = 1.0; CZR = 0.3; CZP = 0.1-0.3*fT; goto END_COMPUTATION; }
                        else if (LC == 11) { /*{19.1.46}*/ CWV = 0.8 * fT-0.3; CQW = (0.8 * fT-0.3) * flp; CWH = 0.7*fT-0.7; CWT = 0.0; CXS = 0; CXP = 0.3 * fT-0.1; CXG = 0.1-0.3 * fT; CYS = 0.9; CYR = -0.3; CYG = 0.2; CZH = -1.0; CZR = -0.3; CZP = 0.3*fT-0.1; goto END_COMPUTATION; }
                        else if (LC == 12) { /*{20.1.46}*/ CWV = 0.3-0.8 * fT; CQW = (0.3-0.8 * fT) * flp; CWH = 0.7*fT-0.7; CWT = 0.0; CXS = 0; CXP = 0.1-0.3 * fT; CXG = 0.3 * fT-0.1; CYS = 0.9; CYR = -0.3; CYG = 0.2; CZH = 1.0; CZR = -0.3; CZP = 0.1-0.3*fT; goto END_COMPUTATION; }
                        else if (LC == 13) { /*{21.1.46}*/ CWV = 0.8 * fT-0.3; CQW = (0.8 * fT-0.3) * flp; CWH = 0.7-0.7 * fT; CWT = 0.0; CXS = 0; CXP = 0.3 * fT-0.1; CXG = 0.1-0.3 * fT; CYS = -0.9; CYR = 0.3; CYG = -0.2; CZH = -1.0; CZR = 0.3; CZP = 0.3*fT-0.1; goto END_COMPUTATION; }
                        else if (LC == 14) { /*{22.1.46}*/ CWV = -0.3-0.2 * fT; CQW = (-0.35-0.2 * fT) * flp; CWH = -1.0; CWT = -flp_OST; CXS = 0.1 * fT-0.15; CXP = 0.7-0.3 * fT; CXG = 0.2 * fT-0.45; CYS = 0.0; CYR = 0.4 * fT-0.25; CYG = 0.1-0.2 * fT; CZH = 0.2 * fT-0.05; CZR = 0.4 * fT-0.25; CZP = 0.7-0.3 * fT; goto END_COMPUTATION; }
                        else if (LC == 15) { /*{23.1.46}*/ CWV = 0.3+0.2 * fT; CQW = (0.35+0.2 * fT) * flp; CWH = 1.0; CWT = flp_OST; CXS = 0.15-0.10 * fT; CXP = 0.3 * fT-0.7; CXG = 0.45-0.2 * fT; CYS = 0.0; CYR = 0.25-0.4 * fT; CYG = 0.2 * fT-0.1; CZH = 0.05-0.2 * fT; CZR = 0.25-0.4 * fT; CZP = 0.3 * fT-0.7; goto END_COMPUTATION; }
                        else if (LC == 16) { /*{24.1.46}*/ CWV = -0.3-0.2 * fT; CQW = (-0.35-0.2 * fT) * flp; CWH = 1.0; CWT = flp_OST; CXS = 0.10 * fT-0.15; CXP = 0.7-0.3 * fT; CXG = 0.2 * fT-0.45; CYS = 0.0; CYR = 0.25-0.4 * fT; CYG = 0.2 * fT-0.1; CZH = 0.2 * fT-0.05; CZR = 0.25-0.4 * fT; CZP = 0.7-0.3 * fT; goto END_COMPUTATION; }
                        else if (LC == 17) { /*{25.1.46}*/ CWV = 0.3+0.2 * fT; CQW = (0.35+0.2 * fT) * flp; CWH = -1.0; CWT = -flp_OST; CXS = 0.15-0.1 * fT; CXP = 0.3 * fT-0.7; CXG = 0.45-0.2 * fT; CYS = 0.0; CYR = 0.4 * fT-0.25; CYG = 0.1-0.2 * fT; CZH = 0.05-0.2 * fT; CZR = 0.4 * fT-0.25; CZP = 0.3 * fT-0.7; goto END_COMPUTATION; }
                        else if (LC == 18) { /*{26.1.47}*/ CWV = 0.75-0.5 * fT; CQW = (0.6-0.4 * fT) * flp; CWH = 0.55+0.2 * fT; CWT = -flp_OSA; CXS = 0.10 * fT-0.45; CXP = 1.0; CXG = -1.0; CYS = -0.2-0.1 * fT; CYR = 0.3-0.2 * fT; CYG = 0.1 * fT-0.2; CZH = -0.2 * fT; CZR = 0.3-0.2 * fT; CZP = 1.0; goto END_COMPUTATION; }
                        else if (LC == 19) { /*{27.1.47}*/ CWV = -0.75+0.5 * fT; CQW = (-0.6+0.4 * fT) * flp; CWH = -0.55-0.2 * fT; CWT = flp_OSA; CXS = 0.45-0.1 * fT; CXP = -1.0; CXG = 1.0; CYS = 0.2+0.1 * fT; CYR = 0.2 * fT-0.3; CYG = 0.2-0.1 * fT; CZH = 0.2 * fT; CZR = 0.2 * fT-0.3; CZP = -1.0; goto END_COMPUTATION; }
                        else if (LC == 20) { /*{28.1.47}*/ CWV = 0.75-0.5 * fT; CQW = (0.6-0.4 * fT) * flp; CWH = -0.55-0.2 * fT; CWT = flp_OSA; CXS = -0.45+0.1 * fT; CXP = 1.0; CXG = -1.0; CYS = 0.2+0.1 * fT; CYR = 0.2 * fT-0.3; CYG = 0.2-0.1 * fT; CZH = -0.2 * fT; CZR = 0.2 * fT-0.3; CZP = 1.0; goto END_COMPUTATION; }
                        else if (LC == 21) { /*{29.1.47}*/ CWV = -0.75+0.5 * fT; CQW = (-0.6+0.4 * fT) * flp; CWH = 0.55+0.2 * fT; CWT = -flp_OSA; CXS = 0.45-0.1 * fT; CXP = -1.0; CXG = 1.0; CYS = -0.2-0.1 * fT; CYR = 0.3-0.2 * fT; CYG = 0.1 * fT-0.2; CZH = 0.2 * fT; CZR = 0.3-0.2 * fT; CZP = -1.0; goto END_COMPUTATION; }
                        else if (LC == -1) { /*{30.1.48}*/ CWV = 0; CQW = 0; CWH = 0; CWT = 0; CXS = 0; CXP = 0; CXG = 0; CYS = 0; CYR = 0; CYG = 0; CZH = 0; CZR = 0; CZP = 0; goto END_COMPUTATION; }

                        // Reached for any LC other than -1 to 21. Returns false with all factors
                        // 0.
                        ok = false;
                        END_COMPUTATION: ;

                    }
                    catch (Exception ex)
                    {
                        _PreActionExceptionLog(ex);
                    }

                    //** START Rule Table LCF.Jan2017 {return_values}
                    rtrn = ok;
                    if (rtrn)
                    {
                        if (start_log) _TrueLog();
                    }
                    else if (!rtrn)
                    {
                        if (start_log) _FalseLog();
                        rtrn = false;
                    }

                    //** END   Rule Table LCF.Jan2017 {return_values}
                }
            //** START Rule Table LCF.Jan2017 {method_exit}
            if (start_log)
            {
                // These names must stay in the same order as the values passed with them.
                this.rts.ExitPredicate(
                    new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" },
                    new Object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
            }
            return rtrn;
            //** END   Rule Table LCF.Jan2017 {method_exit}
        }
#endif

        //** START Rule Table Ka_OSA.Jan2017 {method_signature}
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
        public bool ka_OSA_Jan2017_OK(int LC, double y, double fxl, double fyb, double fT, double ka1, double ka2, double ka3, out double ka)
        {
           // Acceleration factor ka for the oblique-sea cases 18 to 21 only. Any other LC returns
           // false with ka 0. The same is true when y or fxl is NaN, because every comparison then
           // fails.
           bool rtrn = false;
            bool exhaust = (this.rts != null && rts.ExhaustiveEvaluation == true);
            bool start_log = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.DEBUG;
            if (start_log)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "LC", "y", "fxl", "fyb", "fT", "ka1", "ka2", "ka3" },
                    new Object[] { LC, y, fxl, fyb, fT, ka1, ka2, ka3 });
            }
            // ka is cleared so that an unmatched call returns 0.
            ka = 0.0;
                {
                    bool ok = false;
                    //** END Rule Table Ka_OSA.Jan2017 {method_signature}

                    //** START Rule Table Ka_OSA.Jan2017 {unknowns_setup}
                    //** END   Rule Table Ka_OSA.Jan2017 {unknowns_setup}

                    Ka_OSA_Jan2017_OK_Tablerule_Executed = true;
                    try
                    {
                        ok = true;

                        
                        // fxl is split into the bands up to 0.275, 0.275-0.35, 0.35-0.65, 0.65-0.7
                        // and above 0.7. The sign of y swaps which case pair takes which formula:
                        // for y < 0, cases 18/19 use what cases 20/21 use for y >= 0, and the
                        // other way round. ka1 and ka3 are capped at 1.05 only in the rows that
                        // take them through Math.Min. Beyond fxl 0.7, ka1 enters uncapped. In the
                        // cosine rows, fxl 0.15 gives cos 0 = 1. With fT 1 and fyb 0.5, that gives
                        // ka = 1 + 0.5 + 0.6 = 2.1. The 36 * (fxl - 0.65)^2 term is 0 at 0.65 and
                        // 0.09 * fyb at 0.7. In the cos(pi * (fxl - 0.4) / 0.6) term, fxl 0.7
                        // gives 0, so ka = ka1 there. fxl 1.0 gives -1, so with fT 1, ka = ka1 +
                        // 0.15 * fyb.
                        if (y >= 0 && fxl <= 0.275 && (LC == 18 || LC == 19)) { /*{32.1.39}*/ ka = Math.Min(ka3, 1.05); goto END_COMPUTATION; }
                        else if (y >= 0 && fxl <= 0.275 && (LC == 20 || LC == 21)) { /*{33.1.39}*/ ka = 1.0 + 4.0 * (fT-0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl-0.75)); goto END_COMPUTATION; }
                        else if (y >= 0 && 0.275 < fxl && fxl <= 0.35 && (LC == 18 || LC == 19)) { /*{34.1.39}*/ ka = Math.Min(ka1, 1.05); goto END_COMPUTATION; }
                        else if (y >= 0 && 0.275 < fxl && fxl <= 0.35 && (LC == 20 || LC == 21)) { /*{35.1.39}*/ ka = 1.0 + 4.0 * (fT-0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl-0.75)); goto END_COMPUTATION; }
                        else if (y >= 0 && 0.35 < fxl && fxl <= 0.65 && (LC == 18 || LC == 19)) { /*{36.1.39}*/ ka = Math.Min(ka1, 1.05); goto END_COMPUTATION; }
                        else if (y >= 0 && 0.35 < fxl && fxl <= 0.65 && (LC == 20 || LC == 21)) { /*{37.1.39}*/ ka = ka2; goto END_COMPUTATION; }
                        else if (y >= 0 && 0.65 < fxl && fxl <= 0.7 && (LC == 18 || LC == 19)) { /*{38.1.39}*/ ka = Math.Min(ka1, 1.05); goto END_COMPUTATION; }
                        else if (y >= 0 && 0.65 < fxl && fxl <= 0.7 && (LC == 20 || LC == 21)) { /*{39.1.39}*/ ka = ka2 + 36.0 * Math.Pow(fxl-0.65, 2.0) * fyb; goto END_COMPUTATION; }
                        else if (y >= 0 && fxl > 0.7 && (LC == 18 || LC == 19)) { /*{40.1.39}*/ ka = ka1 + (1.9*fT-2.05) * fyb * Math.Cos(Math.PI * (fxl-0.4)/0.6); goto END_COMPUTATION; }
                        else if (y >= 0 && fxl > 0.7 && (LC == 20 || LC == 21)) { /*{41.1.39}*/ ka = ka2 + 36.0 * Math.Pow(fxl-0.65, 2.0) * fyb; goto END_COMPUTATION; }
                        else if (y < 0 && fxl <= 0.275 && (LC == 18 || LC == 19)) { /*{42.1.39}*/ ka = 1.0 + 4.0 * (fT-0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl-0.75)); goto END_COMPUTATION; }
                        else if (y < 0 && fxl <= 0.275 && (LC == 20 || LC == 21)) { /*{43.1.39}*/ ka = Math.Min(ka3, 1.05); goto END_COMPUTATION; }
                        else if (y < 0 && 0.275 < fxl && fxl <= 0.35 && (LC == 18 || LC == 19)) { /*{44.1.39}*/ ka = 1.0 + 4.0 * (fT-0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl-0.75)); goto END_COMPUTATION; }
                        else if (y < 0 && 0.275 < fxl && fxl <= 0.35 && (LC == 20 || LC == 21)) { /*{45.1.39}*/ ka = Math.Min(ka1, 1.05); goto END_COMPUTATION; }
                        else if (y < 0 && 0.35 < fxl && fxl <= 0.65 && (LC == 18 || LC == 19)) { /*{46.1.39}*/ ka = ka2; goto END_COMPUTATION; }
                        else if (y < 0 && 0.35 < fxl && fxl <= 0.65 && (LC == 20 || LC == 21)) { /*{47.1.39}*/ ka = Math.Min(ka1, 1.05); goto END_COMPUTATION; }
                        else if (y < 0 && 0.65 < fxl && fxl <= 0.7 && (LC == 18 || LC == 19)) { /*{48.1.39}*/ ka = ka2 + 36.0 * Math.Pow(fxl-0.65, 2.0) * fyb; goto END_COMPUTATION; }
                        else if (y < 0 && 0.65 < fxl && fxl <= 0.7 && (LC == 20 || LC == 21)) { /*{49.1.39}*/ ka = Math.Min(ka1, 1.05); goto END_COMPUTATION; }
                        else if (y < 0 && fxl > 0.7 && (LC == 18 || LC == 19)) { /*{50.1.39}*/ ka = ka2 + 36.0 * Math.Pow(fxl-0.65, 2.0) * fyb; goto END_COMPUTATION; }
                        else if (y < 0 && fxl > 0.7 && (LC == 20 || LC == 21)) { /*{51.1.39}*/ ka = ka1 + (1.9*fT-2.05) * fyb * Math.Cos(Math.PI * (fxl-0.4)/0.6); goto END_COMPUTATION; }

                        // Reached only for an LC outside 18-21 or an input that fits no band, such
                        // as NaN.
                        ok = false;
                        END_COMPUTATION: ;

                    }
                    catch (Exception ex)
                    {
                        // Logged and not rethrown. The caller sees only the returned flag and ka.
                        _PreActionExceptionLog(ex);
                    }

                    //** START Rule Table Ka_OSA.Jan2017 {return_values}
                    rtrn = ok;
                    if (rtrn)
                    {
                        if (start_log) _TrueLog();
                    }
                    else if (!rtrn)
                    {
                        if (start_log) _FalseLog();
                        rtrn = false;
                    }

                    //** END   Rule Table Ka_OSA.Jan2017 {return_values}
                }
            //** START Rule Table Ka_OSA.Jan2017 {method_exit}
            if (start_log)
            {
                this.rts.ExitPredicate(
                    new string[] { "ka" },
                    new Object[] { ka });
            }
            return rtrn;
            //** END   Rule Table Ka_OSA.Jan2017 {method_exit}
        }
#endif

        //** START Rule Table tC1sideTableJan2018 {method_signature}
        public bool Get_tC1sideTableJan2018(CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
        {
           // Corrosion addition tC1side on the compartment side, looked up by compartment type.
           // The first matching row wins. isIB3Notation is read only for the deck types when
           // isLowerPart is true. isUpperSurfaceOfDeck is read only for the hold, stool, oil, fuel
           // oil and fresh water group.
           bool rtrn = false;
            bool exhaust = (this.rts != null && rts.ExhaustiveEvaluation == true);
            bool start_log = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.DEBUG;
            if (start_log)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" },
                    new Object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
            }
            tC1side = 0.0;
                {
                    bool ok = false;
                    //** END Rule Table tC1sideTableJan2018 {method_signature}

                    //** START Rule Table tC1sideTableJan2018 {unknowns_setup}
                    //** END   Rule Table tC1sideTableJan2018 {unknowns_setup}

                    TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed = true;
                    try
                    {
                        ok = true;

                        // Some rows legitimately return 0, such as fore peak or floodable void.
                        // Callers must use the returned flag, not a zero value, to tell a match
                        // from an unlisted type.
                        if (compType == CSRCompartmentTypeEnum.COMMON_BETWEEN_FORE_AND_AFT_PEAK_TANK || compType == CSRCompartmentTypeEnum.MIDDLE_HOLD_GENERAL_PART_OF_HOLD) { /*{53.2.5}*/ tC1side = 1; goto END_COMPUTATION; }
                        else if ((compType == CSRCompartmentTypeEnum.DECK_LONGITUDINAL_SUBASSEMBLY || compType == CSRCompartmentTypeEnum.UPPER_DECK || compType == CSRCompartmentTypeEnum.BIRDCAGE_DECK) && isLowerPart && isIB3Notation == true) { /*{54.2.5}*/ tC1side = 2.5; goto END_COMPUTATION; }
                        else if ((compType == CSRCompartmentTypeEnum.DECK_LONGITUDINAL_SUBASSEMBLY || compType == CSRCompartmentTypeEnum.UPPER_DECK || compType == CSRCompartmentTypeEnum.BIRDCAGE_DECK) && isLowerPart && isIB3Notation == false) { /*{55.2.5}*/ tC1side = 1; goto END_COMPUTATION; }
                        else if ((compType == CSRCompartmentTypeEnum.DECK_LONGITUDINAL_SUBASSEMBLY || compType == CSRCompartmentTypeEnum.UPPER_DECK || compType == CSRCompartmentTypeEnum.BIRDCAGE_DECK) && !isLowerPart) { /*{56.2.5}*/ tC1side = 0.5; goto END_COMPUTATION; }
                        else if (compType == CSRCompartmentTypeEnum.SIDE || compType == CSRCompartmentTypeEnum.INNER_SIDE || compType == CSRCompartmentTypeEnum.INNER_SIDE_LAWER_PART) { /*{57.2.5}*/ tC1side = 0.5; goto END_COMPUTATION; }
                        else if (compType == CSRCompartmentTypeEnum.DOUBLE_BOTTOM) { /*{58.2.5}*/ tC1side = 1; goto END_COMPUTATION; }
                        else if (compType == CSRCompartmentTypeEnum.DEEP_TANK || compType == CSRCompartmentTypeEnum.CENTRE_TANK_CBM) { /*{59.2.5}*/ tC1side = 0.5; goto END_COMPUTATION; }
                        else if (compType == CSRCompartmentTypeEnum.TOP_SIDE_TANK_TAPER || compType == CSRCompartmentTypeEnum.HOPPER_SIDE_TANK_TAPER_CBM || compType == CSRCompartmentTypeEnum.FORE_PEAK) { /*{60.2.5}*/ tC1side = 0; goto END_COMPUTATION; }
                        else if (compType == CSRCompartmentTypeEnum.WING_TANK_CBM || compType == CSRCompartmentTypeEnum.DOUBLE_BOTTOM_UNDER_HOLD || compType == CSRCompartmentTypeEnum.DOUBLE_SIDE_SIDE_UNDER_HOLD || compType == CSRCompartmentTypeEnum.DOUBLE_BOTTOM_SIDE_TANK) { /*{61.2.5}*/ tC1side = 1; goto END_COMPUTATION; }
                        else if (compType == CSRCompartmentTypeEnum.FLOODABLE_VOID) { /*{62.2.5}*/ tC1side = 0; goto END_COMPUTATION; }
                        else if (compType == CSRCompartmentTypeEnum.CHAIN_LOCKER) { /*{63.2.5}*/ tC1side = 1; goto END_COMPUTATION; }

                        else if ((compType == CSRCompartmentTypeEnum.MIDDLE_HOLD_LOWER_STOOL || compType == CSRCompartmentTypeEnum.GENERAL_PART_OF_HOLD || compType == CSRCompartmentTypeEnum.OIL_TANK || compType == CSRCompartmentTypeEnum.LOWER_STOOL || compType == CSRCompartmentTypeEnum.UPPER_STOOL || compType == CSRCompartmentTypeEnum.FUEL_OIL_TANK || compType == CSRCompartmentTypeEnum.FRESH_WATER_TANK) && isUpperSurfaceOfDeck == true) { /*{64.2.5}*/ tC1side = 0.5; goto END_COMPUTATION; }
                        else if ((compType == CSRCompartmentTypeEnum.MIDDLE_HOLD_LOWER_STOOL || compType == CSRCompartmentTypeEnum.GENERAL_PART_OF_HOLD || compType == CSRCompartmentTypeEnum.OIL_TANK || compType == CSRCompartmentTypeEnum.LOWER_STOOL || compType == CSRCompartmentTypeEnum.UPPER_STOOL || compType == CSRCompartmentTypeEnum.FUEL_OIL_TANK || compType == CSRCompartmentTypeEnum.FRESH_WATER_TANK) && isUpperSurfaceOfDeck == false) { /*{65.2.5}*/ tC1side = 0; goto END_COMPUTATION; }

                        // Any type not listed above ends here, returning false with tC1side 0.
                        ok = false;
                        END_COMPUTATION: ;

                    }
                    catch (Exception ex)
                    {
                        // Logged and not rethrown. The caller sees only the returned flag and
                        // tC1side.
                        _PreActionExceptionLog(ex);
                    }

                    //** START Rule Table tC1sideTableJan2018 {return_values}
                    rtrn = ok;
                    if (rtrn)
                    {
                        if (start_log) _TrueLog();
                    }
                    else if (!rtrn)
                    {
                        if (start_log) _FalseLog();
                        rtrn = false;
                    }

                    //** END   Rule Table tC1sideTableJan2018 {return_values}
                }
            //** START Rule Table tC1sideTableJan2018 {method_exit}
            if (start_log)
            {
                // The exit trace records the looked-up value, or the cleared 0 when no row
                // matched.
                this.rts.ExitPredicate(
                    new string[] { "tC1side" },
                    new Object[] { tC1side });
            }
            return rtrn;
            //** END   Rule Table tC1sideTableJan2018 {method_exit}
        }
    }
}
