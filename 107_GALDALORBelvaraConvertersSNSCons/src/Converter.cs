using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Converters.Common.Services.ConversionArguments;
using GALDALOR.Belvara.Converters.Common.Services.Logging;
using GALDALOR.Belvara.Converters.ProgressReporting;
using MELVENIX.ExtFem.Bdf;
using MELVENIX.ExtFem.Bdf.Cards;
using MELVENIX.ExtFem.Bdf.Header.CaseControl;
using MELVENIX.ExtFem.Bdf.Header.ExecutiveControl;
using MELVENIX.ExtFem.Fem;
using MELVENIX.ExtFem.Fem.Cards;
using MELVENIX.ExtFem.Fem.Elements;
using BdfLoad = MELVENIX.ExtFem.Bdf.Cards.Load;
using LoadRequest = MELVENIX.ExtFem.Bdf.Header.CaseControl.Load;

namespace GALDALOR.Belvara.Converters
{
    /// <summary>
    /// Converts a Nastran bulk-data deck to a Belvara (Sesam) FEM file and back, on the ExtFem card
    /// model: GRID - GNODE/GCOORD, CQUAD4/CTRIA3 - GELMNT1/GELREF1, PSHELL - GELTH, MAT1 - MISOSEL,
    /// CBAR/CBEAM - GELMNT1 (BEAS) with GBEAMG/GUNIVEC, FORCE/MOMENT - BNLOAD, PLOAD4 - BEUSLO,
    /// subcases - TDLOAD. Cards it does not know are counted and reported as warnings.
    /// </summary>
    public class Converter
    {
        /// <summary>
        /// These codes are compared with GELMNT1 Eltyp in both directions. CBAR and CBEAM both
        /// become BEAS, and BEAS always comes back as CBAR.
        /// </summary>
        private const int BeamType = (int)ElementType.BEAS;
        private const int TriangleType = (int)ElementType.FTRS_FFTR;
        private const int QuadType = (int)ElementType.FQUS_FFQ;

        private readonly IProgressListener progress;
        private readonly LoggerBase logger;

        public Converter(IProgressListener progressListener, LoggerBase logger)
        {
            progress = progressListener;
            this.logger = logger;
        }

        public void Run(Arguments arguments)
        {
            // Three steps: read, converted, and the write before FinishTask.
            progress.StartTask("Converting " + Path.GetFileName(arguments.InputPath), 3);
            if (arguments.Option == Arguments.ConversionOption.ToBelvara)
            {
                BdfModel model;
                using (var reader = new StreamReader(arguments.InputPath)) model = BdfModel.Read(reader);
                progress.UpdateProgress("read", 1);
                List<FemCard> cards = ToFem(model, arguments);
                progress.UpdateProgress("converted", 2);
                using (var writer = new StreamWriter(arguments.OutputPath)) FemFile.Write(writer, cards);
            }
            else
            {
                List<FemCard> cards;
                // ToList runs inside the using, so every card is read before the reader is closed.
                using (var reader = new StreamReader(arguments.InputPath)) cards = FemFile.Read(reader).ToList();
                progress.UpdateProgress("read", 1);
                BdfModel model = ToBdf(cards);
                progress.UpdateProgress("converted", 2);
                using (var writer = new StreamWriter(arguments.OutputPath)) model.Write(writer);
            }
            progress.FinishTask();
            logger.Info(this, "Written {0}", arguments.OutputPath);
        }

        // ------------------------------------------------------------------ Nastran -> FEM

