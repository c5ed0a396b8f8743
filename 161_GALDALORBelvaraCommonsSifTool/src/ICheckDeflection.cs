/*
 * Narrow view for deflection checks. For each superelement reference, a caller builds a target
 * node set from two points, a direction and a tolerance, then reads a deflection per result case.
 * It also has timing hooks and a database close.
 */
using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface ICheckDeflection 
    {
        List<int> SuperElementReferences { get; }
        bool BuildTargetNodeSet(int superElementReference, ComparablePoint p1, ComparablePoint p2, ComparableVector direction, double tolerance);
        List<ExternalResultData> GetResultCaseNames(int superElementReference);
        void GetDeflections(int superElementReference, ExternalResultData externalResultData, ComparableVector direction, out double dz);
        void CloseDataBase();
        void InitiateTiming();
        void PrintTimingResults(StreamWriter anSw);
    }
}
