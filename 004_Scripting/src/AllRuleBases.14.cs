using global::RuleInterfaces.RU_NAV;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Retvals = System.Collections.Generic.Dictionary<string, object>;
using GALDALOR.BRIX.Rules.Runtime;
using BcLocalResult = System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>;
using BcNominalResult = System.Collections.Generic.Dictionary<string, object>;

namespace Scripting
{
/// <summary>
/// A collection of all RuleBases related to this rule.
/// </summary>
public partial class AllRuleBases
{
    ///<summary>
    ///This is the International Rule C3.1.6.
    ///</summary>
    public bool buc_t_Pt3_Ch1_Sc13_B201_OK(
            double sigma_el,
            double k,
            double E,
            double s,
            double tk,
            out double t
        )
        {
            // Each check keeps one order: log the inputs, zero the out value, set its Executed
            // flag, then compute. A thrown exception is logged and swallowed, so the out value
            // keeps what it held and the method still returns ok.
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            // Tracing happens only when a runtime service exists and runs at the Debugging level.
            // Every log call below is guarded by this flag.
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"sigma_el","k","E","s","tk",},new object[]{sigma_el,k,E,s,tk,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            t = 0.0;

            // The flag is set before the formula runs, so it marks that the check was reached, not
            // that it produced a value.
            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Buc_T_Pt3_Ch1_Sc13_B201_OKTOBEUSED_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {t = System.Math.Pow(sigma_el / (0.9 * k * E), 0.5) * 1000.0 * s + tk;
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"t"}, new object[]{t});
            return ok;
        }

