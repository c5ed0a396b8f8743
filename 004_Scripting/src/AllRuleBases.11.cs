#region using directives
using System;
using System.Linq;
using System.Reflection;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;

using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Common.MessageHandler;

using RuleInterfaces.RU_NAV;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
#endregion

#nullable disable
namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Rule Pt3_Ch1_Sc3_381_OK
#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.4.cs)
        /// <summary>
        /// Estimate pressure due to heavy unit load
        /// <list type="number">
        /// <item>(1) The pressures due to heavy unit load on deck (ref. [4.1]):
        ///    <para>Pheavy = M (g + 0.5 av) [kN/m2]</para>
        /// </item>
        /// <item>When key input parameters are not known, Pheavy may be input as the minimum global pressure Pmin :
        ///    <para>Pheavy = Pmin [kN/m2]</para>
        /// </item>
        /// <item>Input data:
        ///   <list type="bullet">
        ///     <item>M The mass of heavy unit [tonnes]</item>
        ///     <item>av Ship acceleration :
        ///        <para>av = Av ηa [m/s2]</para>
        ///     </item>
        ///     <item>As given in [3.2].</item>
        ///     <item>ηa = 1.0 unless effect of tapering is accounted for.</item>
        ///   </list>
        /// </item>
        /// </list>
        /// </summary>
        public bool Pheavy_unit_Pt3_Ch1_Sc3_381_OK(Ship shipHM, PrLocalScantling prLocalScantling, double xR, double M,
            out double Pheavy)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "shipHM", "prLocalScantling", "xR", "M" },
                new object[] { shipHM, prLocalScantling, xR, M });
            // Initialize variables
            Pheavy = 0.0;
            double g = 0.0;
            double av = 0.0;
            // Update local statistics
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_381_OK_Executed = true;
            // Evaluate all clauses
            try
            {
                // (1)
                g = 9.81;
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }

            // Pheavy is computed only when av is available. Otherwise it stays 0 and the rule
            // reports false.
            _returnValue = this.av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out av);
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                // An exception here is only logged, and _returnValue stays true, so a true result
                // can come with Pheavy still at 0. The same holds for every try block that follows
                // a successful check in this file.
                try
                {
                    // For example, M = 10 t and av = 4 m/s² give Pheavy = 10 · (9.81 + 2) = 118.1
                    // kN/m².
                    Pheavy = M * (g + 0.5 * av);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "Pheavy" }, new object[] { Pheavy });
            return _returnValue;
            
        }
