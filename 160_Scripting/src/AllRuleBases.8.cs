using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Xml.XPath;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
    public partial class AllRuleBases
    {

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Older edition of the load combination factor table. It accepts LC 0, 1, 4 to 17 and -1.
        /// LC 2, 3 and 18 and above are not in this table, so they fail like any other unlisted
        /// value. fT is used as a linear term and is not range-checked here. flp_OST is read only
        /// by LC 14 to 17.
        /// </summary>
        public bool LCFFatigue_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
        {
            bool _result_of_rule = default(bool);
            if (this.rts != null)
            {
                var exhaustive = this.rts.ExhaustiveEvaluation;
            }

            // Detailed tracing needs a runtime service. Every rts call below is guarded by this
            // flag, so a null rts only skips the trace.
            var runtimelog = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.Detailed : false;
            // Names and values are paired by position, so both arrays must keep the same order.
            if (runtimelog) this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "fT" }, new dynamic[] { LC, flp, flp_OST, fT });
            // Every out factor starts at zero. An unlisted LC assigns none of them, so the caller
            // still gets defined values, and each branch below only has to overwrite them.
            CWV = 0d;
            CQW = 0d;
            CWH = 0d;
            CWT = 0d;
            CXS = 0d;
            CXP = 0d;
            CXG = 0d;
            CYS = 0d;
            CYR = 0d;
            CYG = 0d;
            CZH = 0d;
            CZR = 0d;
            CZP = 0d;
            bool _mainBodyResult = default(bool);
            // Set before the table is consulted, so it reads true even when the LC is unlisted and
            // the method returns false.
            LCFFatigue_OK_Tablerule_Executed = true;
            try
            {
                _mainBodyResult = true;
                // Worked example with fT = 0.5: CXS = 0.3 - 0.1 = 0.2, CXG = 0.2 + 0.4 = 0.6, CZH
                // = 0.4 - 0.15 = 0.25.
                if (LC == 0)
                {
                    CWV = -1.000000d;
                    // In this table CQW always equals CWV times flp, in every LC.
                    CQW = (-1.000000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = (0.300000d - (0.200000d * fT));
                    CXP = -0.900000d;
                    CXG = ((0.400000d * fT) + 0.400000d);
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = ((0.800000d * fT) - 0.150000d);
                    CZR = 0.000000d;
                    CZP = -0.900000d;
                }
                else if (LC == 1)
                {
                    CWV = 1.000000d;
                    CQW = (1.000000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = ((0.200000d * fT) - 0.300000d);
                    CXP = 0.900000d;
                    CXG = ((-0.400000d * fT) - 0.400000d);
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = (0.150000d - (0.800000d * fT));
                    CZR = 0.000000d;
                    CZP = 0.900000d;
                }
                else if (LC == 4)
                {
                    CWV = (-0.750000d - (0.200000d * fT));
                    CQW = ((-0.750000d - (0.200000d * fT)) * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = ((-0.400000d * fT) + 0.200000d);
                    CXP = 0.100000d;
                    CXG = -0.150000d;
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = 0.000000d;
                    CZR = 0.000000d;
                    CZP = 0.100000d;
                }
                else if (LC == 5)
                {
                    CWV = (0.750000d + (0.200000d * fT));
                    CQW = ((0.750000d + (0.200000d * fT)) * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = ((0.400000d * fT) - 0.200000d);
                    CXP = -0.100000d;
                    CXG = 0.150000d;
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = 0.000000d;
                    CZR = 0.000000d;
                    CZP = -0.100000d;
                }
                else if (LC == 6)
                {
                    CWV = (0.100000d - (0.200000d * fT));
                    CQW = ((0.100000d - (0.200000d * fT)) * flp);
                    CWH = (1.100000d - fT);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = (0.200000d - (0.200000d * fT));
                    CYR = 1.000000d;
                    CYG = -1.000000d;
                    CZH = (0.700000d - (0.400000d * fT));
                    CZR = 1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 7)
                {
                    CWV = ((0.200000d * fT) - 0.100000d);
                    CQW = (((0.200000d * fT) - 0.100000d) * flp);
                    CWH = (fT - 1.100000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = ((0.200000d * fT) - 0.200000d);
                    CYR = -1.000000d;
                    CYG = 1.000000d;
                    CZH = ((0.400000d * fT) - 0.700000d);
                    CZR = -1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 8)
                {
                    CWV = (0.100000d - (0.200000d * fT));
                    CQW = ((0.100000d - (0.200000d * fT)) * flp);
                    CWH = (fT - 1.100000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = ((0.200000d * fT) - 0.200000d);
                    CYR = -1.000000d;
                    CYG = 1.000000d;
                    CZH = (0.700000d - (0.400000d * fT));
                    CZR = -1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 9)
                {
                    CWV = ((0.200000d * fT) - 0.100000d);
                    CQW = (((0.200000d * fT) - 0.100000d) * flp);
                    CWH = (1.100000d - fT);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = (0.200000d - (0.200000d * fT));
                    CYR = 1.000000d;
                    CYG = -1.000000d;
                    CZH = ((0.400000d * fT) - 0.700000d);
                    CZR = 1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 10)
                {
                    CWV = (0.300000d - (0.800000d * fT));
                    CQW = ((0.300000d - (0.800000d * fT)) * flp);
                    CWH = (0.600000d - (0.600000d * fT));
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = -0.950000d;
                    CYR = 0.300000d;
                    CYG = -0.200000d;
                    CZH = 1.000000d;
                    CZR = 0.300000d;
                    CZP = 0.000000d;
                }
                else if (LC == 11)
                {
                    CWV = ((0.800000d * fT) - 0.300000d);
                    CQW = (((0.800000d * fT) - 0.300000d) * flp);
                    CWH = ((0.600000d * fT) - 0.600000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = 0.950000d;
                    CYR = -0.300000d;
                    CYG = 0.200000d;
                    CZH = -1.000000d;
                    CZR = -0.300000d;
                    CZP = 0.000000d;
                }
                else if (LC == 12)
                {
                    CWV = (0.300000d - (0.800000d * fT));
                    CQW = ((0.300000d - (0.800000d * fT)) * flp);
                    CWH = ((0.600000d * fT) - 0.600000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = 0.950000d;
                    CYR = -0.300000d;
                    CYG = 0.200000d;
                    CZH = 1.000000d;
                    CZR = -0.300000d;
                    CZP = 0.000000d;
                }
                else if (LC == 13)
                {
                    CWV = ((0.800000d * fT) - 0.300000d);
                    CQW = (((0.800000d * fT) - 0.300000d) * flp);
                    CWH = (0.600000d - (0.600000d * fT));
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = -0.950000d;
                    CYR = 0.300000d;
                    CYG = -0.200000d;
                    CZH = -1.000000d;
                    CZR = 0.300000d;
                    CZP = 0.000000d;
                }
                else if (LC == 14)
                {
                    CWV = -0.400000d;
                    CQW = (-0.400000d * flp);
                    CWH = -0.900000d;
                    CWT = -flp_OST;
                    CXS = (-0.250000d + (0.200000d * fT));
                    CXP = (0.400000d - (0.200000d * fT));
                    CXG = (-0.400000d + (0.200000d * fT));
                    CYS = 0.000000d;
                    CYR = (-0.400000d + (0.600000d * fT));
                    CYG = (0.200000d - (0.300000d * fT));
                    CZH = -0.050000d;
                    CZR = (-0.400000d + (0.600000d * fT));
                    CZP = (0.400000d - (0.200000d * fT));
                }
                else if (LC == 15)
                {
                    CWV = 0.400000d;
                    CQW = (0.400000d * flp);
                    CWH = 0.900000d;
                    CWT = flp_OST;
                    CXS = (0.250000d - (0.200000d * fT));
                    CXP = (-0.400000d + (0.200000d * fT));
                    CXG = (0.400000d - (0.200000d * fT));
                    CYS = 0.000000d;
                    CYR = (0.400000d - (0.600000d * fT));
                    CYG = ((0.300000d * fT) - 0.200000d);
                    CZH = 0.050000d;
                    CZR = (0.400000d - (0.600000d * fT));
                    CZP = (-0.400000d + (0.200000d * fT));
                }
                else if (LC == 16)
                {
                    CWV = -0.400000d;
                    CQW = (-0.400000d * flp);
                    CWH = 0.900000d;
                    CWT = flp_OST;
                    CXS = (-0.250000d + (0.200000d * fT));
                    CXP = (0.400000d - (0.200000d * fT));
                    CXG = (-0.400000d + (0.200000d * fT));
                    CYS = 0.000000d;
                    CYR = (0.400000d - (0.600000d * fT));
                    CYG = ((0.300000d * fT) - 0.200000d);
                    CZH = -0.050000d;
                    CZR = (0.400000d - (0.600000d * fT));
                    CZP = (0.400000d - (0.200000d * fT));
                }
                else if (LC == 17)
                {
                    CWV = 0.400000d;
                    CQW = (0.400000d * flp);
                    CWH = -0.900000d;
                    CWT = -flp_OST;
                    CXS = (0.250000d - (0.200000d * fT));
                    CXP = (-0.400000d + (0.200000d * fT));
                    CXG = (0.400000d - (0.200000d * fT));
                    CYS = 0.000000d;
                    CYR = ((0.600000d * fT) - 0.400000d);
                    CYG = (0.200000d - (0.300000d * fT));
                    CZH = 0.050000d;
                    CZR = ((0.600000d * fT) - 0.400000d);
                    CZP = (-0.400000d + (0.200000d * fT));
                }
                else if (LC == -1)
                {
                    CWV = 0d;
                    CQW = 0d;
                    CWH = 0d;
                    CWT = 0d;
                    CXS = 0d;
                    CXP = 0d;
                    CXG = 0d;
                    CYS = 0d;
                    CYR = 0d;
                    CYG = 0d;
                    CZH = 0d;
                    CZR = 0d;
                    CZP = 0d;
                }
                else
                {
                    // Unlisted LC: the factors keep the zeros set above and the check reports
                    // failure.
                    _mainBodyResult = false;
                }
            }
            catch (System.Exception _ex)
            {
                // Any exception is logged and not rethrown. The method still returns a bool, and
                // the out factors hold whatever had been assigned before the throw.
                this._PreActionExceptionLog(_ex);
            }
            _result_of_rule = _mainBodyResult;
            if (_result_of_rule)
            {
                if (runtimelog) this._TrueLog();
            }
            else if (!_result_of_rule)
            {
                if (runtimelog) this._FalseLog();
                _result_of_rule = false;
            }
            // Reports the factors as finally returned, so it has to run after the table and the
            // failure branch. The name list must match the value order.
            if (runtimelog) this.rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new dynamic[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
            return _result_of_rule;
        }
#endif

        /// <summary>
        /// Jan 2017 edition of the load combination factor table. It accepts LC 0 to 21 and -1.
        /// Compared with LCFFatigue_OK it adds LC 2, 3 and 18 to 21, and it takes flp_OSA, which
        /// only LC 18 to 21 read. Any other LC returns false with all thirteen factors left at
        /// zero.
        /// </summary>
        public bool LCF_Jan2017_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
        {
            bool _result_of_rule = default(bool);
            if (this.rts != null)
            {
                var exhaustive = this.rts.ExhaustiveEvaluation;
            }

            var runtimelog = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.Detailed : false;
            if (runtimelog) this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT" }, new dynamic[] { LC, flp, flp_OST, flp_OSA, fT });
            // Every out factor starts at zero, so an unlisted LC still returns defined values, and
            // LC -1 passes with those same zeros.
            CWV = 0d;
            CQW = 0d;
            CWH = 0d;
            CWT = 0d;
            CXS = 0d;
            CXP = 0d;
            CXG = 0d;
            CYS = 0d;
            CYR = 0d;
            CYG = 0d;
            CZH = 0d;
            CZR = 0d;
            CZP = 0d;
            bool _mainBodyResult = default(bool);
            // Set before the table is consulted, so it reads true even when the method returns
            // false.
            LCF_Jan2017_OK_Tablerule_Executed = true;
            try
            {
                _mainBodyResult = true;
                // Here CXP and CXG are fixed at -0.7 and 0.6, while the older table scales CXG
                // with fT. Worked example with fT = 0.5: CXS = 0.2, CZH = 0.25 - 0.15 = 0.1.
                if (LC == 0)
                {
                    CWV = -1.000000d;
                    CQW = (-1.000000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = (0.300000d - (0.200000d * fT));
                    CXP = -0.700000d;
                    CXG = 0.600000d;
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = ((0.500000d * fT) - 0.150000d);
                    CZR = 0.000000d;
                    CZP = -0.700000d;
                }
                else if (LC == 1)
                {
                    CWV = 1.000000d;
                    CQW = (1.000000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = ((0.200000d * fT) - 0.300000d);
                    CXP = 0.700000d;
                    CXG = -0.600000d;
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = (0.150000d - (0.500000d * fT));
                    CZR = 0.000000d;
                    CZP = 0.700000d;
                }
                else if (LC == 2)
                {
                    CWV = -0.700000d;
                    CQW = (-0.600000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = 0.200000d;
                    CXP = -1.000000d;
                    CXG = ((0.400000d * fT) + 0.400000d);
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = 0.400000d;
                    CZR = 0.000000d;
                    CZP = -1.000000d;
                }
                else if (LC == 3)
                {
                    CWV = 0.700000d;
                    CQW = (0.600000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = -0.200000d;
                    CXP = 1.000000d;
                    CXG = ((-0.400000d * fT) - 0.400000d);
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = -0.400000d;
                    CZR = 0.000000d;
                    CZP = 1.000000d;
                }
                else if (LC == 4)
                {
                    CWV = ((-0.400000d * fT) - 0.600000d);
                    CQW = (-1.000000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = (0.200000d - (0.400000d * fT));
                    CXP = 0.150000d;
                    CXG = -0.200000d;
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = 0.000000d;
                    CZR = 0.000000d;
                    CZP = 0.150000d;
                }
                else if (LC == 5)
                {
                    CWV = ((0.400000d * fT) + 0.600000d);
                    CQW = (1.000000d * flp);
                    CWH = 0.000000d;
                    CWT = 0.000000d;
                    CXS = ((0.400000d * fT) - 0.200000d);
                    CXP = -0.150000d;
                    CXG = 0.200000d;
                    CYS = 0.000000d;
                    CYR = 0.000000d;
                    CYG = 0.000000d;
                    CZH = 0.000000d;
                    CZR = 0.000000d;
                    CZP = -0.150000d;
                }
                else if (LC == 6)
                {
                    CWV = (0.100000d - (0.200000d * fT));
                    CQW = ((0.100000d - (0.200000d * fT)) * flp);
                    CWH = (1.200000d - (1.100000d * fT));
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = (0.200000d - (0.200000d * fT));
                    CYR = 1.000000d;
                    CYG = -1.000000d;
                    CZH = (0.700000d - (0.400000d * fT));
                    CZR = 1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 7)
                {
                    CWV = ((0.200000d * fT) - 0.100000d);
                    CQW = (((0.200000d * fT) - 0.100000d) * flp);
                    CWH = ((1.100000d * fT) - 1.200000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = ((0.200000d * fT) - 0.200000d);
                    CYR = -1.000000d;
                    CYG = 1.000000d;
                    CZH = ((0.400000d * fT) - 0.700000d);
                    CZR = -1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 8)
                {
                    CWV = (0.100000d - (0.200000d * fT));
                    CQW = ((0.100000d - (0.200000d * fT)) * flp);
                    CWH = ((1.100000d * fT) - 1.200000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = ((0.200000d * fT) - 0.200000d);
                    CYR = -1.000000d;
                    CYG = 1.000000d;
                    CZH = (0.700000d - (0.400000d * fT));
                    CZR = -1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 9)
                {
                    CWV = ((0.200000d * fT) - 0.100000d);
                    CQW = (((0.200000d * fT) - 0.100000d) * flp);
                    CWH = (1.200000d - (1.100000d * fT));
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = 0.000000d;
                    CXG = 0.000000d;
                    CYS = (0.200000d - (0.200000d * fT));
                    CYR = 1.000000d;
                    CYG = -1.000000d;
                    CZH = ((0.400000d * fT) - 0.700000d);
                    CZR = 1.000000d;
                    CZP = 0.000000d;
                }
                else if (LC == 10)
                {
                    CWV = (0.300000d - (0.800000d * fT));
                    CQW = ((0.300000d - (0.800000d * fT)) * flp);
                    CWH = (0.700000d - (0.700000d * fT));
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = (0.100000d - (0.300000d * fT));
                    CXG = ((0.300000d * fT) - 0.100000d);
                    CYS = -0.900000d;
                    CYR = 0.300000d;
                    CYG = -0.200000d;
                    CZH = 1.000000d;
                    CZR = 0.300000d;
                    CZP = (0.100000d - (0.300000d * fT));
                }
                else if (LC == 11)
                {
                    CWV = ((0.800000d * fT) - 0.300000d);
                    CQW = (((0.800000d * fT) - 0.300000d) * flp);
                    CWH = ((0.700000d * fT) - 0.700000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = ((0.300000d * fT) - 0.100000d);
                    CXG = (0.100000d - (0.300000d * fT));
                    CYS = 0.900000d;
                    CYR = -0.300000d;
                    CYG = 0.200000d;
                    CZH = -1.000000d;
                    CZR = -0.300000d;
                    CZP = ((0.300000d * fT) - 0.100000d);
                }
                else if (LC == 12)
                {
                    CWV = (0.300000d - (0.800000d * fT));
                    CQW = ((0.300000d - (0.800000d * fT)) * flp);
                    CWH = ((0.700000d * fT) - 0.700000d);
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = (0.100000d - (0.300000d * fT));
                    CXG = ((0.300000d * fT) - 0.100000d);
                    CYS = 0.900000d;
                    CYR = -0.300000d;
                    CYG = 0.200000d;
                    CZH = 1.000000d;
                    CZR = -0.300000d;
                    CZP = (0.100000d - (0.300000d * fT));
                }
                else if (LC == 13)
                {
                    CWV = ((0.800000d * fT) - 0.300000d);
                    CQW = (((0.800000d * fT) - 0.300000d) * flp);
                    CWH = (0.700000d - (0.700000d * fT));
                    CWT = 0.000000d;
                    CXS = 0.000000d;
                    CXP = ((0.300000d * fT) - 0.100000d);
                    CXG = (0.100000d - (0.300000d * fT));
                    CYS = -0.900000d;
                    CYR = 0.300000d;
                    CYG = -0.200000d;
                    CZH = -1.000000d;
                    CZR = 0.300000d;
                    CZP = ((0.300000d * fT) - 0.100000d);
                }
                else if (LC == 14)
                {
                    CWV = (-0.300000d - (0.200000d * fT));
                    CQW = ((-0.350000d - (0.200000d * fT)) * flp);
                    CWH = -1.000000d;
                    CWT = -flp_OST;
                    CXS = ((0.100000d * fT) - 0.150000d);
                    CXP = (0.700000d - (0.300000d * fT));
                    CXG = ((0.200000d * fT) - 0.450000d);
                    CYS = 0.000000d;
                    CYR = ((0.400000d * fT) - 0.250000d);
                    CYG = (0.100000d - (0.200000d * fT));
                    CZH = ((0.200000d * fT) - 0.050000d);
                    CZR = ((0.400000d * fT) - 0.250000d);
                    CZP = (0.700000d - (0.300000d * fT));
                }
                else if (LC == 15)
                {
                    CWV = (0.300000d + (0.200000d * fT));
                    CQW = ((0.350000d + (0.200000d * fT)) * flp);
                    CWH = 1.000000d;
                    CWT = flp_OST;
                    CXS = (0.150000d - (0.100000d * fT));
                    CXP = ((0.300000d * fT) - 0.700000d);
                    CXG = (0.450000d - (0.200000d * fT));
                    CYS = 0.000000d;
                    CYR = (0.250000d - (0.400000d * fT));
                    CYG = ((0.200000d * fT) - 0.100000d);
                    CZH = (0.050000d - (0.200000d * fT));
                    CZR = (0.250000d - (0.400000d * fT));
                    CZP = ((0.300000d * fT) - 0.700000d);
                }
                else if (LC == 16)
                {
                    CWV = (-0.300000d - (0.200000d * fT));
                    CQW = ((-0.350000d - (0.200000d * fT)) * flp);
                    CWH = 1.000000d;
                    CWT = flp_OST;
                    CXS = ((0.100000d * fT) - 0.150000d);
                    CXP = (0.700000d - (0.300000d * fT));
                    CXG = ((0.200000d * fT) - 0.450000d);
                    CYS = 0.000000d;
                    CYR = (0.250000d - (0.400000d * fT));
                    CYG = ((0.200000d * fT) - 0.100000d);
                    CZH = ((0.200000d * fT) - 0.050000d);
                    CZR = (0.250000d - (0.400000d * fT));
                    CZP = (0.700000d - (0.300000d * fT));
                }
                else if (LC == 17)
                {
                    CWV = (0.300000d + (0.200000d * fT));
                    CQW = ((0.350000d + (0.200000d * fT)) * flp);
                    CWH = -1.000000d;
                    CWT = -flp_OST;
                    CXS = (0.150000d - (0.100000d * fT));
                    CXP = ((0.300000d * fT) - 0.700000d);
                    CXG = (0.450000d - (0.200000d * fT));
                    CYS = 0.000000d;
                    CYR = ((0.400000d * fT) - 0.250000d);
                    CYG = (0.100000d - (0.200000d * fT));
                    CZH = (0.050000d - (0.200000d * fT));
                    CZR = ((0.400000d * fT) - 0.250000d);
                    CZP = ((0.300000d * fT) - 0.700000d);
                }
                else if (LC == 18)
                {
                    CWV = (0.750000d - (0.500000d * fT));
                    CQW = ((0.600000d - (0.400000d * fT)) * flp);
                    CWH = (0.550000d + (0.200000d * fT));
                    CWT = -flp_OSA;
                    CXS = ((0.100000d * fT) - 0.450000d);
                    CXP = 1.000000d;
                    CXG = -1.000000d;
                    CYS = -0.200000d - 0.100000d * fT;
                    CYR = 0.300000d - 0.200000d * fT;
                    CYG = 0.100000d * fT - 0.200000d;
                    // Multiplying by -1 gives CZH = -0.2 * fT. LC 19 and 21 use +0.2 * fT.
                    CZH = 0.200000d * fT * -1.000000d;
                    CZR = 0.300000d - 0.200000d * fT;
                    CZP = 1.000000d;
                }
                else if (LC == 19)
                {
                    CWV = -0.750000d + 0.500000d * fT;
                    CQW = (-0.600000d + 0.400000d * fT) * flp;
                    CWH = -0.550000d - 0.200000d * fT;
                    CWT = flp_OSA;
                    CXS = 0.450000d - 0.100000d * fT;
                    CXP = -1.000000d;
                    CXG = 1.000000d;
                    CYS = 0.200000d + 0.100000d * fT;
                    CYR = -0.300000d + 0.200000d * fT;
                    CYG = 0.200000d - 0.100000d * fT;
                    CZH = 0.200000d * fT;
                    CZR = -0.300000d + 0.200000d * fT;
                    CZP = -1.000000d;
                }
                else if (LC == 20)
                {
                    CWV = 0.750000d - 0.500000d * fT;
                    CQW = (0.600000d - 0.400000d * fT) * flp;
                    CWH = -0.550000d - 0.200000d * fT;
                    CWT = flp_OSA;
                    CXS = -0.450000d + 0.100000d * fT;
                    CXP = 1.000000d;
                    CXG = -1.000000d;
                    CYS = 0.200000d + 0.100000d * fT;
                    CYR = -0.300000d + 0.200000d * fT;
                    CYG = 0.200000d - 0.100000d * fT;
                    CZH = 0.200000d * fT * -1.000000d;
                    CZR = -0.300000d + 0.200000d * fT;
                    CZP = 1.000000d;
                }
                else if (LC == 21)
                {
                    CWV = -0.750000d + 0.500000d * fT;
                    CQW = (-0.600000d + 0.400000d * fT) * flp;
                    CWH = 0.550000d + 0.200000d * fT;
                    CWT = -flp_OSA;
                    CXS = 0.450000d - 0.100000d * fT;
                    CXP = -1.000000d;
                    CXG = 1.000000d;
                    CYS = -0.200000d - 0.100000d * fT;
                    CYR = 0.300000d - 0.200000d * fT;
                    CYG = 0.100000d * fT - 0.200000d;
                    CZH = 0.200000d * fT;
                    CZR = 0.300000d - 0.200000d * fT;
                    CZP = -1.000000d;
                }
                else if (LC == -1)
                {
                    CWV = 0d;
                    CQW = 0d;
                    CWH = 0d;
                    CWT = 0d;
                    CXS = 0d;
                    CXP = 0d;
                    CXG = 0d;
                    CYS = 0d;
                    CYR = 0d;
                    CYG = 0d;
                    CZH = 0d;
                    CZR = 0d;
                    CZP = 0d;
                }
                else
                {
                    _mainBodyResult = false;
                }
            }
            catch (System.Exception _ex)
            {
                // Any exception is logged and not rethrown. The out factors hold whatever had been
                // assigned before the throw.
                this._PreActionExceptionLog(_ex);
            }
            _result_of_rule = _mainBodyResult;
            if (_result_of_rule)
            {
                if (runtimelog) this._TrueLog();
            }
            else if (!_result_of_rule)
            {
                if (runtimelog) this._FalseLog();
                _result_of_rule = false;
            }
            // Must run after the table so that it reports the returned factors. Names and values
            // are paired by position.
            if (runtimelog) this.rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new dynamic[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
            return _result_of_rule;
        }


    }
}