    ///<summary>
    ///This is the International Rule C3.1.6.
    ///</summary>
    public bool sigma_el_lat_Pt3_Ch2_Sc10_511_OK(
            double E,
            double Ia,
            double A,
            double l,
            out double sigma_el
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"E","Ia","A","l",},new object[]{E,Ia,A,l,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            sigma_el = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Lat_Pt3_Ch2_Sc10_511_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {sigma_el = 0.001 * E * Ia / (A * l * l);
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"sigma_el"}, new object[]{sigma_el});
            return ok;
        }

    ///<summary>
    ///C 3.4.7 – 313.
    ///</summary>
    public bool k_Pt3_Ch1_Sc13_C301_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double sigma_a,
            double sigma_ep,
            out double k
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","sigma_a","sigma_ep",},new object[]{stiffenerType,sigma_a,sigma_ep,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            k = 0.0;

            // The exponent is 2 by default. Only flat bars switch it to 1 below.
            var exponent = 2.0;
            var tmp = 0.0;
            // WasPreCond decides whether the 0.20 floor is applied. It becomes true only when the
            // ratio below is computed without an exception.
            var WasPreCond = false;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Pt3_Ch1_Sc13_C301_OKNotUnique_Executed = true;

            try
            {
                exponent = 2.0;
                // Double division does not throw. A zero sigma_ep gives an infinite ratio, which
                // the Max below turns into k = 0.
                tmp = sigma_a / sigma_ep;
                WasPreCond = true;
            }
            catch(Exception exp) {this._PreActionExceptionLog(exp);}

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // Flat bars use a linear reduction and clear WasPreCond, so they never receive
                    // the 0.20 floor. Example: ratio 0.6 gives k = 0.4 for a flat bar but 1 − 0.36
                    // = 0.64 for other profiles.
                    if (stiffenerType == StiffenerTypeEnum.Flatbar)
                    {
                        exponent = 1.0;
                        WasPreCond = false;
                    }

                    // k stays at or above zero even when sigma_a exceeds sigma_ep.
                    k = Math.Max(
                        1.0 - Math.Pow(tmp, exponent), 0.0);

                    // For non-flat-bar profiles the floor is applied after the zero clamp.
                    // Example: ratio 0.95 gives 1 − 0.9025 = 0.0975, which is raised to 0.20, and
                    // a ratio above 1 also ends at 0.20.
                    if (WasPreCond)
                    {
                        k = Math.Max(k, 0.20);
                    }
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"k"}, new object[]{k});
            return ok;
        }

    ///<summary>
    ///C 3 1.10 – 301. NB: Also used in FSG rule Sc.5-2.
    ///</summary>
    public bool C_Pt3_Ch1_Sc13_C301_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double sigma_a,
            double sigma_ep,
            double E,
            double tp,
            double tw,
            double hw,
            double s,
            out double C
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","sigma_a","sigma_ep","E","tp","tw","hw","s",},new object[]{stiffenerType,sigma_a,sigma_ep,E,tp,tw,hw,s,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            C = 0.0;

            var k = 0.0;
            var num = 0.0;
            var denom = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_C_Pt3_Ch1_Sc13_C301_OK_Executed = true;

            // C depends on k, so k's ok result gates the formula. k is recomputed here from the
            // same stiffener type and stresses.
            ok = this.k_Pt3_Ch1_Sc13_C301_OK(stiffenerType,sigma_a,sigma_ep,out k);

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {num = k * E * Math.Pow(tp, 3.0);
                    // 1.33 k hw tp³ / (1000 s tw³) is the web-flexibility term. The 1000 matches
                    // hw and the thicknesses against s. A zero tw makes the denominator infinite,
                    // and C then comes out as zero.
                    denom = 3.0 * s * (1.0 + (1.33 * k * hw * Math.Pow(tp, 3.0) / (1000.0 * s * Math.Pow(tw, 3.0))));
                    // The factor 1.0E-3 scales num / denom into the unit expected by K.
                    C = num / denom *1.0E-3;
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"C"}, new object[]{C});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool Iw_Pt3_Ch1_Sc13_C301_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double tp,
            double tw,
            double hw,
            double tf,
            double bf,
            out double Iw
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","tp","tw","hw","tf","bf",},new object[]{stiffenerType,tp,tw,hw,tf,bf,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            Iw = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Iw_Pt3_Ch1_Sc13_C301_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {

                    // The stiffener types are tested by separate ifs, so only one of them assigns
                    // Iw. Any stiffener type not listed here leaves Iw at 0.
                    if (stiffenerType == StiffenerTypeEnum.Flatbar)
                    {
                        // The factor 10^-6 converts the section terms to m^6, as the trailing unit
                        // note says.
                        Iw = 1.0 / 36.0 * Math.Pow(hw, 3.0) * (Math.Pow(tw, 3.0)) * (Math.Pow(10.0, -6.0));                        //[m^6]
                    }

                    if (stiffenerType == StiffenerTypeEnum.TProfile)
                    {
                        Iw = tf * Math.Pow(bf, 3.0) * Math.Pow(hw, 2.0) * (1.0 / 12.0) * (Math.Pow(10.0, -6.0));//[m^6]
                    }

                    if ((stiffenerType == StiffenerTypeEnum.BulbFlat) || (stiffenerType == StiffenerTypeEnum.LBulb)
                        || (stiffenerType == StiffenerTypeEnum.LAngle) || (stiffenerType == StiffenerTypeEnum.HpUpright))
                    {
                        // Iw1, Iw2 and Iw3 split bf³hw² / (12 (bf + hw)²) * (tf (bf² + 2 bf hw + 4
                        // hw²) + 3 tw bf hw). They are multiplied in that order before the 10^-6
                        // scaling.
                        var Iw1 = (Math.Pow(bf, 3.0)) * (Math.Pow(hw, 2.0));
                        var Iw2 = 12.0 * Math.Pow((bf + hw), 2.0);
                        var Iw3 = tf * (Math.Pow(bf, 2.0) + 2.0 * bf * hw + 4.0 * Math.Pow(hw, 2.0)) + 3.0 * tw * bf * hw;
                        Iw = ((Iw1 / Iw2) * Iw3)*Math.Pow(10.0, -6.0);
                    }
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"Iw"}, new object[]{Iw});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool Ip_Pt3_Ch1_Sc13_C301_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double tw,
            double hw,
            double tf,
            double bf,
            out double Ip
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","tw","hw","tf","bf",},new object[]{stiffenerType,tw,hw,tf,bf,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            Ip = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Ip_Pt3_Ch1_Sc13_C301_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {

                    // Flat bars ignore the flange: only the web term hw³ tw / 3 counts. Every
                    // other type adds the flange term hw² bf tf. The factor 10^-4 gives cm^4.
                    if (stiffenerType == StiffenerTypeEnum.Flatbar)
                    {
                        Ip = Math.Pow(hw, 3.0) * tw / 3.0 * Math.Pow(10.0, -4.0); //[cm^4]
                    }
                    else
                    {
                        Ip = (Math.Pow(hw, 3.0) * tw / 3.0 + Math.Pow(hw, 2.0) * bf * tf) * Math.Pow(10.0, -4.0); //[cm^4]
                    }
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"Ip"}, new object[]{Ip});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool It_Pt3_Ch1_Sc13_C301_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double tw,
            double hw,
            double tf,
            double bf,
            out double It
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","tw","hw","tf","bf",},new object[]{stiffenerType,tw,hw,tf,bf,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            It = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_It_Pt3_Ch1_Sc13_C301_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {

                    if (stiffenerType == StiffenerTypeEnum.Flatbar)
                    {
                        // The flat-bar torsion constant uses the web alone. In the flanged branch,
                        // 1 − 0.63 tf/bf reduces the flange contribution. That branch divides by
                        // bf, so a zero bf there gives a non-finite value rather than an
                        // exception.
                        It = hw * Math.Pow(tw, 3.0) / 3.0 * Math.Pow(10.0, -4.0); //[cm^4]
                    }
                    else
                    {
                        It = (1.0 / 3.0)*(hw * Math.Pow(tw, 3.0) + bf * Math.Pow(tf, 3.0) * (1.0 - 0.63 * tf / bf))*Math.Pow(10.0, -4.0); //[cm^4]
                    }
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"It"}, new object[]{It});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool K_Pt3_Ch1_Sc13_C301_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double sigma_a,
            double sigma_ep,
            double E,
            double s,
            double l,
            double tp,
            double tw,
            double hw,
            double tf,
            double bf,
            out double K
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","sigma_a","sigma_ep","E","s","l","tp","tw","hw","tf","bf",},new object[]{stiffenerType,sigma_a,sigma_ep,E,s,l,tp,tw,hw,tf,bf,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            K = 0.0;

            var c = 0.0;
            var Iw = 0.0;
            var PIE = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Pt3_Ch1_Sc13_C301_OK_Executed = true;

            // PIE is 22/7 ≈ 3.142857. Both K and the torsional stress use this value, so the two
            // stay consistent with each other.
            try
            {PIE = 22.0 / 7.0;
            }
            catch(Exception exp) {this._PreActionExceptionLog(exp);}

            // The && short-circuits: if C fails, Iw is not computed and stays 0.
            ok = this.C_Pt3_Ch1_Sc13_C301_OK(stiffenerType,sigma_a,sigma_ep,E,tp,tw,hw,s,out c) &&
                        this.Iw_Pt3_Ch1_Sc13_C301_OK(stiffenerType,tp,tw,hw,tf,bf,out Iw);

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // K = c l⁴ 10^6 / (π⁴ E Iw). The 10^6 offsets the m^6 unit of Iw. With Iw = 0,
                    // for example for an unlisted stiffener type, K becomes infinite or NaN
                    // without throwing.
                    K = c * Math.Pow(l, 4.0) * Math.Pow(10.0, 6.0) / (Math.Pow(PIE, 4.0) * E * Iw);
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"K"}, new object[]{K});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool m_Pt3_Ch1_Sc13_C301_OK(
            double K,
            out double m
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"K",},new object[]{K,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            m = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_M_Pt3_Ch1_Sc13_C301_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {

                    // The bands are closed at the top: K = 4 gives m = 1, 36 gives 2 and 144 gives
                    // 3. A negative or NaN K matches no band and leaves m at 0.
                    if ((0.0 <= K) && (K <= 4.0)) { m = 1.0; }
                    else if ((4.0 < K) && (K <= 36.0)) { m = 2.0; }
                    else if ((36.0 < K) && (K <= 144.0)) { m = 3.0; }
                    else if (K > 144.0) { m = 4.0; }
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"m"}, new object[]{m});
            return ok;
        }

    ///<summary>
    ///C 3 1.11- 302.  NB: Also used in FSG rule Sc.5-3.
    ///</summary>
    public bool sigma_el_tor_Pt3_Ch1_Sc13_C301_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double E,
            double sigma_a,
            double sigma_ep,
            double tp,
            double tw,
            double hw,
            double tf,
            double bf,
            double s,
            double l,
            out double sigma_el
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","E","sigma_a","sigma_ep","tp","tw","hw","tf","bf","s","l",},new object[]{stiffenerType,E,sigma_a,sigma_ep,tp,tw,hw,tf,bf,s,l,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            sigma_el = 0.0;

            var Iw = 0.0;
            var Ip = 0.0;
            var K = 0.0;
            var m = 0.0;
            var It = 0.0;

            var num = 0.0; //nominator
            var denom = 0.0; //denominator
            var secondPlus = 0.0; //(m^2+K/m^2)
            var thirdPlus = 0.0;
            var PIE = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Tor_Pt3_Ch1_Sc13_C301_OK_Executed = true;

            try
            {
                PIE = 22.0 / 7.0;
            }
            catch(Exception exp) {this._PreActionExceptionLog(exp);}

            // The chain stops at the first failing step. K internally recomputes Iw and C from the
            // same inputs, and m must follow K because it is derived from it.
            ok = this.Iw_Pt3_Ch1_Sc13_C301_OK(stiffenerType, tp, tw, hw, tf, bf, out Iw) &&
                        this.Ip_Pt3_Ch1_Sc13_C301_OK(stiffenerType, tw, hw, tf, bf, out Ip) &&
                        this.K_Pt3_Ch1_Sc13_C301_OK(stiffenerType, sigma_a, sigma_ep, E, s, l, tp, tw, hw, tf, bf, out K) &&
                        this.m_Pt3_Ch1_Sc13_C301_OK(K, out m) &&
                        this.It_Pt3_Ch1_Sc13_C301_OK(stiffenerType, tw, hw, tf, bf, out It);

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {

                    // sigma_el = π² E Iw / (10^4 Ip l²) * (m² + K/m²) + 0.385 E It / Ip. The 10^4
                    // reconciles the m^6 unit of Iw with the cm^4 unit of Ip.
                    num = Math.Pow(PIE, 2.0) * E * Iw;
                    denom = Math.Pow(10.0, 4.0) * Ip * l * l;
                    // m must be nonzero here. An m of 0 from an out-of-band K makes K/m²
                    // non-finite.
                    secondPlus = Math.Pow(m, 2.0) + K / Math.Pow(m, 2.0);
                    thirdPlus = 0.385 * E * It / Ip;
                    sigma_el = num / denom * secondPlus + thirdPlus;
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"sigma_el"}, new object[]{sigma_el});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool sigma_el_web_Pt3_Ch2_Sc10_531_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            double E,
            double tw,
            double hw,
            out double sigma_el
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"stiffenerType","E","tw","hw",},new object[]{stiffenerType,E,tw,hw,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            sigma_el = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Web_Pt3_Ch2_Sc10_531_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {

                    // The web buckling stress is 3.8 E (tw/hw)². Example: tw/hw = 0.05 gives 3.8 *
                    // 0.0025 * E = 0.0095 E.
                    sigma_el = 3.8 * E * Math.Pow(tw / hw, 2.0);
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"sigma_el"}, new object[]{sigma_el});
            return ok;
        }

    ///<summary>
    ///Snippet #24 in BRIX request 58616.
    ///</summary>
    public bool eta_tau_Pt3_Ch2_Sc10_422_OK(
            MEnumLevel1 level1Pos,
            MEnumLevel2 level2Pos,
            double Ps,
            double Pd,
            out double eta_tau
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"level1Pos","level2Pos","Ps","Pd",},new object[]{level1Pos,level2Pos,Ps,Pd,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            eta_tau = 0.0;

            var fraction = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Tau_Pt3_Ch2_Sc10_422_OK_Executed = true;

            try
            {
                // The default usage factor is computed before the position test, so it survives
                // for positions not listed below. Example: Ps = 10 and Pd = 10 give 15/20 = 0.75,
                // so eta_tau = 0.7125. With Ps + Pd = 0 the double division yields NaN rather than
                // an exception.
                fraction= ( Ps + 0.5 * Pd ) / ( Ps + Pd );
                eta_tau = 0.95 * fraction;         // eta_tau may be overwritten inside ok-test;
            }
            catch(Exception exp) {this._PreActionExceptionLog(exp);}

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // The listed side, sheer strake, bilge, inner side and stringer positions
                    // replace the pressure-based value with a flat 0.9.
                    if ((
                            PrUtils.IsSide(level1Pos, level2Pos) ||
                            PrUtils.IsSheerStrake(level1Pos, level2Pos) ||
                            PrUtils.IsBilge(level1Pos, level2Pos) ||
                            PrUtils.IsInnerSide(level1Pos, level2Pos) ||
                            PrUtils.IsStringer(level1Pos, level2Pos))
                        )
                        eta_tau = 0.9;

                    // The second group of positions also sets 0.9. A position matching both groups
                    // still ends at 0.9.
                    if(
                            PrUtils.IsLongitudinalBulkhead(level1Pos, level2Pos) ||
                            PrUtils.IsLongitudinalWashBulkhead(level1Pos, level2Pos) ||
                            PrUtils.IsTopSideTankBottom(level1Pos, level2Pos) ||
                            PrUtils.IsTransverseBulkhead(level1Pos, level2Pos)
                       )
                        eta_tau = 0.9;
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"eta_tau"}, new object[]{eta_tau});
            return ok;
        }

    ///<summary>
    ///C 3 1.16 – 403. NB: Also used in FSG rule Sc.5-9.
    ///</summary>
    public bool tau_el_Pt3_Ch2_Sc10_112_OK(
            double tau_el,
            double yield,
            out double tau_c
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"tau_el","yield",},new object[]{tau_el,yield,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            tau_c = 0.0;

            var yield_temp = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_El_Pt3_Ch2_Sc10_112_OK_Executed = true;

            try
            {
                // yield_temp is the shear yield, yield / √3. Example: yield 235 gives about 135.7.
                yield_temp = yield / Math.Pow(3.0, 0.5);
            }
            catch(Exception exp) {this._PreActionExceptionLog(exp);}

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {

                    // Up to half the shear yield, the elastic value is used as-is. Above it, the
                    // reduced form applies. Example: yield 235 and tau_el 100 give 135.7 * (1 −
                    // 135.7/400) ≈ 89.7.
                    if (tau_el <= yield_temp / 2.0)
                        tau_c = tau_el;
                    else
                        tau_c = yield_temp * (1.0 - yield_temp / (4.0 * tau_el));
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"tau_c"}, new object[]{tau_c});
            return ok;
        }

    ///<summary>
    ///Buckling calcs as per Pt.3 Ch2 Sec10 Bucking control of primary supporting members.
    ///</summary>
    public bool tau_ep_Pt3_Ch2_Sc10_421_OK(
            double E,
            double k_factor,
            double t,
            double s,
            out double tau_ep
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"E","k_factor","t","s",},new object[]{E,k_factor,t,s,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            tau_ep = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_Ep_Pt3_Ch2_Sc10_421_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // The 1000 s term puts s in the same unit as t. Example: k_factor 5.59, t = 10
                    // and s = 0.8 give 0.9 * 5.59 * E * (10/800)² ≈ 0.000786 E.
                    tau_ep = 0.9 * k_factor * E * Math.Pow(t/(1000.0*s),2.0);
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"tau_ep"}, new object[]{tau_ep});
            return ok;
        }

    ///<summary>
    ///Pt.3 Ch.2 Sec.10 A.1.4.3.
    ///</summary>
    public bool k_factor_Pt3_Ch2_Sc10_421_OK(
            double s,
            double l,
            out double k
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"s","l",},new object[]{s,l,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            k = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Factor_Pt3_Ch2_Sc10_421_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // k = 5.34 + 4 (s/l)². Example: s = 0.8 and l = 3.2 give 5.34 + 4 * 0.0625 =
                    // 5.59. A zero l yields infinity.
                    k = 5.34 + 4.0*Math.Pow(s/l,2.0);
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"k"}, new object[]{k});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool flange_ratio_Pt3_Ch1_Sc13_C402_OK(
            bool isFlangeSymmetrical, //Symmetrical or unsymmetrical
            double bf,
            double tf,
            out double flange_ratio
        )
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"isFlangeSymmetrical","bf","tf",},new object[]{isFlangeSymmetrical,bf,tf,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            flange_ratio = 0.0;

            var effectiveflangewidth = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Flange_Ratio_Pt3_Ch1_Sc13_C402_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // A zero flange width returns 0 without dividing, so flat bars with bf = 0
                    // never reach the division by tf. A nonzero bf with tf = 0 still gives
                    // infinity.
                    if (bf == 0.0)
                    {
                        flange_ratio = 0.0;
                    }
                    else
                    {
                        // A symmetrical flange counts only half its width on each side of the web.
                        // Example: bf = 150 and tf = 15 give 5 when symmetrical and 10 otherwise.
                        if (isFlangeSymmetrical)
                        {
                            effectiveflangewidth = bf / 2.0;
                        }
                        else
                        {
                            effectiveflangewidth = bf;
                        }
                        flange_ratio = effectiveflangewidth / tf;
                    }
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"flange_ratio"}, new object[]{flange_ratio});
            return ok;
        }

    ///<summary>
    ///Pt.3 Ch.2 Sec.10 A.2.1.1.
    ///</summary>
    public bool eta_Pt3_Ch2_Sc10_512_OK(out double eta)
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{
},new object[]{
});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            eta = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_512_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // The usage factor is the constant 0.85, independent of any input.
                    eta = 0.85;
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"eta"}, new object[]{eta});
            return ok;
        }

    ///<summary>
    ///Pt.3 Ch.2 Sec.10 A.2.1.2.
    ///</summary>
    public bool eta_Pt3_Ch2_Sc10_522_and_533_OK(bool isAdjacentPlatingAllowedToBuckle, out double eta)
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"isAdjacentPlatingAllowedToBuckle"},new object[]{isAdjacentPlatingAllowedToBuckle});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            eta = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_522_And_533_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // Allowing the adjacent plating to buckle lowers the usage factor from 0.85 to
                    // 0.8.
                    if (isAdjacentPlatingAllowedToBuckle)
                    {
                        eta = 0.8;
                    }
                    else //isAdjacentPlatingAllowedToBuckle is false
                    {
                        eta = 0.85;
                    }
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"eta"}, new object[]{eta});
            return ok;
        }

    ///<summary>
    ///itemref not specified.
    ///</summary>
    public bool qv_OK(double qv1, double qv2, out double qv)
        {
            bool ok = false;
            if (rts != null)
            {
                bool exhaustiveRun = rts.ExhaustiveEvaluation;}
            bool debugEntry = rts != null &&
                rts.ServiceLevel == RuntimeServiceLevel.Debugging;
            // Note the formal parameters will be a part of the exit values, therefore we use a special call:
            if(debugEntry) rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"qv1","qv2",},new object[]{qv1,qv2,});

         // 1.Out-parameter initialization and
         // 2.Assignment of calculated values to out-parameter.
            qv = 0.0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Qv_OK_Executed = true;

            ok = true;

            if(ok)
            {
                if(debugEntry) this._TrueLog();
                try
                {
                    // Same-sign values are averaged by magnitude: 10 and 20 give 15. Opposite
                    // signs, or a zero in either, take the larger magnitude instead: −10 and 20
                    // give 20, and 0 and −8 give 8.
                    if ((qv1 > 0 && qv2 > 0) || (qv1 < 0 && qv2 < 0))
                        qv = (Math.Abs(qv1) + Math.Abs(qv2)) / 2.0;
                    else
                        qv = Math.Max(Math.Abs(qv1), Math.Abs(qv2));
                }
                catch(Exception exp) {this._TrueActionExceptionLog(exp);}
            }
            else if(!ok)
            {if(debugEntry) this._FalseLog();
                ok = false;}
           // This a call specific for asserting log on attempt to exit a predicate. ExitPredicate:
            if(debugEntry) rts.ExitPredicate(new string[]{"qv"}, new object[]{qv});
            return ok;
        }
}
}