#endif
        #endregion

        #region Rule Pt3_Ch1_Sc3_351_OK
        /// <summary>
        /// Estimate of minimum global pressure
        /// <para>
        /// environmental loads may be estimated using a minimum pressure Pmin:
        /// </para>
        /// <list type="number">
        ///   <item><list type="number">
        ///       <item>(1) The minimum global pressure Pmin  may be taken from Table 1 based on the location, size and service type of the ship:<br/>
        ///        Pmin = a [10 + (L - 50) 7 (90 - α) 10-4] [kN/m2]</item>
        ///        <item>Refer to Table 1 columns for ships equal to or greater than 300 m in length.
        ///        </item>
        ///    </list>	   
        ///    <para>Input Data:</para>
        ///    <list type="bullet">
        ///      <item>Vertical location, LD [m]</item>
        ///      <item>Longitudinal location relative to aft, Lx/L [—]</item>
        ///      <item>Service group RD [—]. Defined in [3.4.2]<br/>
        ///      <strong>Note:</strong> This is a ship's service notation and needs to be keyed into BRIX as such.</item>
        ///      <item>L Ship length [m]</item>
        ///      <item>α Location factor for environmental loads, see [3.4.2] Table 3, Determine from ship location from Fr. No. Below 80: _port, _stbd<br/>
        ///      Fr. No. 80 or more: _port, _stbd</item>
        ///      <item>a Reduction factor to determine pressure on mid deck/tier structure, see [3.4.7] Table 5 and 6</item>
        ///    </list>
        /// </item>
        /// </list>
        /// 
        /// </summary>
        public bool RC_min_sea_pressure_Pt3_Ch1_Sc3_351_OK(Ship shipHM, MEnumLevel1 level1Pos, int TierFront, double alpha_tier, double z,
            out double Pmin)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "shipHM", "level1Pos", "TierFront", "alpha_tier", "z" },
                new object[] { shipHM, level1Pos, TierFront, alpha_tier, z });
            // Initialize variables
            Pmin = 0.0;
            double L = 0.0;
            EnumPlateLocation plt= default;
            RUNAVRestrictedServiceTypes vest = default;
            // Update local statistics
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed = true;

            try
            {
                vest = shipHM.ApplicableRules.RUNAVServiceCode;
                // An exception while reading the service code or the length is logged, and the
                // rule then continues with the default values.
                L = shipHM.MainDimensions.L;
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            
            // Because && short-circuits, the table lookup runs only when the plate location is
            // found, and a failure leaves Pmin at 0. vest and L keep their defaults if reading
            // them from shipHM throws above, and the lookup still runs with those defaults.
            _returnValue = this.RC_Location_a_and_min_sea_pressure_factor_OK(shipHM, level1Pos, z, out plt) &&
               (this.Get_minSeaPressureTable(plt, TierFront, vest, alpha_tier, L, out Pmin));
            if (_returnValue)
            {
                if (rb_log)
                    _TrueLog();
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "Pmin" }, new object[] { Pmin });
            return _returnValue;
            
        }
        /// <summary>
        /// Reduction factor 'a' for equivalent design wave of LC
        /// <list type="number">
        ///   <item><list type="number">
        ///       <item>(2) Reduction factor a should be taken from Table 1, Pos. 1 for load points located at or below freeboard deck level, and for all superstructure deck levels.</item>
        ///   </list>
        /// </item>
        /// </list>
        /// </summary>

        public bool RC_a_factor_Pt3_Ch1_Sc3_351_OK(Ship shipHM, MEnumLevel1 level1Pos, int TierFront, double z, out double a)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "shipHM", "level1Pos", "TierFront", "z" },
                new object[] { shipHM, level1Pos, TierFront, z });
            // Initialize variables
            a = 0.0;
            EnumPlateLocation plt = default;
            
            // Update local statistics
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed = true;

            // The same location step as the minimum sea pressure rule feeds the a table here. If
            // the location is not found, a stays 0 and the rule returns false.
            _returnValue = this.RC_Location_a_and_min_sea_pressure_factor_OK(shipHM, level1Pos, z, out plt) &&
               (this.Get_a_factorsTable(plt, TierFront, out a));
            if (_returnValue)
            {
                if (rb_log)
                    _TrueLog();
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "a" }, new object[] { a });
            return _returnValue;
            
        }

        #endregion

        #region Rule Pt3_Ch1_Sc3_371_OK
#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        /// <summary>
        /// Pressure on deck and bottom
        /// The pressure on deck is not to be less than:
        /// <para>
        /// Pdeck = q (g + 0.5 av)  [kN/m2]<br/>
        /// q = 1.0 for exposed parts of weather decks<br/>
        /// q = 0.25 for other parts (protected decks)
        /// </para>
        /// Input 
        /// <list type="bullet">
        /// <item>av = Ship acceleration:<br/>
        /// av = Av ηaηz[m/s2]<br/>
        /// As given in [3.2].<br/>
        /// ηa = 1.0 unless effect of tapering is accounted for<br/>
        /// ηz = 1.0</item>
        /// </list>
        /// <br/>
        /// The following relationship may be taken as indicative in case the ship length is not known.<br/>
        /// Without hull form information such as tapering and air draught, the pressure on deck need not be determined above 70 meter above base line, see also App.1.2.10.
        /// </summary>
        public bool RC_Pdeck_Pt3_Ch1_Sc3_371_OK(Ship shipHM, MEnumLevel1 level1Position, double xR, 
            out double q, out double Pdeck)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "shipHM", "level1Position", "xR" },
                new object[] { shipHM, level1Position, xR });
            // Initialize variables
            q = 0.0;
            Pdeck = 0.0;
            double g = 0.0;
            double av = 0.0;
            // Update local statistics
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed = true;
            // Evaluate all clauses
            try
            {
                // (1)
                g = 9.81;
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }

            _returnValue = this.av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out av);
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // Protected deck
                    q = 0.25;
                    // Only UPPER_DECK is treated as exposed and gets q = 1.0. Every other level
                    // keeps the protected value 0.25.
                    if (level1Position == MEnumLevel1.UPPER_DECK) q = 1.0;

                    // For example, av = 3 gives Pdeck = 1.0 · 11.31 = 11.31 on the upper deck and
                    // 0.25 · 11.31 ≈ 2.83 elsewhere.
                    Pdeck = q * (g + 0.5 * av);
                    
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "q", "Pdeck" }, new object[] { q, Pdeck });
            return _returnValue;
            
        }
