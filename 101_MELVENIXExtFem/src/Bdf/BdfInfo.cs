using System.Diagnostics.CodeAnalysis;
using MELVENIX.ExtFem.Bdf.Cards;

namespace MELVENIX.ExtFem.Bdf;

/// <summary>
/// Lightweight, human-readable summary of a parsed <see cref="BdfModel"/>.
/// </summary>
public sealed class BdfInfo
{
    /// <summary>Number of entries in the executive-control section.</summary>
    public int ExecutiveEntryCount { get; init; }

    /// <summary>Number of global case-control lines (before any <c>SUBCASE</c>).</summary>
    public int CaseControlGlobalCount { get; init; }

    /// <summary>Number of <c>SUBCASE</c> blocks.</summary>
    public int SubcaseCount { get; init; }

    /// <summary>Number of cards in the bulk-data section (<c>BEGIN BULK</c> … <c>ENDDATA</c>).</summary>
    public int BulkDataCardCount { get; init; }

    /// <summary>Histogram of card types found in the bulk-data section, keyed by <see cref="CardType"/>.</summary>
    public IReadOnlyDictionary<string, int> CardCounts { get; init; } = new Dictionary<string, int>(StringComparer.Ordinal);

    /// <summary>
    /// Number of <c>GRID</c> cards in the bulk-data section.
    /// </summary>
    public int GridCount { get; init; }

    /// <summary>
    /// Overall bounding box across all grid nodes in basic coordinates, or <see langword="null"/>
    /// if the deck has no grids. Useful for coarse checks such as:
    /// <list type="bullet">
    ///   <item>the longitudinal extent (<c>XMax - XMin</c>) of a vessel hull model;</item>
    ///   <item>the presence of a plate with one coordinate clamped to 0 as a symmetry plane.</item>
    /// </list>
    /// </summary>
    public BoundingBox? GridBoundingBox { get; init; }

    /// <summary>
    /// Unit of length inferred from <see cref="GridBoundingBox"/>. NASTRAN decks carry no unit
    /// metadata, so this is a heuristic: extents larger than 1000 units are taken as millimetres,
    /// otherwise metres. Also returns <c>null</c> when the deck has no grids.
    /// </summary>
    public string? UnitLength
    {
        get
        {
            if (GridBoundingBox is not { } bb)
                return null;
            // The largest extent on any axis is used, not only X. A model 1200 long in any
            // direction is read as millimetres, and exactly 1000 still counts as metres.
            double span = Math.Max(bb.XMax - bb.XMin, Math.Max(bb.YMax - bb.YMin, bb.ZMax - bb.ZMin));
            return span > 1000 ? "mm" : "m";
        }
    }

    /// <summary>Unit of force implied by <see cref="UnitLength"/> (N for mm, kN for m), or <c>null</c>.</summary>
    public string? UnitForce => UnitLength switch { "mm" => "N", "m" => "kN", _ => null };

    /// <summary>
    /// Grid <c>X</c> stations whose grid count reaches at least half of the broadest
    /// X-cluster and which are the most populated cluster among their neighbours.
    /// </summary>
    /// <remarks>
    /// Algorithm: grid X values are sorted and coalesced into bins of width
    /// <c>max(1e-5 × x-span, 0.0005)</c>, measured from the first value of each bin. A bin is kept
    /// when its population reaches at least half of the maximum bin population and is not exceeded
    /// by any bin within ±10 neighbouring bins.
    /// </remarks>
    public IReadOnlyList<double> TransverseBulkheadPositions
    {
        get
        {
            if (XPlaneCounts.Count == 0)
                return Array.Empty<double>();

            // Find the broadest bin population in the whole deck.
            int xMax = 0;
            foreach (var (_, count) in XPlaneCounts)
                if (count > xMax)
                    xMax = count;

            // Integer division: a largest bin of 7 gives a threshold of 3. A largest bin of 1
            // gives 0, so every bin passes this test.
            int threshold = xMax / 2;

            // Keep only bins whose count is at least half the broadest one.
            var result = new List<double>();
            for (int i = 0; i < XPlaneCounts.Count; i++)
            {
                var (centre, count) = XPlaneCounts[i];
                if (count < threshold)
                    continue;

                // Keep only local maxima in a window of ±10 neighbours.
                int lo = Math.Max(0, i - 10);
                int hi = Math.Min(XPlaneCounts.Count - 1, i + 10);
                int neighbourMax = 0;
                // The window includes bin i itself and is clipped at both ends of the list. It
                // counts bins, not X distance.
                for (int j = lo; j <= hi; j++)
                    if (XPlaneCounts[j].Count > neighbourMax)
                        neighbourMax = XPlaneCounts[j].Count;
                // Ties are kept, so two neighbouring bins with equal top counts are both reported
                // as bulkheads.
                if (count < neighbourMax)
                    continue;

                result.Add(centre);
            }

            return result;
        }
    }

