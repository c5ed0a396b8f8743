// RV5 own code in no part: the moments of inertia predicate of the HSR Ch8 Sec5 buckling capacity table, which the RV5
// stiffener interaction task (CCalneFen_BucklingStiffenerInteractionTaskModel) calls on its older-edition path.
// Its CSR-H form is 113 AllRuleBases.9 MomentOfInertia_OK (TableHSR_Ch8_Sec5_MomentsOfInertia); written here in the
// form of the RV5 predicates of the same table (067 AllRuleBases.48: y_w_sc_OK names the flat bar FB).
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
        public bool TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Executed;

        /// <summary>
        /// PREDICATE I: moment of inertia (polar I_P and St. Venant I_T in cm4, sectorial I_w in cm6).
        /// </summary>
        public bool MomentOfInertia_OK(RuleInterfaces.MELVENIX_RV5.EnumMomInertiaType momInertiaType, StiffenerTypeEnum stiffenerType, double h_w, double t_w, double e_f, double t_f, double b_f, double A_f, double A_w, out double I)
        {
            bool matched = false;
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "momInertiaType", "stiffenerType", "h_w", "t_w", "e_f", "t_f", "b_f", "A_f", "A_w" },
                    new object[] { momInertiaType, stiffenerType, h_w, t_w, e_f, t_f, b_f, A_f, A_w });

            I = 0;
            TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Executed = true;
            try
            {
                matched = true;
                if (momInertiaType == RuleInterfaces.MELVENIX_RV5.EnumMomInertiaType.I_P)
                {
                    if (stiffenerType == StiffenerTypeEnum.FB)
                        I = Math.Pow(h_w, 3) * t_w / (30.0 * 1000.0);
                    else
                        I = (A_w * Math.Pow(e_f - 0.5 * t_f, 2) / 3 + A_f * Math.Pow(e_f, 2)) * 0.0001;
                }
                else if (momInertiaType == RuleInterfaces.MELVENIX_RV5.EnumMomInertiaType.I_T)
                {
                    if (stiffenerType == StiffenerTypeEnum.FB)
                        I = h_w * Math.Pow(t_w, 3) * (1 - 0.63 * (t_w / h_w)) / (30.0 * 1000.0);
                    else
                        I = (e_f - 0.5 * t_f) * Math.Pow(t_w, 3) * (1 - 0.63 * t_w / (e_f - 0.5 * t_f)) / (30.0 * 1000.0)
                            + b_f * Math.Pow(t_f, 3) * (1 - 0.63 * t_f / b_f) / (30.0 * 1000.0);
                }
                else if (momInertiaType == RuleInterfaces.MELVENIX_RV5.EnumMomInertiaType.I_w)
                {
                    if (stiffenerType == StiffenerTypeEnum.FB)
                        I = Math.Pow(h_w, 3) * Math.Pow(t_w, 3) / (36.0 * 1000000.0);
                    else if (stiffenerType == StiffenerTypeEnum.L_BEAM_TYPE_5)
                        I = Math.Pow(b_f, 3) * t_f * Math.Pow(e_f, 2) / (12.0 * 1000000.0);
                    else
                        I = A_f * Math.Pow(e_f, 2) * Math.Pow(b_f, 2) * ((A_f + 2.6 * A_w) / (A_f + A_w)) / (12.0 * 1000000.0);
                }
                else
                {
                    matched = false;
                }
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            if (predLog)
            {
                if (matched) _TrueLog(); else _FalseLog();
                rts.ExitPredicate(new string[] { "I" }, new object[] { I });
            }
            return matched;
        }
    }
}
