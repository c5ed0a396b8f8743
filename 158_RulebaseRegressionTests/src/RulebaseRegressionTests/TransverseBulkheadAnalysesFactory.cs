/*
 * Turns rule calculations into transverse bulkhead analyses, one per distinct XPos value. Each
 * analysis holds one selected static cross-section analysis whose properties merge the execution
 * parameters of every calculation at that position.
 */
using GALDALOR.Commons.StructuralModel.Analyses;
using GALDALOR.Nauticus.Hull.Calculations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RulebaseRegressionTests;

public static class TransverseBulkheadAnalysesFactory
{
    /// <summary>
    /// Because this is an iterator, the null check runs only when the result is first enumerated,
    /// not when Build is called.
    /// </summary>
    public static IEnumerable<TransverseBulkheadAnalyses> Build(params CalcBaseRuleServiceWithCommonProperties[] calculations)
    {
        if(calculations == null)
            throw new ArgumentNullException(nameof(calculations));

        var groups = calculations.GroupBy(c => c.XPos);

        foreach(var group in groups)
        {
            var analyses = new TransverseBulkheadAnalyses { PositionString = group.Key };

            foreach(var calc in group)
            {
                const CrossSectionAnalysisType type = CrossSectionAnalysisType.Static;
                // Each pass rebuilds the analysis, copying the earlier properties and appending
                // this calculation's parameters. For example, calculations with 2 and 3 parameters
                // give 5 properties, with duplicate keys kept.
                analyses.TransverseBulkheadAnalysis = new CrossSectionAnalysis(type)
                {
                    IsSelected = true,
                    Properties = new AnalysisProperties(type)
                    {
                        Properties = [.. analyses.TransverseBulkheadAnalysis?.Properties?.Properties ?? Enumerable.Empty<AnalysisProperty>(),
                            .. calc.ExecutionParameters.Select(c =>
                            new AnalysisProperty { Key = c.Key, Value = c.Value }
                        )]
                    },
                };
            }

            yield return analyses;
        }
    }
}
