/*
 * Narrow read-only view over a result database. It has a subset of the IBasicSIFTool queries plus
 * GetElementGroups, which returns the same map type as GetSetRelationShips. A caller walks
 * SuperElementReferences and queries each one.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface ICSRTank
    {
        List<int> SuperElementReferences { get; }

        List<ExternalResultData> GetResultCaseNames(int superElementReference);
        SortedDictionary<string, TextSet> GetElementGroups(int superElementReference);
        SortedDictionary<int, int> GetInternal2ExternalElementNumberMap(int superElementReference);
        SortedDictionary<int, int> GetExternal2InternalElementNumberMap(int superElementReference);
        ResultElement GetElement(int superElementReference, int elementNumber);
        ElementResult GetElementResult(int superElementReference, ExternalResultData externalResultData, int elementNumber);
    }
}
