/*
 * Read-only query view over a result database, keyed by superelement reference. It covers result
 * case names and references, element lookup and results, node results per result case reference,
 * and external-to-internal maps for elements and nodes. ExternalResultCases is a two-level sorted
 * map of ExternalResultCase, and GetResultCaseReferences returns a map of the same inner type for
 * one superelement.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface INMCP
    {
        List<int> SuperElementReferences { get; }
        List<ExternalResultData> GetResultCaseNames(int superElementReference);
        SortedDictionary<int, int> GetExternal2InternalElementNumberMap(int superElementReference);
        ResultElement GetElement(int superElementReference, int elementNumber);
        ElementResult GetElementResult(int superElementReference, ExternalResultData externalResultData, int elementNumber);
        SortedDictionary<int, SortedDictionary<int, ExternalResultCase>> ExternalResultCases { get; }
        SortedDictionary<int, ExternalResultCase> GetResultCaseReferences(int superElementReference);
        List<NodeResult> GetNodeResults(int superElementReference, int resultCaseReference);
        
        SortedDictionary<int, int> GetExternal2InternalNodeNumberMap(int superElementReference);
    }
}