        public List<FemCard> ToFem(BdfModel model, Arguments arguments)
        {
            var bulk = model.BulkData.Cards;
            // Ordering by id makes internal node numbers follow ascending GRID ids, which Renumber
            // also requires.
            var grids = bulk.OfType<Grid>().OrderBy(g => g.Id).ToList();
            var elements = bulk.Where(c => c is Cquad4 or Ctria3 or Cbar or Cbeam).OrderBy(ElementId).ToList();
            var pshells = bulk.OfType<Pshell>().ToList();
            var pbars = bulk.OfType<Pbar>().ToList();
            // CommentCard is listed so comments are not reported. LOAD cards are consumed through
            // LoadCases.
            WarnUnconverted(bulk.Where(c => c is not (Grid or Cquad4 or Ctria3 or Cbar or Cbeam or Pshell or Pbar or Mat1
                or Force or Moment or Pload4 or BdfLoad or CommentCard)));

            // Internal numbers run 1..N in id order; external ids keep or close the gaps and start
            // at the requested id.
            var nodex = Renumber(grids.Select(g => g.Id).ToList(), arguments.StartingNodeId, arguments.AllowGapsInNodes);
            var elnox = Renumber(elements.Select(ElementId).ToList(), arguments.StartingElementId, arguments.AllowGapsInElements);
            var pids = pshells.Select(p => p.Pid).Concat(pbars.Select(p => p.Pid)).ToList();
            // The shift moves the smallest PSHELL or PBAR id to the requested start and keeps the
            // gaps. For example, pids 10 and 12 with start 1 give a shift of -9, so they become 1
            // and 3.
            int pidShift = arguments.StartingPropertyId.HasValue && pids.Count > 0 ? arguments.StartingPropertyId.Value - pids.Min() : 0;
            // A duplicate GRID id makes ToDictionary throw.
            var nodeno = grids.Select((g, i) => (g.Id, i + 1)).ToDictionary(t => t.Id, t => (long)t.Item2);
            var coords = grids.ToDictionary(g => g.Id, g => new[] { g.X1, g.X2, g.X3 });
            foreach (var g in grids.Where(g => (g.Cp ?? 0) != 0))
                logger.Warn(this, "GRID {0}: coordinate system {1} is not converted; coordinates taken as basic.", g.Id, g.Cp);

            var cards = new List<FemCard> { new Ident(1, 1, Ident.ModType.DIM_3D) };
            var loadCases = LoadCases(model);
            foreach (var (llc, name, _) in loadCases)
            {
                // Ilref is the load case number. ToBdf turns each TDLOAD back into one subcase
                // whose LOAD request is Ilref.
                cards.Add(new Tdload { Nfield = 4, Ilref = llc, Codnam = 100 + name.Length, Codtxt = 0, SetName = name });
            }
            foreach (var g in grids)
                cards.Add(new Gnode(nodex[g.Id], nodeno[g.Id], new[] { 1, 2, 3, 4, 5, 6 }));
            foreach (var g in grids)
                cards.Add(new Gcoord(nodeno[g.Id], g.X1, g.X2, g.X3));

            // A PSHELL and a PBAR with the same PID make ToDictionary throw.
            var materialOf = pshells.Select(p => (p.Pid, p.Mid1)).Concat(pbars.Select(p => (p.Pid, p.Mid))).ToDictionary(t => t.Item1, t => (long)t.Item2);
            var refs = new List<FemCard>();
            var unitVectors = new List<double[]>();
            var elno = new Dictionary<int, long>();
            foreach (var e in elements)
            {
                // Internal element numbers run 1..N in element id order, the same order Renumber
                // used for elnox.
                long no = elno.Count + 1;
                elno[ElementId(e)] = no;
                (int pid, int eltyp, int[] nodes) = e switch
                {
                    Cquad4 q => (q.Pid, QuadType, new[] { q.G1, q.G2, q.G3, q.G4 }),
                    Ctria3 t => (t.Pid, TriangleType, new[] { t.G1, t.G2, t.G3 }),
                    Cbar b => (b.Pid, BeamType, new[] { b.Ga, b.Gb }),
                    Cbeam b => (b.Pid, BeamType, new[] { b.Ga, b.Gb }),
                    _ => throw new InvalidOperationException(),
                };
                // An element node without a GRID throws KeyNotFoundException here.
                cards.Add(new Gelmnt1(elnox[ElementId(e)], no, eltyp, 0, nodes.Select(n => nodeno[n])));
                // A pid without a property gives material 0. GeonoOpt uses the same shifted pid as
                // GELTH and GBEAMG below, so the references match.
                var gelref = new Gelref1 { Elno = no, Matno = materialOf.TryGetValue(pid, out long mat) ? mat : 0, GeonoOpt = pid + pidShift };
                if (eltyp == BeamType)
                    gelref.TransnoOpt = BeamZAxis(e, coords, unitVectors);
                refs.Add(gelref);
            }
            // GELREF1 cards are collected apart, so all of them follow the GELMNT1 cards.
            cards.AddRange(refs);

            foreach (var p in pshells)
                cards.Add(new Gelth(p.Pid + pidShift, p.T ?? 0.0));
            foreach (var p in pbars)
                cards.Add(new Gbeamg { Geono = p.Pid + pidShift, Area = p.A ?? 0.0, Ix = p.J ?? 0.0, Iy = p.I1 ?? 0.0, Iz = p.I2 ?? 0.0, Iyz = p.I12 ?? 0.0, Shary = 1.0, Sharz = 1.0 });
            for (int i = 0; i < unitVectors.Count; i++)
                cards.Add(new Gunivec(i + 1, unitVectors[i][0], unitVectors[i][1], unitVectors[i][2]));
            foreach (var m in bulk.OfType<Mat1>())
                cards.Add(new Misosel(m.Mid, m.E ?? 2.0 * (m.G ?? 0.0) * (1.0 + (m.Nu ?? 0.0)), m.Nu ?? 0.0, m.Rho ?? 0.0, m.Ge ?? 0.0, m.A ?? 0.0));

            foreach (var (llc, _, sets) in loadCases)
            {
                // Forces and moments are summed per node into one six-component BNLOAD.
                var nodal = new SortedDictionary<long, double[]>();
                foreach (var (factor, sid) in sets)
                {
                    foreach (var f in bulk.OfType<MomForceBase>().Where(f => f.Sid == sid))
                    {
                        if (!nodeno.TryGetValue(f.G, out long n))
                        {
                            logger.Error(this, "{0} {1}: grid {2} does not exist.", f.CardType, sid, f.G);
                            continue;
                        }
                        // Slots 0..2 hold force components and slots 3..5 hold moment components.
                        if (!nodal.TryGetValue(n, out var r)) nodal[n] = r = new double[6];
                        int o = f is Moment ? 3 : 0;
                        // The component is the factor times F times the direction. For example,
                        // factor 2, F 10 and N (0,0,1) add 20 to slot 2.
                        r[o] += factor * f.F * f.N1;
                        r[o + 1] += factor * f.F * f.N2;
                        r[o + 2] += factor * f.F * f.N3;
                    }
                }
                foreach (var (n, r) in nodal)
                    cards.Add(new Bnload(llc, 0, n, r));
                foreach (var (factor, sid) in sets)
                {
                    foreach (var p in bulk.OfType<Pload4>().Where(p => p.Sid == sid))
                    {
                        if (!elno.TryGetValue(p.Eid, out long no))
                        {
                            logger.Error(this, "PLOAD4 {0}: element {1} does not exist.", sid, p.Eid);
                            continue;
                        }
                        // A CTRIA3 takes three corner pressures and a CQUAD4 takes four.
                        int count = elements.First(e => ElementId(e) == p.Eid) is Ctria3 ? 3 : 4;
                        // A missing P2..P4 falls back to P1, which means uniform pressure.
                        var pressures = new[] { p.P1, p.P2 ?? p.P1, p.P3 ?? p.P1, p.P4 ?? p.P1 }.Take(count).Select(v => factor * v);
                        cards.Add(new Beuslo(llc, 1, 0, no, 0, 1, pressures));
                    }
                }
            }
            logger.Info(this, "Converted {0} grids and {1} elements to FEM.", grids.Count, elements.Count);
            return cards;
        }