    /// <summary>
    /// Bins are sorted by ascending centre. TransverseBulkheadPositions depends on this order for
    /// its neighbour window.
    /// </summary>
    internal IReadOnlyList<(double Centre, int Count)> XPlaneCounts { get; init; } = Array.Empty<(double, int)>();

    internal static BdfInfo FromModel(BdfModel model)
    {
        Dictionary<string, int> counts = new(StringComparer.Ordinal);
        // The infinities make the first grid set every bound. The box is only built when gridCount
        // > 0, so they never reach callers.
        double xMin = double.PositiveInfinity, yMin = xMin, zMin = xMin;
        double xMax = double.NegativeInfinity, yMax = xMax, zMax = xMax;
        int gridCount = 0;
        List<double> xs = new();

        foreach (var card in model.BulkData.Cards)
        {
            // All comment cards share the key "(comment)" instead of their CardType name. They
            // still count toward BulkDataCardCount.
            string key = card is Cards.CommentCard ? "(comment)" : card.CardType.ToString();
            counts[key] = counts.TryGetValue(key, out int existing) ? existing + 1 : 1;

            if (card is Cards.Grid grid)
            {
                gridCount++;
                if (grid.X1 < xMin) xMin = grid.X1;
                if (grid.X2 < yMin) yMin = grid.X2;
                if (grid.X3 < zMin) zMin = grid.X3;
                if (grid.X1 > xMax) xMax = grid.X1;
                if (grid.X2 > yMax) yMax = grid.X2;
                if (grid.X3 > zMax) zMax = grid.X3;
                // All X1 values are kept, duplicates included, so BinXCoordinates can weight each
                // station by how many grids lie on it.
                xs.Add(grid.X1);
            }
        }

        var info = new BdfInfo
        {
            ExecutiveEntryCount = model.ExecutiveControl.Entries.Count,
            CaseControlGlobalCount = model.CaseControl.Globals.Count,
            SubcaseCount = model.CaseControl.Subcases.Count,
            BulkDataCardCount = model.BulkData.Cards.Count,
            CardCounts = counts,
            GridCount = gridCount,
            GridBoundingBox = gridCount > 0
                ? new BoundingBox(xMin, yMin, zMin, xMax, yMax, zMax)
                : null,
            XPlaneCounts = BinXCoordinates(xs, xMax - xMin),
        };

        return info;
    }