#endif
        #endregion

        #region Rule p_Pt5_Ch2_Sc3_111_OK
        /// <summary>
        /// Nominal wheel loads
        /// The nominal wheel loads are given by
        /// <br/>
        /// p = Q(g + 0.5 av)/(n0 * a * b)<br/>
        /// <list type="bullet">
        ///   <item>p -nominal wheel load [kN]</item>
        ///   <item>Q -the quasi-static vertical wheel load of the vehicle [t].
        ///   In four-wheeled passenger cars, the quasi-static loads of the wheels parallel to the direction of travel in each side are assumed to be equal.
        ///   In five-wheeled lorries and trucks with three axles, the quasi-static vertical wheel load of the middle axle is assumed to be equal to the total quasi-static 
        ///   vertical wheel load of the two front axles.</item>
        ///   <item>When a chassis strength document or static load calculation is available, the static reaction force may be used as the quasi-static vertical wheel load.</item>
        ///   <item>g - acceleration of gravity due to vertical local acceleration [m/s²]</item>
        ///   <item>av -ship vertical local acceleration, ref. [3.2]. For calculation of wheel loads the following may be used as a conservative value:
        ///   <list type="bullet">
        ///     <item>av – minimum vertical acceleration at frame location No. x/L from the aft perpendicular.</item>
        ///     <item>Ship acceleration will be given by: av = Av ηa ηz [m/s2]</item>
        ///     <item>As given in [3.2].</item>
        ///     <item>ηa = 1.0 unless effect of tapering is accounted for</item>
        ///     <item>ηz = 1.0</item>
        ///     <item>For other ship categories, as accelerations are specifically calculated according to Serv.notation and ship type
        ///     with own ship acceleration factors—expression is denoted with Serv.notation type specific value av-RU-NAV-Serv.notation.</item>
        ///   </list>
        ///   </item>
        ///   <item>n0 - number of wheels<br/>
        ///   n0 = nwheels if all the wheels are loaded<br/>
        ///   n0 = nwheels / 2 if only wheels on one side of the axle are loaded
        ///   </item> 
        ///   <item>a - contact area ratio in length direction [m]. a = A/b.</item>
        ///   <item>b - contact area ratio in width direction [m]. b = 1.2a for usual wheels.</item>
        /// </list>
        /// </summary>
        public 
  bool p_Pt5_Ch2_Sc3_111_OK(Ship shipHM, RUNAVLoadCaseEnum loadCase , double xR, double Q, double a, double b, int n0,
            out double p)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "shipHM", "loadCase", "xR", "Q", "a", "b", "n0" },
                new object[] { shipHM, loadCase, xR, Q, a, b, n0 });
            // Initialize variables
            p = 0.0;
            double av = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_111_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = this.av_Pt5_Ch2_Sc3_111_OK(shipHM, Q, xR, loadCase, out av) && (n0 > 0) && a*b>0;
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // For example, Q = 2, av = 4, n0 = 4, a = 0.2 and b = 0.25 give p = 2 · 11.81
                    // / 0.2 = 118.1.
                    p = Q * (9.81 + 0.5 * av) / (n0 * a * b);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            
            ;

            if (rb_log)
                rts.ExitPredicate(new string[] { "p" }, new object[] { p });
            return _returnValue;
        }
        #endregion
        #region Rule p_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        /// cargo handling vehicles
        /// p = p0*(g + 0.5av)/(g*nw)
        /// </summary>

        public bool p_Pt5_Ch2_Sc3_112_OK(Ship shipHM, RUNAVLoadCaseEnum loadCase, double xR, double p0_user, double Q, int n0, int nWheels, bool cargoHandlingVehicles,
            out double p)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "shipHM", "loadCase", "xR", "p0_user", "Q", "n0", "nWheels", "cargoHandlingVehicles" },
                new object[] { shipHM, loadCase, xR, p0_user, Q, n0, nWheels, cargoHandlingVehicles });
            // Initialize variables
            p = 0.0;
            double av = 0.0;
            double p0 = 0.0;
            double w = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = this.av_Pt5_Ch2_Sc3_111_OK(shipHM, Q, xR, loadCase, out av) && (this.p0_Pt5_Ch2_Sc3_112_OK(p0_user, Q, cargoHandlingVehicles, out p0)) && (this.w_Pt5_Ch2_Sc3_112_OK(nWheels, out w)) && (n0 > 0);
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // For example, p0 = 1000, av = 4 and w = 1.2 give p = 1000 · 11.81 / (9.81 ·
                    // 1.2) ≈ 1003.2.
                    p = p0 * (9.81 + 0.5 * av) / (9.81 * w);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            ;

            if (rb_log)
                rts.ExitPredicate(new string[] { "p" }, new object[] { p });
            return _returnValue;
        }
        #endregion

        #region Rule p0_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        ///  cargo handling equipment:
        ///  p0 = p0-user (kN) if user input
        ///  else p0 = 1000 if cargoHandlingVehicles
        ///  else p0 = 120 * sqrt(Q + 3)
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool p0_Pt5_Ch2_Sc3_112_OK(double p0_user, double Q, bool cargoHandlingVehicles,
            out double p0)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "p0_user", "Q", "cargoHandlingVehicles" },
                new object[] { p0_user, Q, cargoHandlingVehicles });
            // Initialize variables
            p0 = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_P0_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = true;
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // The priority is a positive user value first, then 1000 for cargo handling
                    // vehicles, then the Q formula. If none applies, p0 stays 0 while the rule
                    // still returns true, so callers must check p0 themselves.
                    if (p0_user > 0) p0 = p0_user;
                    else if (cargoHandlingVehicles) p0 = 1000;
                    else if (Q > 0) p0 = 120 * Math.Sqrt(Q + 3.0);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            ;

            if (rb_log)
                rts.ExitPredicate(new string[] { "p0" }, new object[] { p0 });
            return _returnValue;
        }