        /// <summary>
        /// Any other card gives 0.
        /// </summary>
        private static int ElementId(BdfCard card) => card switch
        {
            Cquad4 q => q.Eid,
            Ctria3 t => t.Eid,
            Cbar b => b.Eid,
            Cbeam b => b.Eid,
            _ => 0,
        };

        /// <summary>External ids for ids given in ascending order: with gaps, shifted so the first
        /// is <paramref name="start"/> (unshifted when no start is given); without gaps, numbered
        /// start, start+1, ...</summary>
        private static Dictionary<int, long> Renumber(IList<int> ids, int? start, bool allowGaps)
        {
            var result = new Dictionary<int, long>();
            for (int i = 0; i < ids.Count; i++)
            {
                // Example: ids 5, 7, 10 with start 100 give 100, 102, 105 with gaps and 100, 101,
                // 102 without gaps. With gaps and no start the ids stay unchanged.
                long id = allowGaps
                    ? ids[i] + (start.HasValue ? (long)start.Value - ids[0] : 0)
                    : (start ?? 1) + i;
                result[ids[i]] = id;
            }
            return result;
        }

        /// <summary>
        /// Subcases (their id as load case number) with the load sets they request, a LOAD card
        /// being resolved into its sets and scale factors. Without subcases the load sets
        /// themselves become load cases.
        /// </summary>
        private static List<(long Llc, string Name, List<(double Factor, int Sid)> Sets)> LoadCases(BdfModel model)
        {
            // Two LOAD cards with the same SID make ToDictionary throw.
            var loadCards = model.BulkData.Cards.OfType<BdfLoad>().ToDictionary(l => l.Sid);
            // Each Li gets S*Si. For example, S 2 and Si 1.5 give 3.0. A SID that has no LOAD card
            // is one set with factor 1.
            List<(double, int)> Resolve(int sid) => loadCards.TryGetValue(sid, out var load)
                ? load.Li.Select((li, i) => (load.S * load.Si[i], li)).ToList()
                : new List<(double, int)> { (1.0, sid) };

            var result = new List<(long, string, List<(double, int)>)>();
            foreach (var subcase in model.CaseControl.Subcases)
            {
                // A LOAD request in the subcase wins over one above the subcases.
                var request = subcase.Entries.OfType<LoadRequest>().FirstOrDefault()
                              ?? model.CaseControl.Globals.OfType<LoadRequest>().FirstOrDefault();
                if (request == null) continue;
                // The SUBCASE number is used when present, otherwise the 1-based position in the
                // result.
                long n = subcase.Delimiter is Subcase s ? s.N : result.Count + 1;
                string name = subcase.Entries.OfType<Subtitle>().FirstOrDefault()?.TitleText;
                // A blank SUBTITLE gives a name such as LC_3.
                result.Add((n, string.IsNullOrWhiteSpace(name) ? "LC_" + n.ToString(CultureInfo.InvariantCulture) : name.Trim(), Resolve((int)request.N)));
            }
            if (model.CaseControl.Subcases.Count == 0)
            {
                // Without subcases, each distinct FORCE, MOMENT or PLOAD4 SID becomes one load
                // case in ascending order.
                var sids = model.BulkData.Cards.OfType<MomForceBase>().Select(f => f.Sid)
                    .Concat(model.BulkData.Cards.OfType<Pload4>().Select(p => p.Sid)).Distinct().OrderBy(x => x);
                foreach (int sid in sids)
                    result.Add((sid, "LC_" + sid.ToString(CultureInfo.InvariantCulture), new List<(double, int)> { (1.0, sid) }));
            }
            return result;
        }