    /// <summary>
    /// Coarse histogram: clusters grid X coordinates into bins of width
    /// <c>max(1e-5 × x spread, 0.0005)</c> and returns (mean X, grid count) pairs sorted by
    /// X. Avoids per-grid-unique floats.
    /// </summary>
    private static IReadOnlyList<(double Centre, int Count)> BinXCoordinates(List<double> xs, double xSpan)
    {
        // The empty case must return early, because xSpan is then -∞ - +∞ and xs[0] would throw.
        if (xs.Count == 0)
            return Array.Empty<(double, int)>();

        // For a span of 150000 (mm), step = 1.5. For a span of 10 (m), 1e-5 × 10 = 0.0001, so the
        // 0.0005 floor applies.
        double step = Math.Max(xSpan * 1e-5, 0.0005);
        // This sorts the caller's list in place. Sorting is required, because binning only
        // compares each value with its bin's first value.
        xs.Sort();

        var bins = new List<(double Centre, int Count)>();
        double runStart = xs[0];
        int runCount = 1;
        double previous = xs[0];

        for (int i = 1; i < xs.Count; i++)
        {
            // Distance is measured from the first value of the current bin, because previous moves
            // only when a new bin starts. With step 0.5, the values 0, 0.4, 0.8 give two bins, [0,
            // 0.4] and [0.8], and never one chained bin.
            if (xs[i] - previous <= step)
            {
                // Despite its name, runStart holds the running sum of the bin's values, so
                // runStart / runCount is the bin's mean X.
                runStart += xs[i];
                runCount++;
            }
            else
            {
                bins.Add((runStart / runCount, runCount));
                runStart = xs[i];
                runCount = 1;
                previous = xs[i];
            }
        }

        // The last run is never closed inside the loop, so it is flushed here. The list is
        // non-empty at this point, so at least one bin always exists.
        bins.Add((runStart / runCount, runCount));
        return bins;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        // Invariant culture keeps the '.' decimal separator and the digit format the same on every
        // machine locale.
        sb.Append(System.Globalization.CultureInfo.InvariantCulture, $"Executive entries   : {ExecutiveEntryCount}").AppendLine();
        sb.Append(System.Globalization.CultureInfo.InvariantCulture, $"Case-control globals: {CaseControlGlobalCount}").AppendLine();
        sb.Append(System.Globalization.CultureInfo.InvariantCulture, $"Subcases            : {SubcaseCount}").AppendLine();
        sb.Append(System.Globalization.CultureInfo.InvariantCulture, $"Bulk-data cards     : {BulkDataCardCount}").AppendLine();
        sb.AppendLine();
        sb.AppendLine("Card counts:");
        // Card types are listed from most to least frequent.
        foreach (var kv in CardCounts.OrderByDescending(k => k.Value))
            sb.Append(System.Globalization.CultureInfo.InvariantCulture, $"  {kv.Key,-12} {kv.Value,8}").AppendLine();

        if (GridBoundingBox is { } bb)
        {
            sb.AppendLine();
            // UnitLength is never null inside this block, because a bounding box exists only when
            // there are grids.
            sb.Append(System.Globalization.CultureInfo.InvariantCulture,
                $"GRID bounding box ({GridCount} grids, units = {UnitLength}):").AppendLine();
            sb.Append(System.Globalization.CultureInfo.InvariantCulture,
                $"  X: [{bb.XMin,14:0.###}, {bb.XMax,14:0.###}]  span = {bb.XMax - bb.XMin,14:0.###}").AppendLine();
            sb.Append(System.Globalization.CultureInfo.InvariantCulture,
                $"  Y: [{bb.YMin,14:0.###}, {bb.YMax,14:0.###}]  span = {bb.YMax - bb.YMin,14:0.###}").AppendLine();
            sb.Append(System.Globalization.CultureInfo.InvariantCulture,
                $"  Z: [{bb.ZMin,14:0.###}, {bb.ZMax,14:0.###}]  span = {bb.ZMax - bb.ZMin,14:0.###}").AppendLine();
        }

        // The property recomputes on every access, so it is read once and reused for both the
        // count and the list.
        var bulkheads = TransverseBulkheadPositions;
        if (bulkheads.Count > 0)
        {
            sb.AppendLine();
            sb.Append(System.Globalization.CultureInfo.InvariantCulture,
                $"Transverse bulkheads ({bulkheads.Count}):").AppendLine();
            foreach (double x in bulkheads)
                sb.Append(System.Globalization.CultureInfo.InvariantCulture, $"  X = {x,14:0.###}").AppendLine();
        }

        return sb.ToString();
    }

    /// <summary>
    /// Axis-aligned bounding box of the grid point set.
    /// </summary>
    /// <param name="XMin">Minimum X (basic coordinates).</param>
    /// <param name="YMin">Minimum Y (basic coordinates).</param>
    /// <param name="ZMin">Minimum Z (basic coordinates).</param>
    /// <param name="XMax">Maximum X (basic coordinates).</param>
    /// <param name="YMax">Maximum Y (basic coordinates).</param>
    /// <param name="ZMax">Maximum Z (basic coordinates).</param>
    public readonly record struct BoundingBox(double XMin, double YMin, double ZMin, double XMax, double YMax, double ZMax);
}