#endif
        #endregion
        #region Rule w_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        /// w ={1|1.2|1.27}
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool w_Pt5_Ch2_Sc3_112_OK(int nWheels,
            out double w)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "nWheels" },
                new object[] { nWheels });
            // Initialize variables
            w = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_W_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = nWheels > 0;
            // A non-positive wheel count fails the rule and leaves w at 0.
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // Any positive wheel count other than 2 or 3 falls back to 1.0. w is therefore
                    // never 0 on success, which lets the p and AW formulas divide by it.
                    if (nWheels == 2) w = 1.2;
                    else if (nWheels == 3) w = 1.27;
                    else w = 1.0;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "w" }, new object[] { w });
            return _returnValue;
        }
#endif
        #endregion


        #region Rule t_Pt5_Ch2_Sc3_121_OK
        /// <summary>
        /// t = 77.4k sqrt(kwcps/(ksm))
        /// <br/>
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool t_Pt5_Ch2_Sc3_121_OK(Ship shipHM, double p, double sigma, double s, double l, 
            double Q, double p0_user, double a_user, double b_user, int n0, int nWheels,
            bool cargoHandlingVehicles, bool axleParallelToStiff,
            out double ka, out double m, out double t)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "shipHM", "p", "sigma", "s", "l", "Q", "p0_user", "a_user", "b_user", "n0", "nWheels", "cargoHandlingVehicles", "axleParallelToStiff" },
                new object[] { shipHM, p, sigma, s, l, Q, p0_user, a_user, b_user, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff });
            // Initialize variables
            ka = 0.0;
            m = 0.0;
            t = 0.0;
            double a = 0.0;
            double b = 0.0;
            double kw = 0.0;
            double c = 0.0;
            bool isPlating = false;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_T_Pt5_Ch2_Sc3_121_OK_Executed = true;
            // Evaluate all clauses
            try
            {
                // (1)
                isPlating = true;
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            
            // The order of this chain matters because && short-circuits. a must be produced before
            // kw uses it, and b before c and m use it. If any step fails, every later factor keeps
            // its zero default and t stays 0.
            _returnValue = 
                    (sigma > 0) &&
                    (this.a_Pt5_Ch2_Sc3_112_OK(a_user, Q, p0_user, s, n0, nWheels, isPlating, cargoHandlingVehicles, axleParallelToStiff, out a)) &&
                    (this.b_Pt5_Ch2_Sc3_112_OK(b_user, Q, p0_user, s, n0, nWheels, isPlating, cargoHandlingVehicles, axleParallelToStiff, out b)) && 
                    (this.ka_Pt5_Ch2_Sc3_121_OK(s, l, out ka)) && (this.kw_Pt5_Ch2_Sc3_121_OK(s, a, out kw)) && (this.c_Pt5_Ch2_Sc3_121_OK(s, b, out c)) &&
                    (this.m_Pt5_Ch2_Sc3_121_OK(s, b, out m)) && (m > 0);
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // With the illustrative values ka = 1, kw = 1, c = 0.5, s = 0.5, p = 100, m =
                    // 10 and sigma = 200, t = 77.4 · √25 / √2000 = 77.4 · 5 / 44.72 ≈ 8.65. The
                    // sigma > 0 and m > 0 guards above keep the second square root positive, so
                    // this division cannot be by zero.
                    t = 77.4 * ka * Math.Sqrt(kw * c * s * p) / Math.Sqrt(m * sigma);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "ka", "m", "t" }, new object[] { ka, m, t });
            return _returnValue;
        }
