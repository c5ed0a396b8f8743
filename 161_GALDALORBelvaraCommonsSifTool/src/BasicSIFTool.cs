using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Reads a result database on unit 1 through SIFTool: the superelements it holds and the
    /// records of one card in a superelement.
    /// </summary>
    public class BasicSIFTool : IBasicSIFTool
    {
        private const int MaxSuperElements = 1000;
        private bool opened;

        /// <summary>
        /// The file name may carry the extension (in any case); it is then passed once, as the
        /// extension, spelled as in the file name.
        /// </summary>
        public void Open(string prefix, string filename, string extension, string status)
        {
            if (filename.EndsWith(extension, StringComparison.OrdinalIgnoreCase))
            {
                extension = filename.Substring(filename.Length - extension.Length);
                filename = filename.Substring(0, filename.Length - extension.Length);
            }
            int unit = 1;
            SIFTool.OPEN73(ref unit, prefix, filename, extension, ref status);
            if (status != SifToolConstants.SinResults)
            {
                throw new IOException("BasicSIFTool.Open: SIFTool.OPEN73 - status = " + status);
            }
            opened = true;
        }

        public void Close()
        {
            if (!opened) return;
            int unit = 1, istat = 0;
            SIFTool.CLOS73(ref unit, ref istat);
            opened = false;
        }

        public void CloseMessageFile()
        {
        }

        public SortedDictionary<int, SuperElementData> Contents()
        {
            int unit = 1, count = 0;
            var references = new int[MaxSuperElements];
            SIFTool.SIFLST(ref unit, references, ref count);
            var contents = new SortedDictionary<int, SuperElementData>();
            for (var i = 0; i < count && i < references.Length; i++)
            {
                contents[references[i]] = new SuperElementData(references[i]);
            }
            return contents;
        }

        public List<SuperElementResults> CardResult(string card, int ihref)
        {
            SIFToolLowerCase.csel73(ref ihref);
            int ilop = 0;
            SIFToolLowerCase.sfir73(card, ref ilop);

            var results = new List<SuperElementResults>();
            var record = new double[SifToolConstants.InitialRecordLength];
            while (true)
            {
                var name = card;
                int nwg = 0, size = record.Length, istat = 0;
                SIFTool.GREC73(ref name, ref nwg, record, ref size, ref istat);
                if (istat == 7304)
                {
                    record = new double[record.Length * 2];
                    continue;
                }
                if (istat != 0 || nwg <= 0) break;
                var data = new double[nwg];
                Array.Copy(record, data, nwg);
                results.Add(new SuperElementResults(card, data));
            }
            return results;
        }

        public List<ExternalResultData> GetResultCaseNames(int superElementReference) => throw new NotSupportedException();
        public Dictionary<string, List<SuperElementResults>> Results(SuperElementData superElementData) => throw new NotSupportedException();
        public SortedDictionary<string, TextSet> GetSetRelationShips(int superElementReference) => throw new NotSupportedException();
        public SortedDictionary<int, int> GetInternal2ExternalElementNumberMap(int superElementReference) => throw new NotSupportedException();
        public SortedDictionary<int, int> GetExternal2InternalElementNumberMap(int superElementReference) => throw new NotSupportedException();
        public SortedDictionary<int, int> GetInternal2ExternalNodeNumberMap(int superElementReference) => throw new NotSupportedException();
        public SortedDictionary<int, int> GetExternal2InternalNodeNumberMap(int superElementReference) => throw new NotSupportedException();
        public ResultElement GetElement(int superElementReference, int elementNumber) => throw new NotSupportedException();
        public ElementResult GetElementResult(int superElementReference, ExternalResultData externalResultData, int elementNumber) => throw new NotSupportedException();
        public bool BuildTargetNodeSet(int superElementReference, ComparablePoint p1, ComparablePoint p2, ComparableVector direction, double tol) => throw new NotSupportedException();
        public string GetResultCaseName(int superElementReference, int resultCase) => throw new NotSupportedException();
        public void GetDeflections(int superElementReference, ExternalResultData externalResultData, ComparableVector direction, out double dist) => throw new NotSupportedException();
        public void InitiateTimingResults() => throw new NotSupportedException();
        public void PrintTimingResults(StreamWriter anSW) => throw new NotSupportedException();
        public SortedDictionary<int, SortedDictionary<int, T>> GetData<T>(string card, SortedDictionary<int, SuperElementData> contents) where T : BasisData, new() => throw new NotSupportedException();
        public SortedDictionary<int, T> GetSuperelementData<T>(string card, int superElementReference) where T : BasisData, new() => throw new NotSupportedException();
        public SortedDictionary<int, T> GetSuperelementData<T>(string card, int superElementReference, SuperElementData content) where T : BasisData, new() => throw new NotSupportedException();
        public List<NodeResult> GetNodeResults(int superElementReference, int resultCase) => throw new NotSupportedException();
        public List<List<string>> GetDate(int superElementReference) => throw new NotSupportedException();
    }

    /// <summary>
    /// The superelement contents a handler works on.
    /// </summary>
    public class ListOfContents
    {
        public ListOfContents(SortedDictionary<int, SuperElementData> contents)
        {
            Contents = contents;
        }

        public SortedDictionary<int, SuperElementData> Contents { get; private set; }
    }

    public class ElementHandler
    {
        private static readonly string[] BeamSectionCards =
            { "GBARM", "GBOX", "GCHAN", "GCHANR", "GDOBO", "GIORH", "GIORHR", "GLSEC", "GLSECR", "GPIPE", "GTONP", "GUSYI" };

        public ElementHandler(ListOfContents contents)
        {
            Contents = contents;
        }

        public ListOfContents Contents { get; private set; }

        /// <summary>
        /// Names of the beam section cards present in the superelement.
        /// </summary>
        public List<string> GetBeamSectionCards(int superElementReference)
        {
            SIFToolLowerCase.csel73(ref superElementReference);
            var names = new List<string>();
            foreach (var card in BeamSectionCards)
            {
                var iref = new int[2];
                int nref = 0, nwg;
                SIFToolLowerCase.gnrc73(card, iref, ref nref, out nwg);
                if (nwg > 0) names.Add(card);
            }
            return names;
        }
    }

    /// <summary>
    /// GELREF1: ELNO, MATNO, ADDNO, INTNO, MINTNO, STRANO, STRENO, STREPONO, GEONO_OPT, FIXNO_OPT,
    /// ECCNO_OPT, TRANSNO_OPT, then per-node geometry numbers when GEONO_OPT is -1.
    /// </summary>
    public class gElref1
    {
        public int internalElementNumber;
        public int materialNumber;
        public int[] GeometryReferences;

        public void SetData(SuperElementResults r)
        {
            var d = r.Data;
            internalElementNumber = (int)d[1];
            materialNumber = (int)d[2];
            var geono = (int)d[9];
            GeometryReferences = geono != -1
                ? new[] { geono }
                : Array.ConvertAll(d.Length > 13 ? d.Skip(13).ToArray() : new double[0], v => (int)v);
        }
    }

    /// <summary>
    /// BEUSLO: LLC, LOTYP, COMPLX, LAYER, ELNO, NDOF, INTNO, SIDE, then NDOF real load parts.
    /// </summary>
    public class BeUsLo
    {
        private readonly double[] data;

        public BeUsLo(SuperElementResults r)
        {
            data = r.Data;
        }

        public int LocalLoadCase => (int)data[1];
        public int LoadType => (int)data[2];
        public int InternalElementNumber => (int)data[5];
        public int NumberOfLoadParts => (int)data[6];
        public int Side => (int)data[8];

        /// <summary>
        /// Part i counts from 1.
        /// </summary>
        public double RealLoadPart(int i) => data[8 + i];
    }

    /// <summary>
    /// A beam section card; its first field is the geometry number.
    /// </summary>
    public class BasicBeamSection
    {
        public BasicBeamSection(SuperElementResults r)
        {
            CardName = r.Card;
            GeoNo = (int)r.Data[1];
        }

        public string CardName { get; private set; }
        public int GeoNo { get; private set; }
    }

    public class GBarm : BasicBeamSection { public GBarm(SuperElementResults r) : base(r) {} }
    public class GLsec : BasicBeamSection { public GLsec(SuperElementResults r) : base(r) {} }
    public class GLsecR : BasicBeamSection { public GLsecR(SuperElementResults r) : base(r) {} }
    public class GChan : BasicBeamSection { public GChan(SuperElementResults r) : base(r) {} }
    public class GChanR : BasicBeamSection { public GChanR(SuperElementResults r) : base(r) {} }
    public class GIorH : BasicBeamSection { public GIorH(SuperElementResults r) : base(r) {} }
    public class GIorHr : BasicBeamSection { public GIorHr(SuperElementResults r) : base(r) {} }
    public class GUsyI : BasicBeamSection { public GUsyI(SuperElementResults r) : base(r) {} }
    public class GBox : BasicBeamSection { public GBox(SuperElementResults r) : base(r) {} }
    public class GPipe : BasicBeamSection { public GPipe(SuperElementResults r) : base(r) {} }
    public class GTonP : BasicBeamSection { public GTonP(SuperElementResults r) : base(r) {} }
    public class GDoBo : BasicBeamSection { public GDoBo(SuperElementResults r) : base(r) {} }
}
