/*
 * Builds a new BDF deck by combining an existing BDF with loads read from a generated FEM file,
 * then writes it beside the input. UpdateBdfWithLoadsFromFem resolves the input path and calls the
 * static BuildBdfWithLoadsFromFem, which returns the combined model in memory. It then writes that
 * model through a temporary file and logs the model's validation result. The build reads the BDF,
 * reduces all SPC requests to one global request and adds one subcase per TDLOAD. It turns BEUSLO,
 * BNLOAD and BGRAV cards into PLOAD4, FORCE/MOMENT and GRAV cards in separate id bands, joined by
 * LOAD cards. Progress runs from 0 to 100: the build reports up to 90 and the caller reports the
 * rest.
 */
using MELVENIX.ExtFem.Bdf;
using MELVENIX.ExtFem.Bdf.Cards;
using MELVENIX.ExtFem.Bdf.Header.CaseControl;
using MELVENIX.ExtFem.Fem;
using MELVENIX.ExtFem.Fem.Cards;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;

/// <summary>
/// Handles reading and parsing the generated FEM file to extract and restructure load data
/// </summary>
internal class BdfUpdater
{
    /// <summary>
    /// Tolerance for treating an element's pressures as uniform: their spread must not exceed the
    /// larger of 0.1% of the mean's magnitude and the absolute floor below, so a mean near zero
    /// does not demand exact equality.
    /// </summary>
    private const double PressureUniformRelTol = 1e-3;
    private const double PressureUniformAbsTol = 1e-6;

    private readonly BDFAnalysis _analysis;

    public BdfUpdater(BDFAnalysis analysis)
    {
        _analysis = analysis;
    }

    /// <summary>
    /// The output goes in the same folder as the analysis input path, with _LoadsFromFem inserted
    /// before that path's own extension; for example deck.bdf becomes deck_LoadsFromFem.bdf.
    /// </summary>
    public static string GetDestinationPath(BDFAnalysis analysis)
    {
        var inputFilePath = analysis.GetInputFilePath();
        return Path.Combine(Path.GetDirectoryName(inputFilePath) ?? string.Empty, Path.GetFileNameWithoutExtension(inputFilePath) + "_LoadsFromFem" + Path.GetExtension(inputFilePath));
    }

    /// <summary>
    /// Writes the loads-from-FEM BDF next to the original BDF (renamed with a
    /// <c>_LoadsFromFem</c> suffix). See <see cref="BuildBdfWithLoadsFromFem"/>
    /// for details of the restructure.
    /// </summary>
    public void UpdateBdfWithLoadsFromFem(IProgress<double>? progress = null, CancellationToken token = default)
    {
        if (_analysis == null)
        {
            throw new InvalidOperationException("BDFAnalysis is not initialized.");
        }

        var initialPath = _analysis.GetInputFilePath();
        // A non-.bdf input is accepted only if a file with the same name and a .bdf extension sits
        // beside it; otherwise the run stops before anything is read.
        if (!string.Equals(Path.GetExtension(initialPath), ".bdf", StringComparison.OrdinalIgnoreCase))
        {
            var candidate = Path.ChangeExtension(initialPath, "bdf");
            if (File.Exists(candidate))
            {
                initialPath = candidate;
            }
            else
            {
                throw new InvalidOperationException($"Expected a *.bdf file but got '{Path.GetFileName(initialPath)}'.");
            }
        }

        var femPath = _analysis.GetFEMFilePath();
        // Clears earlier messages in this category so the log shows only the outcome of this run.
        LogService.ClearMessageCategory("Write BDF");
        var combined = BuildBdfWithLoadsFromFem(initialPath, femPath, progress, token);

        var bdfPath = GetDestinationPath(_analysis);
        // Writing to a .tmp file first means the existing output is deleted and replaced only
        // after the whole model has been written; an exception while writing leaves the previous
        // output in place.
        var tempPath = bdfPath + ".tmp";
        using (var writer = new StreamWriter(tempPath))
        {
            combined.Write(writer);
        }
        if (File.Exists(bdfPath))
        {
            File.Delete(bdfPath);
        }
        File.Move(tempPath, bdfPath);

        progress?.Report(90);

        // Validation runs after the file is on disk, so issues are reported but do not stop the
        // write; at most 50 go into the log detail, followed by a count of the rest.
        var issues = combined.Validate();
        var summary = $"BdfUpdater: wrote '{Path.GetFileName(bdfPath)}'. {combined.CaseControl.Subcases.Count} subcases, {combined.BulkData.Cards.Count} bulk-data cards.";
        if (issues.Count > 0)
        {
            var preview = issues.Take(50).ToList();
            if (issues.Count > 50)
                preview.Add($"... ({issues.Count - 50} more not shown)");
            LogService.ErrorMessage("Write BDF", $"{summary} Validation found {issues.Count} issue(s).", null, true, string.Join(Environment.NewLine, preview));
        }
        else
        {
            LogService.InfoMessage("Write BDF", summary);
        }

        progress?.Report(100);
    }