#endif
        #endregion

        #region Rule a_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        /// Size and position of contact areas a, b, AW:
        /// <list type="number">
        /// <item>
        /// <list type="number">
        /// <item>(1) Contact areas AW used in strength calculation correspond to the surface area of the tire in contact with the plate:
        ///   The complete contact area of the surface of the tire in contact with the plate is to be considered in the plate strength calculation</item>
        /// </list>
        ///   Note: Wheel Area value = AW, a,b are half of the AW dimensions at an angle
        ///   AW = 2a*2b, A = 2a
        /// </item>
        /// <item>
        /// <list type="number">
        /// <item>(2) The complete contact area of the surface of the tire in contact with the ground w/ reduced length in LONGITUDINAL model may be considered in the strength calculation.</item>
        /// </list>
        /// </item>
        /// </list>
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool a_Pt5_Ch2_Sc3_112_OK(double a_user, double Q, double p0_user, double s, int n0,
                                        int nWheels, bool isPlating, bool cargoHandlingVehicles, bool axleParallelToStiff,
            out double a)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "a_user", "Q", "p0_user", "s", "n0", "nWheels", "isPlating", "cargoHandlingVehicles", "axleParallelToStiff" },
                new object[] { a_user, Q, p0_user, s, n0, nWheels, isPlating, cargoHandlingVehicles, axleParallelToStiff });
            // Initialize variables
            a = 0.0;
            double w = 0.0;
            double k = 0.0;
            double AW = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_A_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue =
                    (this.w_Pt5_Ch2_Sc3_112_OK(nWheels, out w)) &&
                    (this.k_Pt5_Ch2_Sc3_112_OK(Q, p0_user, s, w, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff, isPlating, out k)) &&
                    (this.A_area_Pt5_Ch2_Sc3_112_OK(Q, p0_user, n0, nWheels, cargoHandlingVehicles, out AW)) && (k*AW>0);
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // A positive a_user replaces the computed value. Unlike b, the w, k and AW
                    // chain above must still succeed before a user value is accepted.
                    if (a_user > 0) a = a_user;
                    else a = Math.Sqrt(k*AW);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            

            if (rb_log)
                rts.ExitPredicate(new string[] { "a" }, new object[] { a });
            return _returnValue;
        }