        /// <summary>Local z axis of a beam (x = GA to GB, z = x cross v with v the Nastran
        /// orientation vector) as a GUNIVEC number, equal vectors sharing one.</summary>
        private static long BeamZAxis(BdfCard beam, Dictionary<int, double[]> coords, List<double[]> unitVectors)
        {
            (int ga, int gb, bool vector, double[] v, int? g0) = beam switch
            {
                Cbar b => (b.Ga, b.Gb, b.Direction == Cbar.DirectionMode.Vector, new[] { b.X1 ?? 0, b.X2 ?? 0, b.X3 ?? 0 }, b.G0),
                Cbeam b => (b.Ga, b.Gb, b.Direction == Cbeam.DirectionMode.Vector, new[] { b.X1 ?? 0, b.X2 ?? 0, b.X3 ?? 0 }, b.G0),
                _ => throw new InvalidOperationException(),
            };
            // With G0 the orientation vector runs from GA to G0. A G0 without a GRID throws.
            if (!vector && g0.HasValue)
                v = Sub(coords[g0.Value], coords[ga]);
            // If v is parallel to x, the cross product is zero and Unit gives (0,0,1).
            double[] z = Unit(Cross(Sub(coords[gb], coords[ga]), v));
            // Vectors that agree within 1e-9 per component share one GUNIVEC. The number is the
            // 1-based list index.
            int found = unitVectors.FindIndex(u => Math.Abs(u[0] - z[0]) < 1e-9 && Math.Abs(u[1] - z[1]) < 1e-9 && Math.Abs(u[2] - z[2]) < 1e-9);
            if (found >= 0) return found + 1;
            unitVectors.Add(z);
            return unitVectors.Count;
        }

