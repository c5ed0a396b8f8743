/*
 * Declares the broad read contract over a SIF result database. A caller opens a file, lists the
 * superelements through Contents, and then queries each one by superelement reference. Per
 * superelement it can get result case names, set relationships, element and node number maps,
 * single elements with their results, node results and deflections along a direction. It also has
 * generic card readers and hooks for timing. The interface fixes no order of calls, so any need to
 * call Open before a query lies with the implementation.
 */
using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface IBasicSIFTool
    {
        void Open(string prefix, string filename, string extension, string status);
        void Close();
        void CloseMessageFile();
        SortedDictionary<int, SuperElementData> Contents();
        List<ExternalResultData> GetResultCaseNames(int superElementReference);
        Dictionary<string, List<SuperElementResults>> Results(SuperElementData superElementData);
        List<SuperElementResults> CardResult(string card, int ihref);
        SortedDictionary<string, TextSet> GetSetRelationShips(int superElementReference);
        /// <summary>
        /// Number maps come in pairs, one for each direction, for both elements and nodes. Each map
        /// covers one superelement reference, so a lookup must use the map of the superelement the
        /// number came from.
        /// </summary>
        SortedDictionary<int, int> GetInternal2ExternalElementNumberMap(int superElementReference);
        SortedDictionary<int, int> GetExternal2InternalElementNumberMap(int superElementReference);
        SortedDictionary<int, int> GetInternal2ExternalNodeNumberMap(int superElementReference);
        SortedDictionary<int, int> GetExternal2InternalNodeNumberMap(int superElementReference);
        ResultElement GetElement(int superElementReference, int elementNumber);
        ElementResult GetElementResult(int superElementReference, ExternalResultData externalResultData, int elementNumber);
        bool BuildTargetNodeSet(int superElementReference, ComparablePoint p1, ComparablePoint p2, ComparableVector direction, double tol);
        string GetResultCaseName(int superElementReference, int resultCase);
        void GetDeflections(int superElementReference, ExternalResultData externalResultData, ComparableVector direction, out double dist);
        void InitiateTimingResults();
        void PrintTimingResults(StreamWriter anSW);
        /// <summary>
        /// The new() constraint lets an implementation create one T for each record it reads from
        /// the named card.
        /// </summary>
        SortedDictionary<int, SortedDictionary<int, T>> GetData<T>(string card, SortedDictionary<int, SuperElementData> contents) where T : BasisData, new();
        SortedDictionary<int, T> GetSuperelementData<T>(string card, int superElementReference) where T : BasisData, new();
        SortedDictionary<int, T> GetSuperelementData<T>(string card, int superElementReference, SuperElementData content) where T : BasisData, new();
        List<NodeResult> GetNodeResults(int superElementReference, int resultCase);
        List<List<string>> GetDate(int superElementReference);
    }
}
