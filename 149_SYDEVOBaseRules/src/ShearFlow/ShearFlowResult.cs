/*
 * Stores one shear-flow value per segment. Adding a segment again overwrites its value.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;

namespace SYDEVO.Base.Rules.ShearFlow;

public class ShearFlowResult : IShearFlowResult
{
    private readonly Dictionary<SfSegment, double> results = [];

    public double GetResult(SfSegment segment)
    {
        // Throws KeyNotFoundException for a segment that has no stored value.
        return results[segment];
    }

    public IEnumerable<SfSegment> GetSegmenetsWithResults()
    {
        return results.Keys;
    }

    public void Add(SfSegment currSeg, double sfValue)
    {
        results[currSeg] = sfValue;
    }
}
