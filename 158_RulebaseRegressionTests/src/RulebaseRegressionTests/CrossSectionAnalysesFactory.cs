/*
 * Turns a flat list of rule calculations into one CrossSectionAnalyses per distinct XPos string.
 * Each calculation becomes a selected CrossSectionAnalysis that carries its execution parameters
 * as key/value properties. Build groups the calculations and streams the results lazily.
 * GetCalculationType maps the concrete calculation class to an analysis type, and SetAnalysis
 * stores the analysis in the matching slot of the section.
 */
using GALDALOR.Commons.StructuralModel.Analyses;
using GALDALOR.Nauticus.Hull.Calculations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RulebaseRegressionTests
{
    public static class CrossSectionAnalysesFactory
    {
        public static IEnumerable<CrossSectionAnalyses> Build(params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            if (calculations == null)
            {
                throw new ArgumentNullException(nameof(calculations));
            }

            // GroupBy keeps keys in order of first appearance and items in input order, so XPos
            // values A, B, A yield two sections, with A holding the first and third calculations.
            var groups = calculations.GroupBy(c => c.XPos);

            foreach (var crossSectionGroup in groups)
            {
                var crossSectionAnalyses = new CrossSectionAnalyses
                {
                    PositionString = crossSectionGroup.Key
                };

                foreach (var calculation in crossSectionGroup)
                {
                    // Throws ArgumentException for any calculation class not listed in
                    // GetCalculationType, which ends the enumeration at that point.
                    var analysisType = calculation.GetCalculationType();

                    var analysis = new CrossSectionAnalysis(analysisType);
                    analysis.IsSelected = true;
                    // Each ExecutionParameters entry becomes a new AnalysisProperty with the same
                    // Key and Value, kept in the same order.
                    analysis.Properties = new AnalysisProperties(analysisType)
                    {
                        Properties = Enumerable.Select(calculation.ExecutionParameters, property => new AnalysisProperty
                        {
                            Key = property.Key,
                            Value = property.Value
                        }).ToArray()
                    };

                    // Each analysis type has one slot, so a second calculation of the same type at
                    // the same position replaces the first.
                    crossSectionAnalyses.SetAnalysis(analysis);
                }

                yield return crossSectionAnalyses;
            }
        }

        /// <summary>
        /// The checks use is against the runtime type, so a subclass of a listed class maps to the
        /// same analysis type.
        /// </summary>
        private static CrossSectionAnalysisType GetCalculationType(this CalcBaseRuleService calculation)
        {
            if (calculation is CalcCalneFen ||
                calculation is CalcHSLCPrescriptive ||
                calculation is CalcRUNAVPrescriptive ||
                calculation is CalcCSRHPrescriptive)
            {
                return CrossSectionAnalysisType.PrescriptiveAnalysis;
            }

            if (calculation is CalcMELVENIX_RV5_Fatigue ||
                calculation is CalcCSRHFatigue)
            {
                return CrossSectionAnalysisType.FatigueAnalysis;
            }

            if (calculation is CalcMELVENIX_RV5_GlobalULS ||
                calculation is CalcCSRHGlobalULS)
            {
                return CrossSectionAnalysisType.UltimateStrengthAnalysis;
            }

            if (calculation is CalcMELVENIX_RV5_TrvBhd_Prescriptive)
            {
                return CrossSectionAnalysisType.TransverseBulkheadAnalysis;
            }

            throw new ArgumentException($"Calculation {calculation.GetType().FullName} is not supported.");
        }

        private static void SetAnalysis(this CrossSectionAnalyses crossSectionAnalyses, CrossSectionAnalysis analysis)
        {
            switch (analysis.AnalysisType)
            {
                case CrossSectionAnalysisType.PrescriptiveAnalysis:
                    crossSectionAnalyses.PrescriptiveAnalysis = analysis;
                    break;
                case CrossSectionAnalysisType.UltimateStrengthAnalysis:
                    crossSectionAnalyses.UltimateStrengthAnalysis = analysis;
                    break;
                case CrossSectionAnalysisType.FatigueAnalysis:
                    crossSectionAnalyses.FatigueAnalysis = analysis;
                    break;
                // None is accepted and leaves the section unchanged.
                case CrossSectionAnalysisType.None:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
