// Stand-in for the SIFTOL native driver's entry points (the DLL imports behind SIFTool): a small
// working replacement over formatted FEM/SIF text and an own direct-access (SIN) store. Entries
// that would need the solver's binary result format give the error status -1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public static class UnsafeNativeMethods
    {
        private const int NoResults = -1;

        private static readonly Dictionary<int, SifStore> units = new Dictionary<int, SifStore>();
        private static readonly Dictionary<int, SifStore> databases = new Dictionary<int, SifStore>();
        private static readonly HashSet<SifStore> changed = new HashSet<SifStore>();
        private static readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
        private static SifStore input;
        private static SifStore output;
        private static int selectedSuperElement;

        #region files

        public static void SIFTOL(ref int LUMES, ref int LUNOR, ref int NCD, int[] IUCD, ref int NMD, int[] IUMD, ref int ISTAT)
        {
            ISTAT = 0;
        }

        public static void VTCPUN(ref int icpun)
        {
            icpun = 99;
        }

        public static void VTPRMS(StringBuilder CFUNC, StringBuilder CKEY, byte[] CVALUE, int lfunc, int lkey, int lvalue)
        {
            var key = CKEY.ToString().Trim();
            if (CFUNC.ToString().Trim().ToUpper() == "PUT")
            {
                parameters[key] = Encoding.ASCII.GetString(CVALUE);
                return;
            }
            string value;
            if (!parameters.TryGetValue(key, out value)) value = string.Empty;
            var bytes = Encoding.ASCII.GetBytes(value);
            for (var i = 0; i < CVALUE.Length; i++) CVALUE[i] = i < bytes.Length ? bytes[i] : (byte)' ';
        }

        public static void OPENSQ(ref int IUNIT, StringBuilder FILPRE, StringBuilder FILNAM, StringBuilder FILTYP, StringBuilder STATUS, StringBuilder FORM, ref int ISTAT,
            int l1, int l2, int l3, int l4, int l5)
        {
            var path = FILPRE.ToString().Trim() + FILNAM.ToString().Trim() + FILTYP.ToString().Trim();
            var status = STATUS.ToString().Trim().ToUpper();
            CloseUnit(IUNIT);
            if (status == "NEW")
            {
                var store = new SifStore(path, true, true);
                File.WriteAllText(path, string.Empty);
                units[IUNIT] = store;
                ISTAT = 0;
                return;
            }
            if (!File.Exists(path))
            {
                ISTAT = -1;
                return;
            }
            units[IUNIT] = SifStore.LoadFem(path);
            ISTAT = 0;
        }

        public static void CLOSSQ(ref int IUNIT, ref int ISTAT)
        {
            ISTAT = CloseUnit(IUNIT) ? 0 : -1;
        }

        private static bool CloseUnit(int unit)
        {
            SifStore store;
            if (!units.TryGetValue(unit, out store)) return false;
            if (store.Output) store.Save();
            units.Remove(unit);
            Forget(store);
            return true;
        }

        public static void OPEN73(ref int IMD, StringBuilder PREFIX, StringBuilder FILNAM, StringBuilder EXT, byte[] STATUS, int l1, int l2, int l3, int l4)
        {
            var path = PREFIX.ToString().Trim() + FILNAM.ToString().Trim() + EXT.ToString().Trim();
            var status = Encoding.ASCII.GetString(STATUS).Trim().ToUpper();
            int istat = 0;
            CLOS73(ref IMD, ref istat);
            SifStore store = null;
            string answer;
            if (status == "NEW")
            {
                store = new SifStore(path, false, true);
                store.Save();
                answer = "EMPTY";
            }
            else if (File.Exists(path))
            {
                try
                {
                    store = SifStore.LoadStore(path);
                }
                catch (EndOfStreamException)
                {
                    store = null;
                }
                answer = store == null ? "ERROR" : store.Records.Count == 0 ? "EMPTY" : "RESULTS";
            }
            else
            {
                answer = "ERROR";
            }
            if (store != null)
            {
                databases[IMD] = store;
                input = store;
            }
            var bytes = Encoding.ASCII.GetBytes(answer);
            for (var i = 0; i < STATUS.Length; i++) STATUS[i] = i < bytes.Length ? bytes[i] : (byte)' ';
        }

        public static void CLOS73(ref int IMD, ref int ISTAT)
        {
            SifStore store;
            if (!databases.TryGetValue(IMD, out store))
            {
                ISTAT = -1;
                return;
            }
            if (changed.Contains(store)) store.Save();
            databases.Remove(IMD);
            Forget(store);
            ISTAT = 0;
        }

        private static void Forget(SifStore store)
        {
            changed.Remove(store);
            if (input == store) input = databases.Values.LastOrDefault();
            if (output == store) output = null;
        }

        public static void SRES73(ref int IFIL, StringBuilder IFORM, ref int OFIL, StringBuilder OFORM, ref int IPRSW, ref int ISTAT, int l1, int l2)
        {
            var from = Find(IFIL, IFORM.ToString());
            var to = Find(OFIL, OFORM.ToString());
            if (from == null || to == null)
            {
                ISTAT = -1;
                return;
            }
            input = from;
            output = to;
            ISTAT = 0;
        }

        private static SifStore Find(int unit, string form)
        {
            SifStore store;
            var table = form.Trim().ToUpper() == "FORMATTED" ? units : databases;
            return table.TryGetValue(unit, out store) ? store : null;
        }

        /// <summary>
        /// Moves every record of the input to the output. Reading a formatted file to its end
        /// gives 7301 into a database and -7301 into another formatted file; a database source
        /// gives 0.
        /// </summary>
        public static void MRES73(ref int IOP, ref int ISTAT)
        {
            if (input == null || output == null)
            {
                ISTAT = -1;
                return;
            }
            var records = input.Records.ToList();
            if (output != input) output.Records.AddRange(records);
            changed.Add(output);
            ISTAT = input.Formatted ? (output.Formatted ? -7301 : 7301) : 0;
        }

        /// <summary>
        /// Selects a superelement of the input; reference 0 selects the first one and returns its
        /// reference.
        /// </summary>
        public static void CSEL73(ref int IREF, ref int ISTAT)
        {
            var first = input == null ? null : input.Named("IDENT").FirstOrDefault();
            if (IREF == 0 && first != null && first.Fields.Length > 1) IREF = (int)first.Fields[1];
            selectedSuperElement = IREF;
            if (input != null)
            {
                input.CursorName = string.Empty;
                input.CursorPosition = 0;
            }
            ISTAT = 0;
        }

        public static void PSEL73(ref int IREF, ref int ISTAT)
        {
            foreach (var store in changed.Where(s => !s.Formatted).ToList())
            {
                store.Save();
                changed.Remove(store);
            }
            ISTAT = 0;
        }

        public static void FSAV73(ref int IREF, ref int ISTAT) => PSEL73(ref IREF, ref ISTAT);

        public static void GSEL73(ref int IREF, ref int ISTAT)
        {
            IREF = selectedSuperElement;
            ISTAT = 0;
        }

        public static void RSEL73(ref int ISTAT)
        {
            selectedSuperElement = 0;
            ISTAT = 0;
        }

        /// <summary>
        /// Lists the superelement references of a database (SELTYP of its IDENT records).
        /// </summary>
        public static void SIFLST(ref int IUNIT, int[] ISHREF, ref int NSEL)
        {
            SifStore store;
            NSEL = 0;
            if (!databases.TryGetValue(IUNIT, out store)) return;
            foreach (var ident in store.Named("IDENT"))
            {
                if (NSEL < ISHREF.Length) ISHREF[NSEL] = (int)ident.Fields[1];
                NSEL++;
            }
        }

        public static void GESLST(ref int IHTOP, int[] ISHREF, ref int N1LSEL, ref int ISTAT) { ISTAT = NoResults; }

        public static void SIFGLS(ref int IHTOP, StringBuilder OPTION, ref int MIHREF, int[] IHREF, ref int NIHREF, ref int ISTAT, int l1) { ISTAT = NoResults; }

        public static int SiftoolRead(StringBuilder fileNameIn, int length, ref int superElementNoIn) => NoResults;

        #endregion

        #region records

        public static void SFIR73(StringBuilder IDGR, ref int ILOP, ref int ISTAT, int l1)
        {
            if (input == null)
            {
                ISTAT = -1;
                return;
            }
            input.CursorName = IDGR.ToString().Trim();
            input.CursorPosition = 0;
            ISTAT = 0;
        }

        public static void GREC73(byte[] IDGR, ref int NWG, double[] REC, ref int NREC, ref int ISTAT, int l1)
        {
            NWG = 0;
            if (input == null)
            {
                ISTAT = -1;
                return;
            }
            var name = Encoding.ASCII.GetString(IDGR).Trim('\0', ' ');
            if (name.Length == 0) name = input.CursorName;
            for (var i = input.CursorPosition; i < input.Records.Count; i++)
            {
                var r = input.Records[i];
                if (name.Length > 0 && !string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)) continue;
                ISTAT = Fill(r, REC, NREC, ref NWG);
                if (ISTAT != 0) return;
                input.CursorPosition = i + 1;
                var bytes = Encoding.ASCII.GetBytes(r.Name);
                for (var k = 0; k < IDGR.Length; k++) IDGR[k] = k < bytes.Length ? bytes[k] : (byte)' ';
                return;
            }
            input.CursorPosition = input.Records.Count;
            ISTAT = 7303;
        }

        private static int Fill(SifRecord r, double[] REC, int size, ref int NWG)
        {
            NWG = r.Fields.Length + 1;
            if (NWG > size || NWG > REC.Length) return 7304;
            REC[0] = NWG;
            Array.Copy(r.Fields, 0, REC, 1, r.Fields.Length);
            return 0;
        }

        public static void GNRC73(StringBuilder IDGR, ref int NREC, int[] IREF, ref int NREF, ref int ISTAT, int l1)
        {
            NREC = 0;
            if (input == null)
            {
                ISTAT = -1;
                return;
            }
            var name = IDGR.ToString().Trim();
            var records = input.Named(name).ToList();
            NREC = records.Count;
            NREF = SifRecordLayout.KeyPositions(name).Length;
            if (records.Count == 0)
            {
                ISTAT = 7309;
                return;
            }
            var keys = records[0].Keys;
            for (var i = 0; i < keys.Length && i < IREF.Length; i++) IREF[i] = keys[i];
            ISTAT = 0;
        }

        public static void GRES73(StringBuilder IDGR, ref int NWG, int[] IREF, ref int NIREF, double[] REC, ref int NREC, ref int ISTAT, int l1)
        {
            NWG = 0;
            if (input == null)
            {
                ISTAT = -1;
                return;
            }
            var records = input.Named(IDGR.ToString().Trim()).ToList();
            if (records.Count == 0)
            {
                ISTAT = 7305;
                return;
            }
            var n = NIREF;
            var match = records.FirstOrDefault(r =>
            {
                var keys = r.Keys;
                for (var i = 0; i < n && i < keys.Length; i++)
                    if (keys[i] != IREF[i]) return false;
                return true;
            });
            ISTAT = match == null ? 7306 : Fill(match, REC, NREC, ref NWG);
        }

        public static void PRES73(StringBuilder IDGR, ref int NWG, double[] REC, ref int NREC, ref int ISTAT, int l1)
        {
            if (output == null)
            {
                ISTAT = -1;
                return;
            }
            var fields = new double[Math.Max(NREC - 1, 0)];
            Array.Copy(REC, 1, fields, 0, fields.Length);
            output.Records.Add(new SifRecord(IDGR.ToString().Trim(), fields));
            changed.Add(output);
            NWG = NREC;
            ISTAT = 0;
        }

        public static void PREM73(StringBuilder IDGR, ref int NWG, int[] IREF, ref int NREF, ref int IPREC, double[] REC, ref int NREC, ref int ISTAT, int l1)
            => PRES73(IDGR, ref NWG, REC, ref NREC, ref ISTAT, l1);

        /// <summary>
        /// Pointer tables are not needed: the store looks records up by their identifying fields.
        /// </summary>
        public static void PTAB73(StringBuilder IDGR, int[] ITAB, ref int NTAB, ref int ISTAT, int l1) { ISTAT = 0; }

        public static void DTAB73(StringBuilder IDGR, ref int ISTAT, int l1) { ISTAT = 0; }

        public static void DREC73(StringBuilder IDGR, ref int NWG, int[] IREF, ref int NIREF, ref int ISTAT, int l1) { ISTAT = NoResults; }

        public static void GTXT73(StringBuilder IDGR, int[] IREF, ref int NIREF, byte[,] TNAME, ref int NLNAME, ref int MLTEXT, byte[,] TEXT, ref int NLTEXT, ref int ISTAT, int l1, int l2, int l3)
        {
            ISTAT = NoResults;
        }

        public static void PTXT73(StringBuilder IDGR, int[] IREF, ref int NIREF, StringBuilder TNAME, ref int NRNAME, byte[,] TEXT, ref int NRTEXT, ref int ISTAT, int l1, int l2, int l3)
        {
            ISTAT = NoResults;
        }

        #endregion

        #region model queries

        private static IEnumerable<SifRecord> Records(string name) => input == null ? Enumerable.Empty<SifRecord>() : input.Named(name);

        private static SifRecord Element(int internalId) => Records("GELMNT1").FirstOrDefault(r => (int)r.Fields[1] == internalId);

        private static double[] Coordinates(int node)
        {
            var c = Records("GCOORD").FirstOrDefault(r => (int)r.Fields[0] == node);
            return c == null ? null : new[] { c.Fields[1], c.Fields[2], c.Fields[3] };
        }

        /// <summary>
        /// The text of a text card: its first line.
        /// </summary>
        private static string Text(SifRecord r)
        {
            if (r.Fields.Length < 5) return string.Empty;
            var n = (int)r.Fields[4];
            var chars = new char[Math.Min(n, r.Fields.Length - 5)];
            for (var i = 0; i < chars.Length; i++) chars[i] = (char)(int)r.Fields[5 + i];
            return new string(chars);
        }

        public static void GetElementSize(ref int eElId, ref int elType, ref int neNod)
        {
            var e = Element(eElId);
            elType = e == null ? 0 : (int)e.Fields[2];
            neNod = e == null ? 0 : e.Fields.Length - 4;
        }

        public static void GetElementCoord(ref int eElId, ref int neNode, double[] elementCoordinateArray)
        {
            var e = Element(eElId);
            if (e == null) return;
            for (var i = 0; i < neNode && 4 + i < e.Fields.Length; i++)
            {
                var c = Coordinates((int)e.Fields[4 + i]);
                if (c != null) Array.Copy(c, 0, elementCoordinateArray, i * 3, 3);
            }
        }

        public static void GetElementInternal(ref int extElementId, ref int intElId)
        {
            var ext = extElementId;
            var e = Records("GELMNT1").FirstOrDefault(r => (int)r.Fields[0] == ext);
            if (e != null) intElId = (int)e.Fields[1];
        }

        public static void GetElementExternal(ref int intElementId, ref int extElementId)
        {
            var e = Element(intElementId);
            if (e != null) extElementId = (int)e.Fields[0];
        }

        /// <summary>
        /// Thickness from GELTH of the element's geometry, yield and Young's modulus from its
        /// MISOSEL material.
        /// </summary>
        public static void GetElementMaterial(ref int eElId, ref double thickness, ref double yield, ref double elasticEModule)
        {
            var id = eElId;
            var gelref = Records("GELREF1").FirstOrDefault(r => (int)r.Fields[0] == id);
            if (gelref == null) return;
            var matno = (int)gelref.Fields[1];
            var geono = gelref.Fields.Length > 8 ? (int)gelref.Fields[8] : 0;
            var gelth = Records("GELTH").FirstOrDefault(r => (int)r.Fields[0] == geono);
            if (gelth != null) thickness = gelth.Fields[1];
            var material = Records("MISOSEL").FirstOrDefault(r => (int)r.Fields[0] == matno);
            if (material == null) return;
            elasticEModule = material.Fields[1];
            if (material.Fields.Length > 7) yield = material.Fields[7];
        }

        /// <summary>
        /// Section properties of a beam element from the GBEAMG card of its geometry: AREA,
        /// WXMIN, WYMIN, WZMIN, SY, SZ.
        /// </summary>
        public static void GetBeamSection(ref int elId, ref double area, ref double wx, ref double wy, ref double wz, ref double sy, ref double sz)
        {
            var id = elId;
            var gelref = Records("GELREF1").FirstOrDefault(r => (int)r.Fields[0] == id);
            var geono = gelref != null && gelref.Fields.Length > 8 ? (int)gelref.Fields[8] : 0;
            var g = Records("GBEAMG").FirstOrDefault(r => (int)r.Fields[0] == geono);
            if (g == null || g.Fields.Length < 16) return;
            area = g.Fields[2];
            wx = g.Fields[7];
            wy = g.Fields[8];
            wz = g.Fields[9];
            sy = g.Fields[14];
            sz = g.Fields[15];
        }

        public static void GetSetCount(ref int numberOfSets, ref int stringLengthOut)
        {
            var sets = Records("TDSETNAM").ToList();
            numberOfSets = sets.Count;
            stringLengthOut = sets.Select(s => Text(s).Length).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// Names go out as fields of stringLength - 1 characters, each followed by ';'.
        /// </summary>
        public static int GetSetNames(ref int numberOfSets, int[] setIdArray, StringBuilder names, int stringLength)
        {
            var sets = Records("TDSETNAM").Take(numberOfSets).ToList();
            for (var i = 0; i < sets.Count; i++)
            {
                setIdArray[i] = (int)sets[i].Fields[1];
                var name = Text(sets[i]).PadRight(stringLength - 1);
                names.Append(name.Substring(0, stringLength - 1)).Append(';');
            }
            return 0;
        }

        private static List<int> SetMembers(int setId, int type)
        {
            return Records("GSETMEMB").Where(r => (int)r.Fields[1] == setId && (int)r.Fields[3] == type)
                .SelectMany(r => r.Fields.Skip(5)).Select(v => (int)v).ToList();
        }

        public static void GetSetSize(ref int setId, ref int nEl)
        {
            nEl = SetMembers(setId, 2).Count;
        }

        public static void GetSetElements(ref int setId, ref int nEl, int[] elementIdArray)
        {
            var members = SetMembers(setId, 2);
            for (var i = 0; i < nEl && i < members.Count; i++) elementIdArray[i] = members[i];
        }

        public static int GetSetBoundary(ref int setId, ref double minX, ref double minY, ref double minZ, ref double maxX, ref double maxY, ref double maxZ)
        {
            var nodes = SetMembers(setId, 1);
            foreach (var element in SetMembers(setId, 2))
            {
                var e = Element(element);
                if (e != null) nodes.AddRange(e.Fields.Skip(4).Select(v => (int)v));
            }
            var points = nodes.Select(Coordinates).Where(c => c != null).ToList();
            if (points.Count == 0) return -1;
            minX = points.Min(p => p[0]); minY = points.Min(p => p[1]); minZ = points.Min(p => p[2]);
            maxX = points.Max(p => p[0]); maxY = points.Max(p => p[1]); maxZ = points.Max(p => p[2]);
            return 0;
        }

        /// <summary>
        /// Result cases of the store are its load cases (TDLOAD names).
        /// </summary>
        public static int GetResultCaseCount(ref int numberOfResults, ref int mLen, ref int mTyp)
        {
            var cases = Records("TDLOAD").ToList();
            numberOfResults = cases.Count;
            mLen = cases.Select(s => Text(s).Length).DefaultIfEmpty(0).Max() + 1;
            mTyp = 0;
            return 0;
        }

        public static int GetResultCaseNames(ref int numberOfResults, StringBuilder names, int stringLength)
        {
            foreach (var c in Records("TDLOAD").Take(numberOfResults))
            {
                names.Append(Text(c).PadRight(stringLength));
            }
            return 0;
        }

        public static int GetResultCaseAttributes(ref int iRes, ref int iRun, ref int iLoad, ref int iCompl, ref bool lComb,
            ref string calculationType, int calcTypeStringLength, ref int numTyp, int[] idRef, double[] refDat, ref int mTyp,
            StringBuilder attributeType, int attrTypeStringLength) => NoResults;

        #endregion

        #region solver results (binary result format, not held by this store)

        public static int GetBeamElementStress(ref int elId, ref int loadId, double[] a, double[] b, double[] c, double[] d, double[] e, double[] f, double[] g) => NoResults;

        public static int GetElementMidpointStress(ref int elId, ref int loadId, double[] a, double[] b, double[] c, double[] d, double[] e, double[] f, double[] g, double[] h, double[] i) => NoResults;

        public static int GetElementMidpointStressWithTransformation(ref int elId, ref int loadId, double[] a, double[] b, double[] c, double[] d, double[] e, double[] f, double[] g, double[] h, double[] i) => NoResults;

        public static void GetElementCenterStress_(ref int elId, ref int loadId, ref double sigmaX, ref double sigmaY, ref double tau, ref double vonMises)
        {
            throw new NotSupportedException("Element stresses need the solver's result file.");
        }


        #endregion
    }
}
