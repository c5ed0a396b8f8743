/*
 * IWind joins three contracts. The first is the core wind-load database work: initialising,
 * creating the load-generation database, reading BNLOAD and BELOAD1 records in batches with an out
 * flag for further records, and moving data between FEM and SIN files. The second closes a
 * framework result database and gives the GetRVFATDAM and GetTDFATDAM maps. The third finds
 * internal node numbers and node names by external number or by point.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface IWind:IWindExtension,IWindSearch
    {
        void Initialize();
        void CreateDBForLoadGeneration();
        List<double[]> ReadBNLOAD(out bool moreRecords);
        List<double[]> ReadBELOAD1(out bool moreRecords);        
        void MoveDataToOutputFEM(string FemFileName);
        void MoveDataFromSinToFem(string FemFileName, string FemFileLocationPath);
        void MoveDataFromFEMToSIN(string FEMFileName, string FEMFilePath, string SINFileName, string SINFilePath);
        void OpenFrameworkResultDB(string path, string name);
        void CloseSIN();
    }

    public interface IWindExtension
    {
        void CloseFrameworkResultDB();
        Dictionary<ComparablePair<int>, double[]> GetRVFATDAM();
        Dictionary<int, List<string>> GetTDFATDAM();
    }

    public interface IWindSearch
    {
        int GetInternalNodeNumber(int externalNodeNumber);
        int GetInternalNodeNumber(ComparablePoint point);
        string GetNodeName(int externalNodeNumber);
        string GetNodeName(ComparablePoint point);
    }
}