    /// <summary>
    /// Pure transformation of the input BDF and the generated FEM file into a new BDF object, where
    /// <para>
    /// - SPCs are consolidated into a single global SPC entry using the single shared SPC-SID found
    ///   across the deck. Subcases left with nothing but a subtitle or label are dropped.
    /// </para>
    /// <para>
    /// - A new subcase is added for each reference load case found in the FEM.
    /// </para>
    /// <para>
    /// - Element pressures (BEUSLO) --> <c>PLOAD4(...)</c> with set id <c>Llc</c> + a power-of-ten offset.
    ///   If the components agree within tolerance, they are combined into a single P1.
    /// </para>
    /// <para>
    /// - Nodal forces/moments (BNLOAD) --> <c>FORCE</c>/<c>MOMENT</c> split into magnitude +
    ///   unit vector with set id <c>Llc</c> + twice the offset, in large-field format.
    /// </para>
    /// <para>
    /// - Body accelerations (BGRAV) --> one <c>GRAV</c> per original Llc with set id
    ///   <c>Llc</c> + three times the offset; complex and zero accelerations are skipped.
    /// </para>
    /// <para>
    /// - A <c>LOAD</c> card per referenced Llc at TDLOAD's <c>Ilref</c> wires the resulting
    ///   loaditems together.
    /// </para>
    /// </summary>
    public static BdfModel BuildBdfWithLoadsFromFem(string bdfPath, string femPath, IProgress<double>? progress = null, CancellationToken token = default)
    {
        // Both inputs are checked for existence and extension before anything is parsed, so a bad
        // path fails before any file is read.
        if (string.IsNullOrEmpty(bdfPath) || !File.Exists(bdfPath))
        {
            throw new FileNotFoundException("Original BDF file not found.", bdfPath);
        }
        if (!string.Equals(Path.GetExtension(bdfPath), ".bdf", StringComparison.OrdinalIgnoreCase))
        {
            throw new InvalidOperationException($"Expected a *.bdf file but got '{Path.GetFileName(bdfPath)}'.");
        }
        if (string.IsNullOrEmpty(femPath) || !File.Exists(femPath))
        {
            throw new FileNotFoundException("Generated FEM file not found. Run 'Apply local loads' first.", femPath);
        }
        if (!string.Equals(Path.GetExtension(femPath), ".fem", StringComparison.OrdinalIgnoreCase))
        {
            throw new InvalidOperationException($"Expected a *.fem file but got '{Path.GetFileName(femPath)}'.");
        }

        token.ThrowIfCancellationRequested();
        progress?.Report(0);

        BdfModel result;
        using (var reader = new StreamReader(bdfPath))
        {
            result = BdfModel.Read(reader);
        }

        // Collects every SPC set id requested globally or in any subcase. Repeats collapse in the
        // set, so SPC=1 in three subcases counts as one id, while SPC=1 and SPC=2 together make
        // the deck unsupported.
        var spcSids = new HashSet<long>();
        foreach (var entry in result.CaseControl.Globals)
        {
            if (entry is Spc spc)
                spcSids.Add(spc.N);
        }
        foreach (var subcase in result.CaseControl.Subcases)
        {
            foreach (var entry in subcase.Entries)
            {
                if (entry is Spc spc)
                    spcSids.Add(spc.N);
            }
        }
        if (spcSids.Count > 1)
        {
            throw new InvalidOperationException(
                $"BdfUpdater does not support BDF decks with multiple constraint sets " +
                $"(found SPC SIDs: {string.Join(", ", spcSids.OrderBy(s => s))}).");
        }
        // With no SPC request anywhere, set id 1 is used for the global request added below.
        long spcSid = spcSids.Count == 1 ? spcSids.First() : 1L;

        // Per-subcase SPC requests are removed first, so the single global request that is updated
        // or added next is the only constraint selection left.
        foreach (var subcase in result.CaseControl.Subcases)
        {
            for (int k = subcase.Entries.Count - 1; k >= 0; k--)
            {
                if (subcase.Entries[k] is Spc)
                    subcase.Entries.RemoveAt(k);
            }
        }

        bool hasGlobalSpc = false;
        // Only the first global SPC entry is rewritten to the shared id, because the loop stops
        // there.
        foreach (var entry in result.CaseControl.Globals)
        {
            if (entry is Spc spcEntry)
            {
                spcEntry.N = spcSid;
                hasGlobalSpc = true;
                break;
            }
        }
        if (!hasGlobalSpc)
        {
            result.CaseControl.Globals.Add(new Spc(spcSid));
        }

        // Iterates backwards so RemoveAt does not shift entries still to be visited; a subcase
        // with no entries at all is also dropped, since keep stays false.
        for (int i = result.CaseControl.Subcases.Count - 1; i >= 0; i--)
        {
            var subcase = result.CaseControl.Subcases[i];
            bool keep = false;
            foreach (var entry in subcase.Entries)
            {
                if (!(entry is Subtitle) && !(entry is Label))
                {
                    keep = true;
                    break;
                }
            }
            if (!keep)
            {
                result.CaseControl.Subcases.RemoveAt(i);
            }
        }

        progress?.Report(10);
        token.ThrowIfCancellationRequested();

        List<FemCard> cards;
        using (var reader = new StreamReader(femPath))
        {
            // The FEM cards are read once into a list because the list is scanned several times by
            // card type below.
            cards = FemFile.Read(reader).ToList();
        }

        progress?.Report(20);
        token.ThrowIfCancellationRequested();

        // Lookups from the FEM's Elno and Nodeno to Elnox and Nodex, which become the element and
        // grid ids in the new cards; ToDictionary throws if a key repeats.
        var gelmnt = cards.OfType<Gelmnt1>().ToDictionary(g => g.Elno, g => (int)g.Elnox);
        var gnode = cards.OfType<Gnode>().ToDictionary(g => g.Nodeno, g => (int)g.Nodex);

        progress?.Report(25);
        token.ThrowIfCancellationRequested();

        // Runs on the deck as read from the BDF, before any subcase or card built from the FEM is
        // added, so those additions are not affected by it.
        result.RemoveLoadSubcasesAndAssociatedLoads();

        progress?.Report(35);
        token.ThrowIfCancellationRequested();

        // TDLOADs are ordered by Ilref so new subcase numbers rise with the load case number.
        var tdloads = cards.OfType<Tdload>().OrderBy(t => t.Ilref).ToList();
        long maxSubcase = 0;
        // New subcases are numbered after the highest existing SUBCASE delimiter: with subcases 1,
        // 2 and 5 present, the first TDLOAD gets 6 and the next 7. Blocks whose delimiter is not a
        // Subcase do not count.
        foreach (var subcase in result.CaseControl.Subcases)
        {
            if (subcase.Delimiter is MELVENIX.ExtFem.Bdf.Header.CaseControl.Subcase delim && delim.N > maxSubcase)
                maxSubcase = delim.N;
        }
        long nextSubcaseN = maxSubcase + 1;
        var newSubcases = new List<(int Llc, SubcaseBlock Block)>();

        foreach (var tdload in tdloads)
        {
            token.ThrowIfCancellationRequested();
            int llc = (int)tdload.Ilref;
            var subcase = new SubcaseBlock(new MELVENIX.ExtFem.Bdf.Header.CaseControl.Subcase(nextSubcaseN++));
            subcase.Entries.Add(new Subtitle(tdload.SetName));
            // The LOAD request uses the TDLOAD's Ilref itself, which is also the id of the LOAD
            // bulk card written at the end.
            subcase.Entries.Add(new MELVENIX.ExtFem.Bdf.Header.CaseControl.Load(llc));
            result.CaseControl.Subcases.Add(subcase);
            newSubcases.Add((llc, subcase));
        }

        progress?.Report(50);

        var axialPressure = cards.OfType<Beuslo>().ToList();
        var nodalForce = cards.OfType<Bnload>().ToList();
        var bodyAcc = cards.OfType<Bgrav>().ToList();

        // Load conversion maps onto progress 50 to 88 in whole percents and reports only when the
        // integer changes; for 200 loads, 100 processed gives 50 + 19 = 69.
        int totalLoads = axialPressure.Count + nodalForce.Count + bodyAcc.Count;
        int processedLoads = 0;
        int lastReportedPct = 50;
        void ReportLoadProgress()
        {
            if (progress == null || totalLoads <= 0)
                return;
            int pct = 50 + (int)(38.0 * processedLoads / totalLoads);
            if (pct != lastReportedPct)
            {
                lastReportedPct = pct;
                progress.Report(pct);
            }
        }

        // The largest load case number across all load cards and TDLOADs sets the size of the id
        // offsets.
        long maxLlc = 0;
        foreach (var b in axialPressure)
            if (b.Llc > maxLlc) maxLlc = b.Llc;
        foreach (var bn in nodalForce)
            if (bn.Llc > maxLlc) maxLlc = bn.Llc;
        foreach (var bg in bodyAcc)
            if (bg.Llc > maxLlc) maxLlc = bg.Llc;
        foreach (var t in tdloads)
            if (t.Ilref > maxLlc) maxLlc = t.Ilref;

        // Example: a highest Llc of 12 gives offsets 1,000,000, 2,000,000 and 3,000,000, so Llc 12
        // maps to PLOAD4 set 1000012, FORCE/MOMENT set 2000012 and GRAV set 3000012.
        int offsetPload4 = NextPowerOfTen(maxLlc);
        int offsetForce = 2 * offsetPload4;
        int offsetGrav = 3 * offsetPload4;

        var llcsDueToBeuslo = new HashSet<int>();
        var llcsDueToBnload = new HashSet<int>();
        var llcsDueToBgrav = new HashSet<int>();

        foreach (var beuslo in axialPressure)
        {
            token.ThrowIfCancellationRequested();
            // An element missing from the GELMNT1 lookup gets a warning and no card, but still
            // counts toward progress.
            if (!gelmnt.TryGetValue(beuslo.Elno, out int elnox))
            {
                LogService.WarningMessage(Constants.LogServiceFEManagerCategory, $"BdfUpdater: skipping BEUSLO on unknown internal Elno={beuslo.Elno}.");
                processedLoads++;
                ReportLoadProgress();
                continue;
            }

            int oldLlc = (int)beuslo.Llc;
            int sid = oldLlc + offsetPload4;
            var rloads = beuslo.Rload;
            // Only the first four values are used, matching PLOAD4's four pressures; an empty list
            // yields a zero-pressure card.
            int availablePressures = Math.Min(rloads.Count, 4);
            Pload4 pload;
            if (availablePressures == 0)
            {
                pload = new Pload4(sid, elnox, 0);
            }
            else
            {
                // Non-uniform cases with fewer than four values set P1 and the present ones of
                // P2–P3 directly. With one or two values a uniform check still applies.
                double sum = 0, min = rloads[0], max = rloads[0];
                for (int i = 0; i < availablePressures; i++)
                {
                    double v = rloads[i];
                    sum += v;
                    if (v < min) min = v;
                    if (v > max) max = v;
                }
                double mean = sum / availablePressures;
                // Example: values 10.0 and 10.005 have mean 10.0025 and tolerance max(0.0100025,
                // 1e-6) ≈ 0.01. The spread of 0.005 is within it, so one PLOAD4 with P1 = 10.0025
                // is written. A single value always counts as uniform because its spread is zero.
                double tol = Math.Max(PressureUniformRelTol * Math.Abs(mean), PressureUniformAbsTol);
                bool uniform = max - min <= tol;
                pload = uniform
                    ? new Pload4(sid, elnox, mean)
                    : availablePressures >= 4
                        ? new Pload4(sid, elnox, rloads[0], rloads[1], rloads[2], rloads[3])
                        : availablePressures >= 3
                            ? new Pload4(sid, elnox, rloads[0]) { P2 = rloads[1], P3 = rloads[2] }
                            : new Pload4(sid, elnox, rloads[0]) { P2 = rloads[1] };
            }
            result.BulkData.Cards.Add(pload);
            // Records that this Llc produced a pressure set, so its LOAD card will reference the
            // PLOAD4 band.
            llcsDueToBeuslo.Add(oldLlc);

            processedLoads++;
            ReportLoadProgress();
        }

        foreach (var bnload in nodalForce)
        {
            token.ThrowIfCancellationRequested();
            if (!gnode.TryGetValue(bnload.Nodeno, out int nodex))
            {
                LogService.WarningMessage(Constants.LogServiceFEManagerCategory, $"BdfUpdater: skipping BNLOAD on unknown internal Nodeno={bnload.Nodeno}.");
                processedLoads++;
                ReportLoadProgress();
                continue;
            }

            int oldLlc = (int)bnload.Llc;
            // The FORCE and MOMENT from one BNLOAD share this set id.
            int baseSid = oldLlc + offsetForce;
            var rloads = bnload.Rload;
            bool anyCard = false;

            // The first three values are the force and the next three the moment; an all-zero
            // triple or a list that is too short produces no card for that part. Example: (3, 4,
            // 0) becomes magnitude 5 along (0.6, 0.8, 0).
            if (rloads.Count >= 3 && (rloads[0] != 0.0 || rloads[1] != 0.0 || rloads[2] != 0.0))
            {
                var (magnitude, dir) = MagnitudeAndUnit(rloads[0], rloads[1], rloads[2]);
                result.BulkData.Cards.Add(new Force(baseSid, nodex, magnitude, dir.X, dir.Y, dir.Z, 0) { LargeField = true });
                anyCard = true;
            }
            if (rloads.Count >= 6 && (rloads[3] != 0.0 || rloads[4] != 0.0 || rloads[5] != 0.0))
            {
                var (magnitude, dir) = MagnitudeAndUnit(rloads[3], rloads[4], rloads[5]);
                result.BulkData.Cards.Add(new Moment(baseSid, nodex, magnitude, dir.X, dir.Y, dir.Z, 0) { LargeField = true });
                anyCard = true;
            }
            // The Llc is recorded only if a FORCE or MOMENT was written, so a BNLOAD of zeros
            // leaves no LOAD reference to an empty set.
            if (anyCard)
            {
                llcsDueToBnload.Add(oldLlc);
            }

            processedLoads++;
            ReportLoadProgress();
        }

        foreach (var bgrav in bodyAcc)
        {
            token.ThrowIfCancellationRequested();
            // Complex and all-zero accelerations are skipped and counted as processed, without a
            // progress report.
            if (bgrav.Complx)
            {
                LogService.WarningMessage(Constants.LogServiceFEManagerCategory, $"BdfUpdater: skipping complex BGRAV (Llc={bgrav.Llc}); only the real part is representable as GRAV.");
                processedLoads++;
                continue;
            }
            if (bgrav.Fgx == 0 && bgrav.Fgy == 0 && bgrav.Fgz == 0)
            {
                processedLoads++;
                continue;
            }
            int oldLlc = (int)bgrav.Llc;
            int sid = oldLlc + offsetGrav;
            // Each BGRAV that is not skipped becomes its own GRAV card carrying the three
            // acceleration components as given.
            result.BulkData.Cards.Add(new Grav(sid, 1, bgrav.Fgx, bgrav.Fgy, bgrav.Fgz));
            llcsDueToBgrav.Add(oldLlc);

            processedLoads++;
            ReportLoadProgress();
        }

        // One LOAD card is written per TDLOAD Llc. Its id matches the subcase's LOAD request, and
        // it sums each non-empty offset set with factor 1.0. A TDLOAD with no generated items gets
        // no LOAD card, and its subcase is dropped.
        foreach (var tdload in tdloads)
        {
            token.ThrowIfCancellationRequested();
            int llc = (int)tdload.Ilref;
            bool beusloPresent = llcsDueToBeuslo.Contains(llc);
            bool bnloadPresent = llcsDueToBnload.Contains(llc);
            bool bgravPresent = llcsDueToBgrav.Contains(llc);
            if (!beusloPresent && !bnloadPresent && !bgravPresent)
            {
                // Matches by Llc, so if several TDLOADs share an Ilref, every subcase built for
                // them is removed.
                foreach (var (subLlc, block) in newSubcases)
                {
                    if (subLlc == llc)
                        result.CaseControl.Subcases.Remove(block);
                }
                continue;
            }

            // Example: Llc 3 with pressures and gravity, with offset 1,000,000, gives LOAD 3 with
            // overall factor 1.0 and entries 1.0 × 1000003 and 1.0 × 3000003.
            var load = new MELVENIX.ExtFem.Bdf.Cards.Load(llc, 1.0);
            if (beusloPresent) load.Add(1.0, llc + offsetPload4);
            if (bnloadPresent) load.Add(1.0, llc + offsetForce);
            if (bgravPresent) load.Add(1.0, llc + offsetGrav);
            result.BulkData.Cards.Add(load);
        }

        progress?.Report(90);
        token.ThrowIfCancellationRequested();
        return result;
    }

