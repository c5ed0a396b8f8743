// CSR-H rules LoadEndShorteningCurves (Ch5 App3 3.4) and ElementStrain (Ch5 Sec3 3.3), in no part of the family:
// their flags (LoadEndShorteningCurves_Ch5_App3_3_4_*, IncrementalIterative_Ch5_Sec3_3_3_ElementStrain_Executed)
// stand in the CSR-H flag set (145 AllRuleBases.cs) and the incremental-iterative task (145
// CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative) calls them on the same MultiStepElement as RV5 does;
// the predicates are the ones the RV5 rule base carries under the same names and flags (044 AllRuleBases.5-.7,
// AllRuleBases_FunctionLibrary), with the stiffener moments of inertia taken from the CSR-H table rule
// MomentOfInertia_OK (113 AllRuleBases.9, CSR-H Ch8 Sec5) where RV5 calls its momentsOfInertia.
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Collapse stress of one element: edge function times the equivalent minimum yield stress.
        /// The yield lookup runs only if EdgeFunction succeeds, and a failure in either leaves
        /// sigma at 0 and returns false.
        /// </summary>
        public bool ElastoPlasticCollapseOfStructuralElements(double E, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {

            bool result_0 = false;
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool luebkepipe = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug );

            // Enter Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"E", "element" }, new object[]{E, element });
            }
            // declaration of output variables
            sigma = default(global::System.Double);

            global::System.Double sigma_E_eq = default(global::System.Double);

            global::System.Double edgeValueC1 = default(global::System.Double);

            // Predicate Rule Execution
            LoadEndShorteningCurves_Ch5_App3_3_4_ElastoPlasticCollapseOfStructuralElements_Executed = true;
            result_0 = EdgeFunction(E, element, out edgeValueC1) && EquivalentMinYieldStress(element, out sigma_E_eq);
            // Handle return value
            if(result_0)
            {
                // True values
                if(luebkepipe) { _TrueLog(); }
                try
                {
                    // This is a plain product with no clamping. For example, an edge value of 0.8
                    // and a yield stress of 315 give sigma = 252 in the yield stress units.
                    sigma = edgeValueC1 * sigma_E_eq;
                }
                catch(System.Exception e_x)
                {
                    _TrueActionExceptionLog(e_x);
                }
            }
            // False values
            else if(!result_0)
            {
                if(luebkepipe) { _FalseLog(); }
                result_0 = false; // /"ElastoPlasticCollapseOfStructuralElements"
            }
            // Exit Predicate Rule Parameters
            if(luebkepipe)
            {
                rts.ExitPredicate(new string[]{"sigma" }, new object[]{sigma });
            }
            return result_0;
        }

        private bool EdgeFunction(double E, MultiStepElement element, out double phi)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            phi = default(double);

            /* VARIABLE DECLARATIONS */
            double epsilon = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EdgeFunction_Executed = true;
            _predicateResult_ = RelativeStrain(E, element, out epsilon);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {

                    // phi clamps the relative strain to the range -1 to 1. Beyond yield strain in
                    // either sign, the curve holds at the yield value.
                    if (epsilon < -1.0)
                    {
                        phi = -1.0;
                    }
                    else if (epsilon <= 1.0)
                    {
                        phi = epsilon;
                    }
                    else
                    {
                        phi = 1.0;
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "phi" },
                    new object[] { phi }
                );
            }
            return _predicateResult_;
        }

        private bool EquivalentMinYieldStress(MultiStepElement element, out double R_eHA)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "element" },
                    new object[] { element }
                );
            }
            R_eHA = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_Executed = true;
            _predicateResult_ = true;
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // Area-weighted mean of the plate and stiffener yield stresses. For example,
                    // with plate 355 over 30 and stiffener 315 over 20, the result is (10650 +
                    // 6300) / 50 = 339. If both areas are zero the result is NaN.
                    R_eHA = (element.R_eHp * element.AreaPlate + element.R_eHs * element.AreaStiffener);
                    R_eHA = R_eHA / (element.AreaPlate + element.AreaStiffener);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "R_eHA" },
                    new object[] { R_eHA }
                );
            }
            return _predicateResult_;
        }

        private bool RelativeStrain(double E, MultiStepElement element, out double epsilon)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            epsilon = default(double);

            /* VARIABLE DECLARATIONS */
            double epsilon_Y = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_RelativeStrain_Executed = true;
            _predicateResult_ = StrainAtYieldStress(E, element, out epsilon_Y);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {

                    // Strain relative to the yield strain. Epsilon_i has sign, so compression and
                    // tension keep their sign here.
                    epsilon = (element.Epsilon_i / epsilon_Y);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "epsilon" },
                    new object[] { epsilon }
                );
            }
            return _predicateResult_;
        }

        private bool StrainAtYieldStress(double E, MultiStepElement element, out double epsilon_Y)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            epsilon_Y = default(double);

            /* VARIABLE DECLARATIONS */
            double R_eHA = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_StrainAtYieldStress_Executed = true;
            _predicateResult_ = EquivalentMinYieldStress(element, out R_eHA);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {

                    // The yield strain is R_eHA / E. This assumes E is in the same stress unit as
                    // the yield stresses.
                    epsilon_Y = R_eHA / E;
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "epsilon_Y" },
                    new object[] { epsilon_Y }
                );
            }
            return _predicateResult_;
        }

        public bool BeamColumnBuckling(double E, MultiStepElement element, out double sigma)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            sigma = default(double);

            /* VARIABLE DECLARATIONS */
            double phi = default(double);
            double sigma_C1 = default(double);
            double A_pE = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_BeamColumnBuckling_Executed = true;
            // && short-circuits, so a false result from an earlier helper skips the later ones.
            // Their out values then stay at default zero, and sigma is not computed.
            _predicateResult_ = (((
                EdgeFunction(E, element, out phi)) &&
                (CriticalStress_C1(E, element, out sigma_C1))) &&
                (NetSectionalArea_ApE(E, element, out A_pE)));
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {

                    // Only the effective plate area A_pE counts in the numerator, while the full
                    // plate area counts in the denominator. This reduces the mean stress when the
                    // plate buckles.
                    sigma = (((phi * sigma_C1) * (element.AreaStiffener + A_pE)) / (element.AreaStiffener + element.AreaPlate));
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma" },
                    new object[] { sigma }
                );
            }
            return _predicateResult_;
        }

        private bool CriticalStress_C1(double E, MultiStepElement element, out double sigma_C1)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            sigma_C1 = default(double);

            /* VARIABLE DECLARATIONS */
            double R_eHB = default(double);
            double l_pE = default(double);
            double l_sE = default(double);
            double sigma_E1 = default(double);
            double epsilon = default(double);
            double A_E = default(double);
            double I_E = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C1_Executed = true;
            // Sectional properties run first because l_pE and l_sE feed R_eHB. E is passed through
            // as supplied, so the unit choice rests with the caller.
            _predicateResult_ = ((
                (CalculateNetSectionalProperties(E, element, out l_pE, out l_sE, out I_E, out A_E)) &&
                (EquivalentMinYieldStress_R_eHB(E, l_pE, l_sE, element, out R_eHB))) &&
                (EulerColumnBucklingStress(E, A_E, I_E, element, out sigma_E1))) &&
                (RelativeStrain(E, element, out epsilon));
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // The condition parses as sigma_E1 <= (R_eHB / 2.0) * epsilon, because / and *
                    // share precedence and group left to right. It selects the elastic branch when
                    // the Euler stress is at most half of R_eHB times the relative strain.
                    if (sigma_E1 <= R_eHB / 2.0 * epsilon)
                    {
                        // Elastic branch: sigma_C1 = sigma_E1 / epsilon. If epsilon is zero,
                        // floating-point division gives infinity or NaN rather than throwing, so
                        // the catch block does not see it.
                        sigma_C1 = (sigma_E1 / epsilon);
                    }
                    else
                    {
                        // Plastic branch (Johnson-type correction). For example, with R_eHB 300,
                        // epsilon 1 and sigma_E1 400, the result is 300 * (1 - 300 / 1600) =
                        // 243.75. At the branch boundary sigma_E1 = R_eHB * epsilon / 2, both
                        // branches give R_eHB / 2, so the curve is continuous there.
                        sigma_C1 = (R_eHB * (1.0 - (R_eHB * epsilon / (4.0 * sigma_E1))));
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma_C1" },
                    new object[] { sigma_C1 }
                );
            }
            return _predicateResult_;
        }

        private bool EquivalentMinYieldStress_R_eHB(double E, double l_pE, double l_sE, MultiStepElement element, out double R_eHB)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "l_pE", "l_sE", "element" },
                    new object[] { E, l_pE, l_sE, element }
                );
            }
            R_eHB = default(double);

            /* VARIABLE DECLARATIONS */
            double A_pE1 = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_R_EHB_Executed = true;
            _predicateResult_ = EffectiveArea_ApE1(E, element, out A_pE1);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {

                    // Weighted by area times lever arm. When GetMomentOfInertia failed, both lever
                    // arms are zero and the result is 0/0 = NaN.
                    R_eHB = ((element.R_eHp * A_pE1 * l_pE) + (element.R_eHs * element.AreaStiffener * l_sE));
                    R_eHB = R_eHB / ((A_pE1 * l_pE) + (element.AreaStiffener * l_sE));
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "R_eHB" },
                    new object[] { R_eHB }
                );
            }
            return _predicateResult_;
        }

        private bool EffectiveArea_ApE1(double E, MultiStepElement element, out double A_pE1)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            A_pE1 = default(double);

            /* VARIABLE DECLARATIONS */
            double b_E1 = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveArea_ApE1_Executed = true;
            _predicateResult_ = EffectiveWidth_b_E1(E, element, out b_E1);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // The factor 10.0 converts width times thickness to the area unit used by
                    // AreaStiffener and AreaPlate.
                    A_pE1 = (10.0 * b_E1 * element.NetPlateThickness);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "A_pE1" },
                    new object[] { A_pE1 }
                );
            }
            return _predicateResult_;
        }

        private bool EulerColumnBucklingStress(double E, double A_E, double I_E, MultiStepElement element, out double sigma_E1)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "A_E", "I_E", "element" },
                    new object[] { E, A_E, I_E, element }
                );
            }
            sigma_E1 = default(double);

            /* VARIABLE DECLARATIONS */
            double l_E = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EulerColumnBucklingStress_Executed = true;
            _predicateResult_ = true;
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    l_E = (element.Span);
                    // The factor 1e-4 brings the result into the stress unit used for R_eHB, given
                    // E, I_E, A_E and the span in their own units. A zero A_E or Span yields
                    // infinity or NaN, not an exception.
                    sigma_E1 = Math.PI * Math.PI * E * I_E / (A_E * l_E * l_E) * Math.Pow(10.0, -4);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma_E1" },
                    new object[] { sigma_E1 }
                );
            }
            return _predicateResult_;
        }

        private bool beta_E_OK(double E, MultiStepElement element, out double beta_E)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            beta_E = default(double);

            /* VARIABLE DECLARATIONS */
            double epsilon = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_Beta_E_OK_Executed = true;
            _predicateResult_ = RelativeStrain(E, element, out epsilon);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // Plate slenderness. The factor 1000.0 converts Spacing to the thickness unit.
                    // For example, with Spacing 0.8, thickness 16, epsilon 1, R_eHp 355 and E
                    // 206000, beta_E = 50 * sqrt(0.001723), which is about 2.08.
                    beta_E = 1000.0 * element.Spacing / element.NetPlateThickness * Math.Sqrt(epsilon * element.R_eHp / E);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "beta_E" },
                    new object[] { beta_E }
                );
            }
            return _predicateResult_;
        }

        private bool EffectiveWidth_b_E1(double E, MultiStepElement element, out double b_E1)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            b_E1 = default(double);

            /* VARIABLE DECLARATIONS */
            double beta_E = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E1_Executed = true;
            _predicateResult_ = beta_E_OK(E, element, out beta_E);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    if (beta_E > 1.0)
                    {
                        // For beta_E above 1 the effective width shrinks as Spacing / beta_E.
                        // Using the example value beta_E 2.08, this gives about 0.48 * Spacing.
                        b_E1 = (element.Spacing / beta_E);
                    }
                    else
                    {
                        b_E1 = element.Spacing;
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "b_E1" },
                    new object[] { b_E1 }
                );
            }
            return _predicateResult_;
        }

        private bool EffectiveWidth_b_E(double E, MultiStepElement element, out double b_E)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            b_E = default(double);

            /* VARIABLE DECLARATIONS */
            double beta_E = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E_Executed = true;
            _predicateResult_ = beta_E_OK(E, element, out beta_E);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    if (beta_E > 1.25)
                    {
                        // This is the Faulkner-type width formula. At beta_E = 1.25 it gives
                        // 2.25/1.25 - 1.25/1.5625 = 1.0, so it joins the full-width branch without
                        // a step. With beta_E 2.08 the factor is about 0.793.
                        b_E = ((2.25 / beta_E - 1.25 / (beta_E * beta_E)) * element.Spacing);
                    }
                    else
                    {
                        b_E = element.Spacing;
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "b_E" },
                    new object[] { b_E }
                );
            }
            return _predicateResult_;
        }

        private bool NetSectionalArea_ApE(double E, MultiStepElement element, out double A_pE)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            A_pE = default(double);

            /* VARIABLE DECLARATIONS */
            double b_E = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_NetSectionalArea_ApE_Executed = true;
            _predicateResult_ = EffectiveWidth_b_E(E, element, out b_E);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    A_pE = (10.0 * b_E * element.NetPlateThickness);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "A_pE" },
                    new object[] { A_pE }
                );
            }
            return _predicateResult_;
        }

        private bool CalculateNetSectionalProperties(double E, MultiStepElement element, out double l_pE, out double l_sE, out double I_E, out double A_E)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            l_pE = default(double);
            l_sE = default(double);
            I_E = default(double);
            A_E = default(double);

            /* VARIABLE DECLARATIONS */
            double b_E1 = default(double);
            double b_E = default(double);
            double netArea = default(double);
            double netInertia = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_CalculateNetSectionalProperties_Executed = true;
            _predicateResult_ = (
                (EffectiveWidth_b_E1(E, element, out b_E1)) &&
                (EffectiveWidth_b_E(E, element, out b_E)));
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // The flange width is passed as b_E1 * 1000.0, which converts it to the unit
                    // GetMomentOfInertia expects. A false return zeroes the lever arms and I_E.
                    // That in turn makes sigma_E1 zero, so the elastic branch in CriticalStress_C1
                    // is always taken.
                    if (element.GetMomentOfInertia(b_E1 * 1000.0, ref netInertia, ref netArea, ref l_pE, ref l_sE))
                    {
                        I_E = netInertia;
                    }
                    else
                    {
                        l_pE = 0;
                        l_sE = 0;
                        I_E = 0;
                    }
                    // The computed lever arms and inertia are written back onto the element, so
                    // later steps and the trace can read them. This is a side effect of what is
                    // otherwise a query.
                    element.l_pE = l_pE;
                    element.l_sE = l_sE;
                    element.I_E = I_E;
                    // A_E uses b_E, not b_E1. The effective area for column buckling therefore
                    // differs from the width used for inertia. The factors 10.0 and 100.0 are unit
                    // conversions and must stay consistent with AreaStiffener.
                    A_E = (element.NetPlateThickness / 10.0 * b_E * 100.0 + element.AreaStiffener);

                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "l_pE", "l_sE", "I_E", "A_E" },
                    new object[] { l_pE, l_sE, I_E, A_E }
                );
            }
            return _predicateResult_;
        }

        public bool LoadEndShorteningCurves(double E, double nu, MultiStepElement element, out double sigma)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            bool _contExhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Verbose) : false;
            // The sub-rules are tried in order, and the first one that succeeds wins. With
            // exhaustive evaluation all of them run, but sigma keeps the value from the first one
            // that succeeds.
            _predicateResult_ = LoadEndShorteningCurves_Sub1(E, nu, element, out sigma);
            if (!_predicateResult_ || _contExhaustiveEval)
            {
                if (LoadEndShorteningCurves_Sub2(E, nu, element, out var sigma2) && !_predicateResult_) { sigma = sigma2; _predicateResult_ = true; }
            }
            if (!_predicateResult_ || _contExhaustiveEval)
            {
                if (LoadEndShorteningCurves_Sub3(E, nu, element, out var sigma3) && !_predicateResult_) { sigma = sigma3; _predicateResult_ = true; }
            }
            if (!_predicateResult_ || _contExhaustiveEval)
            {
                if (LoadEndShorteningCurves_Sub4(E, nu, element, out var sigma4) && !_predicateResult_) { sigma = sigma4; _predicateResult_ = true; }
            }
            return _predicateResult_;
        }

        public bool TorsionalBuckling(double E, double nu, MultiStepElement element, out double sigma)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "nu", "element" },
                    new object[] { E, nu, element }
                );
            }
            sigma = default(double);

            /* VARIABLE DECLARATIONS */
            double phi = default(double);
            double sigma_C2 = default(double);
            double sigma_CP = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_TorsionalBuckling_Executed = true;
            _predicateResult_ = (((
                EdgeFunction(E, element, out phi)) &&
                (CriticalStress_C2(E, nu, element, out sigma_C2))) &&
                (BucklingStress(E, element, out sigma_CP)));
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // Torsional stress blends stiffener stress sigma_C2 and plate stress sigma_CP
                    // in proportion to their areas, then scales by phi. For example, with
                    // AreaStiffener 20, AreaPlate 30, sigma_C2 200, sigma_CP 300 and phi 0.5, the
                    // result is 0.5 * (4000 + 9000) / 50 = 130.
                    sigma = phi * (element.AreaStiffener * sigma_C2 + element.AreaPlate * sigma_CP) / (element.AreaStiffener + element.AreaPlate);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma" },
                    new object[] { sigma }
                );
            }
            return _predicateResult_;
        }

        private bool CriticalStress_C2(double E, double nu, MultiStepElement element, out double sigma_C2)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "nu", "element" },
                    new object[] { E, nu, element }
                );
            }
            sigma_C2 = default(double);

            /* VARIABLE DECLARATIONS */
            double epsilon = default(double);
            double sigma_E2 = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C2_Executed = true;
            _predicateResult_ = (
                (RelativeStrain(E, element, out epsilon)) &&
                (EulerTorsionalBucklingStress(E, nu, element, out sigma_E2)));
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // Same elastic/plastic split as in CriticalStress_C1, but it uses the
                    // stiffener yield R_eHs. The two branches meet at R_eHs / 2.
                    if (sigma_E2 <= element.R_eHs / 2 * epsilon)
                    {
                        sigma_C2 = sigma_E2 / epsilon;
                    }
                    else
                    {
                        sigma_C2 = element.R_eHs * (1 - element.R_eHs * epsilon / (4 * sigma_E2));
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma_C2" },
                    new object[] { sigma_C2 }
                );
            }
            return _predicateResult_;
        }

        private bool BucklingStress(double E, MultiStepElement element, out double sigma_CP)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            sigma_CP = default(double);

            /* VARIABLE DECLARATIONS */
            double b = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_BucklingStress_Executed = true;
            _predicateResult_ = beta_E_OK(E, element, out b);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    if (b > 1.25)
                    {
                        // This uses the same factor as EffectiveWidth_b_E, applied to stress
                        // instead of width. The variable b holds beta_E, not a width.
                        sigma_CP = ((2.25 / b - 1.25 / (b * b)) * element.R_eHp);
                    }
                    else
                    {
                        sigma_CP = element.R_eHp;
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma_CP" },
                    new object[] { sigma_CP }
                );
            }
            return _predicateResult_;
        }

        private bool EulerTorsionalBucklingStress(double E, double nu, MultiStepElement element, out double sigma_E2)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "nu", "element" },
                    new object[] { E, nu, element }
                );
            }
            sigma_E2 = default(double);

            /* VARIABLE DECLARATIONS */
            StiffenerTypeEnum siType = default(StiffenerTypeEnum);
            double alfa = default(double);
            double As = default(double);
            double Ix = default(double);
            double Iy = default(double);
            double Iw = default(double);
            double e_f = default(double);
            double epsilon = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EulerTorsionalBucklingStress_Executed = true;
            try
            {
                // If the type lookup throws, the error is only logged and siType stays at the enum
                // default. The chain below then still runs with that default type.
                siType = PrUtils.GetStiffenerType(element.StiffenerStType());
            }
            catch (Exception e)
            {
                /* LOGGING */_PreActionExceptionLog(e);
            }
            // Span and Spacing are converted by 1000.0 into the unit of the net50 section
            // dimensions before the torsional helpers are called. When any helper fails, sigma_E2
            // stays zero.
            _predicateResult_ = ((((((
                GetStiffenerArea(element.StiffenerGroup, element.hw_net50, element.tw_net50, element.bf_net50, element.tf_net50, out As, out alfa)) &&
                (e_f_sc_OK(siType, element.hw_net50, element.tf_net50, out e_f))) &&
                (MomentOfInertia_OK(RuleInterfaces.CSRH.EnumMomInertiaType.MomInertia_BendingAroundOZAxis, siType, element.hw_net50, element.tw_net50, e_f, element.tf_net50, element.bf_net50, alfa, As, out Iy) &&
                 MomentOfInertia_OK(RuleInterfaces.CSRH.EnumMomInertiaType.MomInertia_TorsionalMomentOfInertia, siType, element.hw_net50, element.tw_net50, e_f, element.tf_net50, element.bf_net50, alfa, As, out Iw) &&
                 MomentOfInertia_OK(RuleInterfaces.CSRH.EnumMomInertiaType.MomInertia_WarpingMomentOfInertia, siType, element.hw_net50, element.tw_net50, e_f, element.tf_net50, element.bf_net50, alfa, As, out Ix))) &&
                (epsilon_sc_OK(siType, element.Span * 1000.0, Ix, element.Spacing * 1000.0, element.hw_net50, element.NetPlateThickness, element.tf_net50, element.tw_net50, e_f, out epsilon))) &&
                (sigma_ET_sc_OK(element.Span * 1000.0, Iy, Ix, Iw, epsilon, E, nu, out sigma_E2))));
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma_E2" },
                    new object[] { sigma_E2 }
                );
            }
            return _predicateResult_;
        }

        public bool WebLocalBuckling(double E, MultiStepElement element, out double sigma)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            bool _contExhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Verbose) : false;
            // Sub1 is tried first and Sub2 runs only if Sub1 fails, unless exhaustive evaluation
            // is set, in which case both run and the out value from Sub1 is kept when Sub1 succeeded.
            _predicateResult_ = WebLocalBuckling_Sub1(E, element, out sigma);
            if (!_predicateResult_ || _contExhaustiveEval)
            {
                if (WebLocalBuckling_Sub2(E, element, out var sigma2) && !_predicateResult_) { sigma = sigma2; _predicateResult_ = true; }
            }
            return _predicateResult_;
        }

        private bool EffectiveHeight(double E, MultiStepElement element, out double h_we)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            h_we = default(double);

            /* VARIABLE DECLARATIONS */
            double beta_W = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveHeight_Executed = true;
            _predicateResult_ = beta_W_OK(E, element, out beta_W);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    if (beta_W >= 1.25)
                    {
                        // The boundary uses >= here, unlike the > used for beta_E. Both branches
                        // give hw_net50 at 1.25, so the result is unaffected.
                        h_we = ((2.25 / beta_W - 1.25 / (beta_W * beta_W)) * element.hw_net50);
                    }
                    else
                    {
                        h_we = element.hw_net50;
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "h_we" },
                    new object[] { h_we }
                );
            }
            return _predicateResult_;
        }

        private bool beta_W_OK(double E, MultiStepElement element, out double beta_W)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            beta_W = default(double);

            /* VARIABLE DECLARATIONS */
            double epsilon = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_Beta_W_OK_Executed = true;
            _predicateResult_ = RelativeStrain(E, element, out epsilon);
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // Web slenderness, using the stiffener yield stress. hw_net50 and tw_net50
                    // share a unit, so no conversion factor is needed.
                    beta_W = element.hw_net50 / element.tw_net50 * Math.Sqrt(epsilon * element.R_eHs / E);
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "beta_W" },
                    new object[] { beta_W }
                );
            }
            return _predicateResult_;
        }

        private bool CriticalStress_C4(double E, MultiStepElement element, out double sigma_C4)
        {
            bool _predicateResult_ = false/* PROPERTIES */;
            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            /* LOGGING */
            bool _isVerboseLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose)/* PROPERTIES */;
            if (_isVerboseLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "element" },
                    new object[] { E, element }
                );
            }
            sigma_C4 = default(double);

            /* VARIABLE DECLARATIONS */
            double epsilon = default(double);
            double sigma_E5 = default(double);
            /* PROPERTIES */LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C4_Executed = true;
            _predicateResult_ = (
                (RelativeStrain(E, element, out epsilon)) &&
                (LocalEulerBucklingStress(element, out sigma_E5)));
            if (_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // Same elastic/plastic split as in CriticalStress_C1, but it uses R_eHs
                    // directly in place of an area-weighted yield stress.
                    if (sigma_E5 <= element.R_eHs / 2 * epsilon)
                    {
                        sigma_C4 = sigma_E5 / epsilon;
                    }
                    else
                    {
                        sigma_C4 = element.R_eHs * (1 - element.R_eHs * epsilon / (4 * sigma_E5));
                    }
                }
                catch (Exception e)
                {
                    /* LOGGING */_TrueActionExceptionLog(e);
                }
            }
            else if (!_predicateResult_)
            {
                /* LOGGING */
                if (_isVerboseLogging)
                {
                    _FalseLog();
                }
                _predicateResult_ = false;
            }

            /* LOGGING */
            if (_isVerboseLogging)
            {
                rts.ExitPredicate(
                    new string[] { "sigma_C4" },
                    new object[] { sigma_C4 }
                );
            }
            return _predicateResult_;
        }

        /// <summary>LocalEulerBucklingStress</summary>
        private bool LocalEulerBucklingStress(MultiStepElement element, out double sigma_E4) {
            // Every rule method has the same shape. A control condition sets ActionExecutedTaken,
            // the formula runs only when it holds, and the method returns that flag. The flag is
            // never the numeric result.
            bool ActionExecutedTaken = false;
            // This is computed in every method but used only in the dispatchers further down. Here
            // only IsLoggingEnabled affects the flow.
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            // Tracing happens only when a runtime service exists and it runs at LogicalFreedom
            // level. Each logged entry is paired with the ExitPredicate call before the return.
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"element"}, 
                    new object[] {element});
            }
            #region Inputs
            #endregion
            #region Outputs
            // Outputs start at 0, so a caught exception leaves 0 in sigma_E4 while the method
            // still returns true.
            sigma_E4 = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            LoadEndShorteningCurves_Ch5_App3_3_4_LocalEulerBucklingStress_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, tw_net50 = 12 and hw_net50 = 300 give a ratio of 0.04, squared
                    // 0.0016, times 160000 = 256. A zero hw_net50 gives infinity or NaN from
                    // double division rather than an exception, so the catch does not see it.
                    sigma_E4 = 160000 * Math.Pow((element.tw_net50 / element.hw_net50), 2);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"sigma_E4"},
                    new object[] {sigma_E4});
            }
            return ActionExecutedTaken;
        }

        /// <summary>PlateBuckling</summary>
        private bool PlateBuckling(double E, MultiStepElement element, out double sigma_CR5) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"E", "element"}, 
                    new object[] {E, element});
            }
            #region Inputs
            #endregion
            #region Outputs
            sigma_CR5 = default(double);
            #endregion
            #region Variables
            double c = default(double);
            double beta_E = default(double);
            double term1 = default(double);
            double term2 = default(double);
            #endregion
            #region Implementation
            // ControlCode1=EdgeFunction(E, element, c) AND beta_E_OK(E, element, beta_E)
            LoadEndShorteningCurves_Ch5_App3_3_4_PlateBuckling_Executed = true;
            // The && short-circuits. If EdgeFunction fails, beta_E_OK is not called, beta_E stays
            // 0, the formula is skipped and sigma_CR5 stays 0 with a false return.
            ActionExecutedTaken = EdgeFunction(E, element, out c) && beta_E_OK(E, element, out beta_E);
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    term1 = element.R_eHp * c;
                    // For example, with spacing/span = 0.25 and beta_E = 2, this is 0.25·(1.125 −
                    // 0.3125) = 0.203.
                    term2 = element.Spacing / element.Span * (2.25 / beta_E - 1.25 / (beta_E * beta_E));
                    // This adds 0.1·0.75·(1 + 0.25)² = 0.117 to the example, giving 0.320.
                    term2 += 0.1 * (1 - element.Spacing / element.Span) * Math.Pow((1 + 1 / (beta_E * beta_E)), 2);
                    // term2 is rescaled by the same c·R_eHp as term1. The Min therefore compares
                    // only the bracketed factor against 1: 0.32 in the example, so term2 wins.
                    term2 = c * element.R_eHp * term2;
                    // The Min keeps the critical stress at or below c·R_eHp even when the bracket
                    // exceeds 1 for small beta_E.
                    sigma_CR5 = Math.Min(term1, term2);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"sigma_CR5"},
                    new object[] {sigma_CR5});
            }
            return ActionExecutedTaken;
        }

        /// <summary>GetStiffenerArea</summary>
        private bool GetStiffenerArea(
                MEnumStiffenerGroup stiffGroup, 
                double h_w, 
                double t_w, 
                double b_f, 
                double t_f, 
                out double A_w, 
                out double A_f) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"stiffGroup", "h_w", "t_w", "b_f", "t_f"}, 
                    new object[] {stiffGroup, h_w, t_w, b_f, t_f});
            }
            #region Inputs
            #endregion
            #region Outputs
            A_w = default(double);
            A_f = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            LoadEndShorteningCurves_Ch5_App3_3_4_GetStiffenerArea_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, h_w = 300 and t_w = 12 give A_w = 3600 in the square of
                    // whatever length unit the inputs use.
                    A_w = h_w * t_w;
                    // Flat bars have no flange, so A_f is forced to 0 even if b_f and t_f carry
                    // nonzero values.
                    if (MEnumStiffenerGroup.FLAT_BAR == stiffGroup) {
                        A_f = 0;
                    } else {
                        A_f = b_f * t_f;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"A_w", "A_f"},
                    new object[] {A_w, A_f});
            }
            return ActionExecutedTaken;
        }

        /// <summary>ElementStrain</summary>
        public bool ElementStrain(double chi_i, double z_NA, double z_i, out double epsilon_i) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"chi_i", "z_NA", "z_i"}, 
                    new object[] {chi_i, z_NA, z_i});
            }
            #region Inputs
            #endregion
            #region Outputs
            epsilon_i = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            IncrementalIterative_Ch5_Sec3_3_3_ElementStrain_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, chi_i = 1e-4, z_i = 10 and z_NA = 6 give 4e-4. An element
                    // exactly at the neutral axis always gets 0 strain.
                    epsilon_i = chi_i * (z_i - z_NA);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"epsilon_i"},
                    new object[] {epsilon_i});
            }
            return ActionExecutedTaken;
        }

        private bool LoadEndShorteningCurves_Sub1(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenedPlateElement_Executed = true;
            // The element must be a shortened stiffened plate under positive strain, Epsilon_i >
            // 0. The plate buckling stress is then the element stress.
            result = element.ElementType == GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepElementType.ShortenedStiffenedPlate && element.Epsilon_i > 0 && PlateBuckling(E, element, out tempsigma1);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = tempsigma1;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        /// <summary>
        /// Stress of a shortened stiffener. All three buckling modes must evaluate successfully,
        /// and the lowest of them governs.
        /// </summary>
        private bool LoadEndShorteningCurves_Sub2(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            double tempsigma2 = default;
            double tempsigma3 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenerElement_Executed = true;
            // The && order means that if beam-column buckling fails, web and torsional buckling
            // are not evaluated at all.
            result = element.ElementType == GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepElementType.ShortenedStiffener && element.Epsilon_i > 0 && BeamColumnBuckling(E, element, out tempsigma1) && WebLocalBuckling(E, element, out tempsigma2) && TorsionalBuckling(E, nu, element, out tempsigma3);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // The governing stress is min(beam-column, web local, torsional). Example:
                    // 240, 255 and 230 give 230.
                    sigma = Math.Min(tempsigma1, tempsigma2);
                    sigma = Math.Min(sigma, tempsigma3);
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        private bool LoadEndShorteningCurves_Sub3(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesLengthenedElement_Executed = true;
            // This branch checks only Epsilon_i <= 0, not ElementType. Any element with zero or
            // negative strain takes the elasto-plastic curve here, including types handled by the
            // other branches under positive strain.
            result = element.Epsilon_i <= 0 && ElastoPlasticCollapseOfStructuralElements(E, element, out tempsigma1);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = tempsigma1;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        private bool LoadEndShorteningCurves_Sub4(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesHardCornerElement_Executed = true;
            // A hard corner takes the elasto-plastic curve for any sign of Epsilon_i. Under
            // non-positive strain it matches this branch and the branch above, and both give the
            // same stress.
            result = element.ElementType == GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepElementType.HardCorner && ElastoPlasticCollapseOfStructuralElements(E, element, out tempsigma1);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = tempsigma1;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        /// <summary>
        /// Web local buckling stress for flat bar stiffeners only, Group5_FlatBar.
        /// </summary>
        private bool WebLocalBuckling_Sub1(double E, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "element" }, new Object[] { E, element }); ;
            }
            sigma = default
;
            double edgeFunction = default;
            double tempsigma1 = default;
            double tempsigma2 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlatbar_Executed = true;
            // Edge function, plate buckling stress and stiffener critical stress must all succeed
            // before the weighted mean is formed.
            result = element.StiffenerGroup == MEnumStiffenerGroup.Group5_FlatBar && EdgeFunction(E, element, out edgeFunction) && BucklingStress(E, element, out tempsigma1) && CriticalStress_C4(E, element, out tempsigma2);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // This is the edge function times the area-weighted mean of the plate and
                    // stiffener stresses. Example: AreaPlate = 6000 with 200, AreaStiffener = 2000
                    // with 300, and edgeFunction = 0.9 gives 0.9 * 225 = 202.5.
                    sigma = edgeFunction * (element.AreaPlate * tempsigma1 + element.AreaStiffener * tempsigma2);
                    // If AreaPlate + AreaStiffener is 0, sigma becomes NaN and no exception is
                    // raised.
                    sigma = sigma / (element.AreaPlate + element.AreaStiffener);
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        /// <summary>
        /// Web local buckling stress for flanged profiles: T-bar, tee and angle bar.
        /// </summary>
        private bool WebLocalBuckling_Sub2(double E, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "element" }, new Object[] { E, element }); ;
            }
            sigma = default