#endif
        #endregion

        #region Rule b_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        /// Size and position of contact areas a, b, AW:
        /// <list type="number">
        /// <item>
        /// <list type="number">
        /// <item>(1) Contact areas AW used in strength calculation correspond to the surface area of the tire in contact with the plate:
        ///   The complete contact area of the surface of the tire in contact with the plate is to be considered in the plate strength calculation</item>
        /// </list>
        ///   Note: Wheel Area value = AW, a,b are half of the AW dimensions at an angle
        ///   AW = 2a*2b, A = 2a
        /// </item>
        /// <item>
        /// <list type="number">
        /// <item>(2) The complete contact area of the surface of the tire in contact with the ground w/ reduced length in LONGITUDINAL model may be considered in the strength calculation.</item>
        /// </list>
        /// </item>
        /// </list>
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool b_Pt5_Ch2_Sc3_112_OK(double b_user, double Q, double p0_user, double s, int n0,
                                        int nWheels, bool isPlating, bool cargoHandlingVehicles, bool axleParallelToStiff,
            out double b)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "b_user", "Q", "p0_user", "s", "n0", "nWheels", "isPlating", "cargoHandlingVehicles", "axleParallelToStiff" },
                new object[] { b_user, Q, p0_user, s, n0, nWheels, isPlating, cargoHandlingVehicles, axleParallelToStiff });
            // Initialize variables
            b = 0.0;
            double w = 0.0;
            double k = 0.0;
            double AW = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_B_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = b_user > 0 || 
                    ((this.w_Pt5_Ch2_Sc3_112_OK(nWheels, out w)) &&
                    (this.k_Pt5_Ch2_Sc3_112_OK(Q, p0_user, s, w, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff, isPlating, out k)) &&
                    (this.A_area_Pt5_Ch2_Sc3_112_OK(Q, p0_user, n0, nWheels, cargoHandlingVehicles, out AW)) && (k*AW>0) && (k>0));
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    if (b_user > 0) b = b_user;
                    else b = Math.Sqrt(AW/k);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            ;

            if (rb_log)
                rts.ExitPredicate(new string[] { "b" }, new object[] { b });
            return _returnValue;
        }
#endif
        #endregion
        #region Rule k_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        /// Size and position of contact areas a, b, AW:
        /// <list type="number">
        /// <item>
        /// <list type="number">
        /// <item>(1) Contact areas AW used in strength calculation correspond to the surface area of the tire in contact with the plate:
        ///   The complete contact area of the surface of the tire in contact with the plate is to be considered in the plate strength calculation</item>
        /// </list>
        ///   Note: Wheel Area value = AW, a,b are half of the AW dimensions at an angle
        ///   AW = 2a*2b, A = 2a
        /// </item>
        /// <item>
        /// <list type="number">
        /// <item>(2) The complete contact area of the surface of the tire in contact with the ground w/ reduced length in LONGITUDINAL model may be considered in the strength calculation.</item>
        /// </list>
        /// </item>
        /// </list>
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool k_Pt5_Ch2_Sc3_112_OK(double Q, double p0_user, double s, double w, int n0,
                                        int nWheels, bool cargoHandlingVehicles, bool axleParallelToStiff, bool isPlating,
            out double k)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "Q", "p0_user", "s", "w", "n0", "nWheels", "cargoHandlingVehicles", "axleParallelToStiff", "isPlating" },
                new object[] { Q, p0_user, s, w, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff, isPlating });
            // Initialize variables
            k = 0.0;
            double k1 = 0.0;
            double k2 = 0.0;
            double k2_factor = 0.0;

            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_K_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = (n0 > 0) && (s>0) &&
                    (this.k1_Pt5_Ch2_Sc3_112_OK(nWheels, axleParallelToStiff, out k1)) &&
                    (this.k2_Pt5_Ch2_Sc3_112_OK(Q, p0_user, s, n0, nWheels, cargoHandlingVehicles, out k2_factor, out k2));
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // k1 is the default. k2 replaces it only for plating, only when k2 is smaller,
                    // and only when k2_factor exceeds 100. All three conditions must hold.
                    k = k1; // 1
                    // The isPlating argument comes in as true from the thickness rule, so the k2
                    // path is reachable there.
                    if (isPlating && (k2 < k1) && (k2_factor > 100)) k = k2; // 2
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            ;

            if (rb_log)
                rts.ExitPredicate(new string[] { "k" }, new object[] { k });
            return _returnValue;
        }