    /// <summary>
    /// Splits (x, y, z) into magnitude + unit direction. Returns (0, {1,0,0}) for the zero vector
    /// (caller is expected to filter those out before calling).
    /// </summary>
    private static (double Magnitude, (double X, double Y, double Z) Direction) MagnitudeAndUnit(double x, double y, double z)
    {
        double m = Math.Sqrt(x * x + y * y + z * z);
        if (m == 0.0)
            return (0.0, (1.0, 0.0, 0.0));
        // Example: (0, 0, -9.81) gives magnitude 9.81 and direction (0, 0, -1).
        return (m, (x / m, y / m, z / m));
    }

    private static int NextPowerOfTen(long value)
    {
        // Starts at one million, so offsets are never below that even for small load case numbers,
        // and multiplies by ten until the result exceeds the value. Example: 1,000,000 gives
        // 10,000,000, while 2,000,000,000 stops at 100,000,000 because the next step would pass
        // int.MaxValue / 4.
        int p = 1_000_000;
        // `while (p <= value)` would spin forever once p overflows: p*10 wraps to a
        // negative int, which stays <= any positive value.  Cap the multiplier so that
        // three times the result (the GRAV offset band) still fits in an int.
        while (p <= value)
        {
            long next = (long)p * 10;
            if (next > int.MaxValue / 4)
                return p;
            p = (int)next;
        }
        return p;
    }
}