;
            double edgeFunction = default;
            double Ae = default;
            double At = default;
            double beff = default;
            double hwFlangedEff = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlangedProfiles_Executed = true;
            result = (element.StiffenerGroup == MEnumStiffenerGroup.Group2_TBar || element.StiffenerGroup == MEnumStiffenerGroup.Group3_Tee || element.StiffenerGroup == MEnumStiffenerGroup.Group4_AngleBar) && EdgeFunction(E, element, out edgeFunction) && EffectiveWidth_b_E(E, element, out beff) && EffectiveHeight(E, element, out hwFlangedEff);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // The effective plate width beff is scaled by 1000, the same factor applied to
                    // Spacing below. Both widths therefore share a unit 1000 times that of the
                    // profile dimensions. The plate term uses the plate yield stress R_eHp.
                    Ae = 1000.0 * beff * element.NetPlateThickness * element.R_eHp;
                    // The stiffener term uses the reduced web height hwFlangedEff with the
                    // stiffener yield stress R_eHs. The flange is counted in full.
                    Ae = Ae + (hwFlangedEff * element.tw_net50 + element.bf_net50 * element.tf_net50) * element.R_eHs;

                    // The gross area uses the full spacing and the full net web height hw_net50,
                    // so Ae / At is an effective-to-gross yield-weighted stress.
                    At = 1000.0 * element.Spacing * element.NetPlateThickness;
                    At = At + element.hw_net50 * element.tw_net50 + element.bf_net50 * element.tf_net50;

                    // Example: Ae = 2.4e6, At = 10000 and edgeFunction = 0.9 give sigma = 216.
                    sigma = edgeFunction * Ae / At;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }
    }
}