#endif
        #endregion

        #region Rule k1_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        /// k1 = 1.
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool k1_Pt5_Ch2_Sc3_112_OK(int nWheels,
                                        bool axleParallelToStiff,
            out double k1)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "nWheels", "axleParallelToStiff" },
                new object[] { nWheels, axleParallelToStiff });
            // Initialize variables
            k1 = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_K1_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = nWheels > 0;
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // The branches are tested in order: a single wheel always gets 2.0, and any
                    // axle parallel to the stiffener gets 2.0. Four or more wheels with the axle
                    // not parallel match no branch, so k1 stays 0. The k·AW > 0 check in the a and
                    // b rules then fails.
                    if (nWheels == 1) k1 = 2.0;
                    else if (nWheels>1 & axleParallelToStiff) k1 = 2.0;
                    else if ((nWheels == 2) && !axleParallelToStiff) k1 = 0.8;
                    else if ((nWheels == 3) && !axleParallelToStiff) k1 = 0.5;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "k1" }, new object[] { k1 });
            return _returnValue;
        }
#endif
        #endregion

        #region Rule k2_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        ///  In cases where not all wheels are assumed to be loaded, and where local stiffness—particularly vertical stiffness—is relatively small in the transverse direction, AW may
        ///   be determined by using an equivalent number of wheels: n0 = 2, with the following modifications:
        ///  k = k2 ≥ k1
        ///  p0 = n0Q/(n0k2)
        ///         = Q/k2
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool k2_Pt5_Ch2_Sc3_112_OK(double Q, double p0_user, double s, 
            int n0, int nWheels, bool cargoHandlingVehicles, 
            out double k2_factor, out double k2)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "Q", "p0_user", "s", "n0", "nWheels", "cargoHandlingVehicles" },
                new object[] { Q, p0_user, s, n0, nWheels, cargoHandlingVehicles });
            // Initialize variables
            k2_factor = 0.0;
            k2 = 0.0;
            double w = 0.0;
            double AW = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_K2_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue =
                    (this.w_Pt5_Ch2_Sc3_112_OK(nWheels, out w) &&
                    (this.A_area_Pt5_Ch2_Sc3_112_OK(Q, p0_user, n0, nWheels, cargoHandlingVehicles, out AW)))
                    && (AW > 0) && (n0 > 0) && (w*Q > 0) && (s>0);
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // k2_factor = w·Q / (n0·s²). For example, w = 1, Q = 6, n0 = 2 and s = 0.5
                    // give 6 / 0.5 = 12, which is below the 100 threshold, so k would keep k1.
                    k2_factor = w*Q/(n0*s*s);
                    // For example, AW = 0.16 and s = 0.5 give k2 = 0.4 / 1.0 = 0.4.
                    k2 = Math.Sqrt(AW)/(2*s);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            ;

            if (rb_log)
                rts.ExitPredicate(new string[] { "k2_factor", "k2" }, new object[] { k2_factor, k2 });
            return _returnValue;
        }
#endif
        #endregion
        #region Rule A_area_Pt5_Ch2_Sc3_112_OK
        /// <summary>
        /// AW = g·nw·Q/(n0 · p0)
        /// </summary>

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.5.cs)
        public bool A_area_Pt5_Ch2_Sc3_112_OK(double Q, double p0_user, int n0,
            int nWheels, bool cargoHandlingVehicles, 
            out double A)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "Q", "p0_user", "n0", "nWheels", "cargoHandlingVehicles" },
                new object[] { Q, p0_user, n0, nWheels, cargoHandlingVehicles });
            // Initialize variables
            A = 0.0;
            double w = 0.0;
            double p0 = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_A_Area_Pt5_Ch2_Sc3_112_OK_Executed = true;
            // Evaluate all clauses
            _returnValue =
                    (this.w_Pt5_Ch2_Sc3_112_OK(nWheels, out w) &&
                    (this.p0_Pt5_Ch2_Sc3_112_OK(p0_user, Q, cargoHandlingVehicles, out p0)))
                    && (n0 * p0 > 0);
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // For example, Q = 6, w = 1, n0 = 2 and p0 = 360 give AW = 9.81 · 6 / 720 ≈
                    // 0.0818.
                    A = 9.81 * w * Q / (n0 * p0);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }
            ;

            if (rb_log)
                rts.ExitPredicate(new string[] { "A" }, new object[] { A });
            return _returnValue;
        }