        // ------------------------------------------------------------------ FEM -> Nastran

        public BdfModel ToBdf(IList<FemCard> cards)
        {
            WarnUnconverted(cards.Where(c => c is not (Ident or Iend or FemDate or FemText or Gnode or Gcoord or Gelmnt1 or Gelref1
                or Gelth or Gbeamg or Gunivec or Misosel or Tdload or Bnload or Beuslo)));
            // Maps internal node numbers to external ids, which are the ids the GRID cards get.
            var nodex = cards.OfType<Gnode>().ToDictionary(n => n.Nodeno, n => (int)n.Nodex);
            var coords = cards.OfType<Gcoord>().ToDictionary(c => c.Nodeno);
            var refs = cards.OfType<Gelref1>().ToDictionary(r => r.Elno);
            var unitVectors = cards.OfType<Gunivec>().ToDictionary(u => u.Transno);
            var elements = cards.OfType<Gelmnt1>().ToList();
            var elnox = elements.ToDictionary(e => e.Elno, e => (int)e.Elnox);

            var model = new BdfModel();
            model.ExecutiveControl.Entries.Add(new Sol(101));
            int subcaseN = 1;
            // Subcases are numbered 1.. in Ilref order. The LOAD request keeps Ilref, which
            // matches the SID given to FORCE, MOMENT and PLOAD4 below.
            foreach (var tdload in cards.OfType<Tdload>().OrderBy(t => t.Ilref))
            {
                var subcase = new SubcaseBlock(new Subcase(subcaseN++));
                subcase.Entries.Add(new Subtitle(tdload.SetName.Trim()));
                subcase.Entries.Add(new LoadRequest(tdload.Ilref));
                model.CaseControl.Subcases.Add(subcase);
            }

            var bulk = model.BulkData.Cards;
            foreach (var n in cards.OfType<Gnode>())
            {
                var c = coords[n.Nodeno];
                // A GNODE without a GCOORD throws KeyNotFoundException here.
                bulk.Add(new Grid((int)n.Nodex, c.Xcoord, c.Ycoord, c.Zcoord) { LargeField = true });
            }

            var materialOfGeometry = new Dictionary<long, long>();
            foreach (var e in elements)
            {
                refs.TryGetValue(e.Elno, out var r);
                int pid = (int)(r?.GeonoOpt ?? 0);
                // TryAdd keeps the material of the first element that uses a geometry.
                if (r != null) materialOfGeometry.TryAdd(r.GeonoOpt, r.Matno);
                int[] g = e.Nids.Select(n => nodex[n]).ToArray();
                switch (e.Eltyp)
                {
                    case QuadType:
                    // The SCQS and SCTS element types are written as CQUAD4 and CTRIA3 as well.
                    case (int)ElementType.SCQS:
                        bulk.Add(new Cquad4 { Eid = (int)e.Elnox, Pid = pid, G1 = g[0], G2 = g[1], G3 = g[2], G4 = g[3] });
                        break;
                    case TriangleType:
                    case (int)ElementType.SCTS:
                        bulk.Add(new Ctria3 { Eid = (int)e.Elnox, Pid = pid, G1 = g[0], G2 = g[1], G3 = g[2] });
                        break;
                    case BeamType:
                        // Local x runs from the first node to the second, as in ToFem.
                        double[] x = Sub(Coords(coords[e.Nids[1]]), Coords(coords[e.Nids[0]]));
                        // Without a GELREF1 or a matching GUNIVEC, global Z is used as the local z
                        // axis.
                        double[] z = r != null && unitVectors.TryGetValue(r.TransnoOpt, out var u) ? new[] { u.Unix, u.Uniy, u.Uniz } : new[] { 0.0, 0.0, 1.0 };
                        // This inverts z = x cross v. z cross x lies in the x-v plane and is
                        // perpendicular to x, so it works as the orientation vector.
                        double[] v = Unit(Cross(z, x));
                        bulk.Add(new Cbar((int)e.Elnox, pid, g[0], g[1], v[0], v[1], v[2]));
                        break;
                    default:
                        logger.Warn(this, "GELMNT1 {0}: element type {1} is not converted.", e.Elnox, e.ElementInfo);
                        break;
                }
            }
            foreach (var t in cards.OfType<Gelth>())
                bulk.Add(new Pshell((int)t.Geono, (int)materialOfGeometry.GetValueOrDefault(t.Geono), t.Th));
            foreach (var b in cards.OfType<Gbeamg>())
                bulk.Add(new Pbar((int)b.Geono, (int)materialOfGeometry.GetValueOrDefault(b.Geono), b.Area, b.Iy, b.Iz, b.Ix) { I12 = b.Iyz == 0 ? null : b.Iyz });
            foreach (var m in cards.OfType<Misosel>())
                bulk.Add(new Mat1((int)m.Matno, m.Young, m.Poiss, m.Rho) { A = m.Alpha == 0 ? null : m.Alpha, Ge = m.Damp == 0 ? null : m.Damp });

            foreach (var l in cards.OfType<Bnload>())
            {
                int g = nodex[l.Nodeno];
                // Only offsets 0 and 3 are used, and each needs three components. Fewer than 3
                // values give no card, and 4 or 5 values give only the force.
                for (int o = 0; o + 2 < Math.Min(l.Rload.Count, 6); o += 3)
                {
                    double fx = l.Rload[o], fy = l.Rload[o + 1], fz = l.Rload[o + 2];
                    double magnitude = Math.Sqrt(fx * fx + fy * fy + fz * fz);
                    // A zero vector is skipped, which also keeps the division below from using 0.
                    if (magnitude == 0) continue;
                    // F is the magnitude and N is the unit direction. For example, (3,0,4) gives F
                    // 5 and N (0.6, 0, 0.8).
                    MomForceBase card = o == 0
                        ? new Force((int)l.Llc, g, magnitude, fx / magnitude, fy / magnitude, fz / magnitude)
                        : new Moment((int)l.Llc, g, magnitude, fx / magnitude, fy / magnitude, fz / magnitude);
                    card.LargeField = true;
                    bulk.Add(card);
                }
            }
            foreach (var l in cards.OfType<Beuslo>())
            {
                var p = l.Rload;
                // No pressure values give a single zero pressure.
                var pload = p.Count == 0 ? new Pload4((int)l.Llc, elnox[l.Elno], 0.0) : new Pload4((int)l.Llc, elnox[l.Elno], p[0]);
                // Uniform pressure is written with P1 only. Otherwise P2..P4 are set, and P4 stays
                // null for three values.
                if (p.Skip(1).Any(v => v != p[0]))
                {
                    pload.P2 = p.ElementAtOrDefault(1);
                    pload.P3 = p.ElementAtOrDefault(2);
                    pload.P4 = p.Count > 3 ? p[3] : null;
                }
                bulk.Add(pload);
            }
            logger.Info(this, "Converted {0} nodes and {1} elements to Nastran.", nodex.Count, elements.Count);
            return model;
        }

        private void WarnUnconverted<T>(IEnumerable<T> cards)
        {
            // Cards are grouped by keyword, so each kind is reported once with its count.
            foreach (var group in cards.GroupBy(c => c is FemCard f ? f.Keyword : c is BdfCard b ? b.CardType.ToString() : c.GetType().Name))
                logger.Warn(this, "{0} {1} card(s) not converted.", group.Count(), group.Key);
        }

        private static double[] Coords(Gcoord c) => new[] { c.Xcoord, c.Ycoord, c.Zcoord };

        private static double[] Sub(double[] a, double[] b) => new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };

        private static double[] Cross(double[] a, double[] b) =>
            new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };

        private static double[] Unit(double[] a)
        {
            double l = Math.Sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]);
            // A zero-length vector gives (0,0,1) instead of dividing by zero.
            return l == 0 ? new[] { 0.0, 0.0, 1.0 } : new[] { a[0] / l, a[1] / l, a[2] / l };
        }
    }
}