#endif
        #endregion









        #region Rule ka_Pt5_Ch2_Sc3_121_OK
        /// <summary>
        /// ka = 0.85 if s/l > 1
        /// ka = 1  if s/l < 0.4
        /// ka = 1.1 - 0.25s/l if 0.4 <= s/l <= 1.0
        /// </summary>

        public bool ka_Pt5_Ch2_Sc3_121_OK(double s, double l,
            out double ka)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "s", "l" },
                new object[] { s, l });
            // Initialize variables
            ka = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_Ka_Pt5_Ch2_Sc3_121_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = s*l>0 ;
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // The pieces join continuously: at s/l = 0.4, ka = 1.1 − 0.1 = 1.0, and at s/l
                    // = 1.0, ka = 0.85. The s·l > 0 check above keeps s/l defined and positive.
                    if (s/l > 1) ka = 0.85;
                    else if (s/l < 0.4) ka = 1.0;
                    else ka = 1.1 - 0.25 * s / l;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return _returnValue;
        }
        #endregion

        #region Rule kw_Pt5_Ch2_Sc3_121_OK
        /// <summary>
        /// kw = 1 if a >= 1.94s
        /// kw = 1.3 - 4.2/(a/s+1.8)^2 if a < 1.94s
        /// </summary>

        public bool kw_Pt5_Ch2_Sc3_121_OK(double s, double a,
            out double kw)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "s", "a" },
                new object[] { s, a });
            // Initialize variables
            kw = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_Kw_Pt5_Ch2_Sc3_121_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = s>0;
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // At a = 1.94s, the second formula gives 1.3 − 4.2/3.74² ≈ 0.9997, so the
                    // switch to 1.0 is nearly continuous. At a = 0, kw is about 0.004.
                    if (a>= 1.94 * s) kw = 1.0;
                    else kw = 1.3 - 4.2/Math.Pow(a/s+1.8, 2);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "kw" }, new object[] { kw });
            return _returnValue;
        }
        #endregion

        #region Rule c_Pt5_Ch2_Sc3_121_OK
        /// <summary>
        /// c = b if b < s
        /// c = s if b >= s 
        /// </summary>

        public bool c_Pt5_Ch2_Sc3_121_OK(double s, double b,
            out double c)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "s", "b" },
                new object[] { s, b });
            // Initialize variables
            c = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_C_Pt5_Ch2_Sc3_121_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = true;
            // This rule has no precondition and always succeeds.
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // c is the smaller of b and s. There is no guard here, so a zero or negative b
                    // passes straight through.
                    if (b<s) c = b;
                    else c = s;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "c" }, new object[] { c });
            return _returnValue;
        }
        #endregion

        #region Rule m_Pt5_Ch2_Sc3_121_OK
        /// <summary>
        /// m = 38/((b/s)^2-4.7(b/s)+6.5), (b/s <= 1)
        /// m = 13.57, (b/s > 1)
        /// </summary>

        public bool m_Pt5_Ch2_Sc3_121_OK(double s, double b,
            out double m)
        {
            var _returnValue = false;

            bool _evaluateExhaustively = rts?.ExhaustiveEvaluation == true;
            bool rb_log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.EXTENSIVE;
            if (rb_log) rts.EnterPredicate(
                MethodBase.GetCurrentMethod(),
                new[] { "s", "b" },
                new object[] { s, b });
            // Initialize variables
            m = 0.0;
            double bs = 0.0;
            // Update local statistics
            RUNAV_Pt5_Ch2_Wheelloads_M_Pt5_Ch2_Sc3_121_OK_Executed = true;
            // Evaluate all clauses
            _returnValue = s>0;
            if (_returnValue)
            {
                if (rb_log) _TrueLog();
                try
                {
                    // The s > 0 check keeps b/s defined.
                    bs = b / s;
                    // The denominator bs² − 4.7bs + 6.5 has no real roots, so it is always
                    // positive. At bs = 1, m = 38/2.8 ≈ 13.57, which matches the constant used
                    // above 1. At bs = 0, m = 38/6.5 ≈ 5.85.
                    if (bs <= 1) m = 38 / (bs*bs - 4.7*bs + 6.5);
                    else m = 13.57;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                if (rb_log)
                    _FalseLog();
                _returnValue = false;
            }

            if (rb_log)
                rts.ExitPredicate(new string[] { "m" }, new object[] { m });
            return _returnValue;
        }
        #endregion

    }
}
