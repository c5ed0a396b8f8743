/*
 * Reads a stream of BDF cards into executive control, case control and bulk data sections, and
 * writes them back out in that order. A section state machine advances on CEND and BEGIN BULK
 * markers, which are consumed rather than stored. Comments in the two header sections are kept as
 * (position, comment) pairs so that writing can put each one back before the entry it preceded;
 * bulk comments stay inline among the cards. Writing re-stamps the provenance comments, then emits
 * fresh CEND and BEGIN BULK markers between the sections. The model can also drop load subcases
 * along with every load card reachable from them, and can check PLOAD4 element references against
 * the known element ids.
 */
using System.Globalization;
using System.Reflection;
using MELVENIX.ExtFem.Bdf.Cards;
using MELVENIX.ExtFem.Bdf.Header;
using MELVENIX.ExtFem.Bdf.Header.CaseControl;
using MELVENIX.ExtFem.Bdf.Header.ExecutiveControl;

namespace MELVENIX.ExtFem.Bdf;

/// <summary>
/// A fully parsed BDF model: an executive control section, a case control section (with optional
/// subcases), and a bulk data section.
/// </summary>
public sealed class BdfModel
{
    /// <summary>The executive control section.</summary>
    public ExecutiveControlSection ExecutiveControl { get; } = new ExecutiveControlSection();

    /// <summary>The case control section.</summary>
    public CaseControlSection CaseControl { get; } = new CaseControlSection();

    /// <summary>The bulk data section.</summary>
    public BulkDataSection BulkData { get; } = new BulkDataSection();

    /// <summary>Reads a BDF model from a text reader.</summary>
    public static BdfModel Read(TextReader reader)
    {
        ArgumentNullException.ThrowIfNull(reader);
        BdfModel model = new BdfModel();
        // Parsing starts in the executive section. Each marker sets the section outright, so a
        // CEND that follows BEGIN BULK switches back to case control.
        SectionKind section = SectionKind.Executive;
        // While this is null, case entries go to Globals; each marker resets it.
        SubcaseBlock? currentSubcase = null;
        foreach (BdfCard card in BdfFile.Read(reader))
        {
            if (card is HeaderEntryCard headerCard)
            {
                HeaderEntry entry = headerCard.Entry;
                // Markers are not stored in any section, and WriteCore writes new instances in
                // their place.
                if (entry is Cend)
                {
                    section = SectionKind.Case;
                    currentSubcase = null;
                    continue;
                }
                if (entry is BeginBulk)
                {
                    section = SectionKind.Bulk;
                    currentSubcase = null;
                    continue;
                }
                switch (section)
                {
                    case SectionKind.Executive:
                        model.ExecutiveControl.Entries.Add(entry);
                        break;
                    case SectionKind.Case:
                        // The SUBCASE entry itself becomes the block's delimiter. Later entries
                        // belong to that block until the next SUBCASE or marker.
                        if (entry is Subcase subcase)
                        {
                            currentSubcase = new SubcaseBlock(entry);
                            model.CaseControl.Subcases.Add(currentSubcase);
                        }
                        else if (currentSubcase is not null)
                        {
                            currentSubcase.Entries.Add(entry);
                        }
                        else
                        {
                            model.CaseControl.Globals.Add(entry);
                        }
                        break;
                    case SectionKind.Bulk:
                        // In the bulk section a header entry is kept as its wrapping card, so it
                        // is written back among the bulk cards.
                        model.BulkData.Cards.Add(card);
                        break;
                }
                continue;
            }
            if (card is CommentCard commentCard)
            {
                AttachComment(model, section, currentSubcase, commentCard);
                continue;
            }
            // Any other card goes to bulk data whatever the current section is, so a card seen
            // before BEGIN BULK still ends up there.
            model.BulkData.Cards.Add(card);
        }
        return model;
    }

    /// <summary>Writes the model to a text writer using the default options.</summary>
    public void Write(TextWriter writer) => Write(writer, BdfWriteOptions.Default);

    /// <summary>Writes the model to a text writer using the given options.</summary>
    public void Write(TextWriter writer, BdfWriteOptions options)
    {
        ArgumentNullException.ThrowIfNull(writer);
        ArgumentNullException.ThrowIfNull(options);
        using IDisposable scope = options.BeginScope();
        WriteCore(writer);
    }

    private void WriteCore(TextWriter writer)
    {
        // This replaces the stored executive comments, so the model itself changes and every write
        // stamps them again.
        RefreshProvenanceComments();
        WriteEntries(writer, ExecutiveControl.Entries, ExecutiveControl.Comments);
        new Cend().Write(writer);
        WriteEntries(writer, CaseControl.Globals, CaseControl.GlobalComments);
        foreach (SubcaseBlock subcase in CaseControl.Subcases)
        {
            subcase.Delimiter.Write(writer);
            // Subcase entries are indented by three spaces; the delimiter line is not indented.
            WriteEntries(writer, subcase.Entries, subcase.Comments, indent: "   ");
        }
        new BeginBulk().Write(writer);
        BdfFile.Write(writer, BulkData.Cards);
    }

    /// <summary>
    /// Removes every case-control subcase that references a load set (<c>LOAD = id</c>), together
    /// with the load cards and dependent load-set definitions so the model can be re-run without
    /// the removed load cases. Subcases that carry no load are preserved.
    /// </summary>
    /// <returns>The set of load-case identifiers that were removed.</returns>
    public IReadOnlySet<int> RemoveLoadSubcasesAndAssociatedLoads()
    {
        HashSet<int> removedSetIds = new HashSet<int>();
        List<SubcaseBlock> removedSubcases = new List<SubcaseBlock>();
        foreach (SubcaseBlock subcase in CaseControl.Subcases)
        {
            // A subcase qualifies for removal if it holds at least one case-control LOAD entry.
            List<Header.CaseControl.Load> loads = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<Header.CaseControl.Load>(subcase.Entries));
            if (loads.Count > 0)
            {
                removedSubcases.Add(subcase);
                foreach (Header.CaseControl.Load load in loads)
                {
                    // An N outside int range throws OverflowException here, before any subcase has
                    // been removed.
                    removedSetIds.Add(checked((int)load.N));
                }
            }
        }
        // With nothing to remove, the bulk data is left untouched, including any "Load Set"
        // comments.
        if (removedSubcases.Count == 0)
        {
            return removedSetIds;
        }

        // Removal happens after the scan, because changing Subcases while enumerating it would
        // throw.
        foreach (SubcaseBlock subcase in removedSubcases)
        {
            CaseControl.Subcases.Remove(subcase);
        }

        // Expand the removed set with every load-set identifier reachable through the member lists
        // of bulk LOAD combination cards, since those sets are no longer referenced.
        Queue<int> pending = new Queue<int>(removedSetIds);
        // Breadth-first expansion. For example, with LOAD = 10 and a bulk LOAD card SID 10 listing
        // sets 1 and 2, both are added and queued, and their own LOAD cards are expanded in turn.
        // HashSet.Add returns false for a known id, so cycles end. Each dequeue scans all bulk
        // cards.
        while (pending.Count > 0)
        {
            int current = pending.Dequeue();
            foreach (Cards.Load load in System.Linq.Enumerable.OfType<Cards.Load>(BulkData.Cards))
            {
                if (load.Sid != current)
                {
                    continue;
                }
                foreach (int next in load.Li)
                {
                    if (removedSetIds.Add(next))
                    {
                        pending.Enqueue(next);
                    }
                }
            }
        }

        // Remove load cards of the removed sets and load-related comments in one pass.
        for (int index = BulkData.Cards.Count - 1; index >= 0; index--)
        {
            // The loop runs backwards so that RemoveAt never shifts cards still to be visited.
            // Comments that mention a load set are dropped whatever set they name.
            BdfCard card = BulkData.Cards[index];
            if ((TryGetLoadSid(card, out int sid) && removedSetIds.Contains(sid))
                || (card is CommentCard comment && IsLoadRelatedComment(comment.Text)))
            {
                BulkData.Cards.RemoveAt(index);
            }
        }

        // The result includes ids reached through LOAD combinations, not only those named by
        // subcases.
        return removedSetIds;
    }

    /// <summary>
    /// This is a case-insensitive substring test, so "$ load set 5" and "$ Load Sets" both match.
    /// </summary>
    private static bool IsLoadRelatedComment(string text)
        => !string.IsNullOrEmpty(text)
            && text.Contains("Load Set", StringComparison.OrdinalIgnoreCase);

    /// <summary>Derives generic model-metrics <see cref="BdfInfo"/> from the parsed cards.</summary>
    public BdfInfo GetInformation() => BdfInfo.FromModel(this);

    /// <summary>
    /// Returns human-readable warnings about cross-reference problems in the model, such as loads
    /// that point at non-existent elements. An empty list means no issues were detected.
    /// </summary>
    public IReadOnlyList<string> Validate()
    {
        List<string> warnings = new List<string>();
        // The set is built once, so each PLOAD4 check is a hash lookup.
        HashSet<int> elementIds = CollectElementEids();
        foreach (BdfCard card in BulkData.Cards)
        {
            // Only PLOAD4 references are checked; other cards that refer to elements produce no
            // warnings.
            if (card is Pload4 pload4 && !elementIds.Contains(pload4.Eid))
            {
                warnings.Add($"PLOAD4 (SID={pload4.Sid}) references undefined EID {pload4.Eid}.");
            }
        }
        return warnings;
    }

    /// <summary>
    /// Only these nine element card types count. A PLOAD4 on any other element type, including one
    /// held as a DummyCard, is reported as undefined.
    /// </summary>
    private HashSet<int> CollectElementEids()
    {
        HashSet<int> ids = new HashSet<int>();
        foreach (BdfCard card in BulkData.Cards)
        {
            switch (card)
            {
                case Cbar cbar:
                    ids.Add(cbar.Eid);
                    break;
                case Cbeam cbeam:
                    ids.Add(cbeam.Eid);
                    break;
                case Cbush cbush:
                    ids.Add(cbush.Eid);
                    break;
                case Cmass2 mass2:
                    ids.Add(mass2.Eid);
                    break;
                case Cmass4 mass4:
                    ids.Add(mass4.Eid);
                    break;
                case Conm1 conm1:
                    ids.Add(conm1.Eid);
                    break;
                case Cquad4 cquad4:
                    ids.Add(cquad4.Eid);
                    break;
                case Crod crod:
                    ids.Add(crod.Eid);
                    break;
                case Ctria3 ctria3:
                    ids.Add(ctria3.Eid);
                    break;
            }
        }
        return ids;
    }

    // Refreshes the date, program, computer and user stamps in the executive control comments,
    // replacing each stamp in place and keeping its leading whitespace.
    private void RefreshProvenanceComments()
    {
        // Entries are replaced by index with new CommentCard objects, and each keeps its original
        // position.
        List<(int Position, CommentCard Comment)> comments = ExecutiveControl.Comments;
        DateTime now = DateTime.Now;
        string program = $"MELVENIX.ExtFEMIO.Net  VERSION: {Assembly.GetExecutingAssembly().GetName().Version}";
        for (int index = 0; index < comments.Count; index++)
        {
            (int position, CommentCard existing) = comments[index];
            string text = existing.Text ?? string.Empty;
            string trimmed = text.TrimStart();
            // The prefix is the leading whitespace: "  USER: x" gives a prefix of "  ", which is
            // put back in front of the new text.
            string prefix = text[..(text.Length - trimmed.Length)];
            string? value = null;
            // These are prefix tests in a fixed order, so a comment starting with "USERS" is also
            // re-stamped as USER. Comments that match none of the keys are left as they are.
            if (trimmed.StartsWith("DATE TIME", StringComparison.OrdinalIgnoreCase))
                value = $"DATE TIME:  {now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture)}";
            else if (trimmed.StartsWith("PROGRAM", StringComparison.OrdinalIgnoreCase))
                value = $"PROGRAM: {program}";
            else if (trimmed.StartsWith("COMPUTER", StringComparison.OrdinalIgnoreCase))
                value = $"COMPUTER: {Environment.MachineName}";
            else if (trimmed.StartsWith("USER", StringComparison.OrdinalIgnoreCase))
                value = $"USER: {Environment.UserName}";
            if (value != null) comments[index] = (position, new CommentCard(prefix + value));
        }
    }

    private static bool TryGetLoadSid(BdfCard card, out int sid)
    {
        switch (card)
        {
            case Force force:
                sid = force.Sid;
                return true;
            case Moment moment:
                sid = moment.Sid;
                return true;
            case Grav grav:
                sid = grav.Sid;
                return true;
            case Cards.Load load:
                sid = load.Sid;
                return true;
            case Pload4 pload4:
                sid = pload4.Sid;
                return true;
            // If the SID cannot be read, the card falls through to default, which reports no SID.
            case DummyCard dummy when IsDummyLoadKeyword(dummy.CardType) && TryReadDummySid(dummy, out sid):
                return true;
            default:
                sid = 0;
                return false;
        }
    }

    private static bool IsDummyLoadKeyword(CardType type)
        => type is CardType.TEMP or CardType.GRAV or CardType.PLOAD1 or CardType.PLOADX1;

    /// <summary>
    /// Re-renders the card and parses characters 8 to 15 of the output, the second fixed-width
    /// field of its first line. Output shorter than 16 characters, or a non-integer field, gives
    /// false.
    /// </summary>
    private static bool TryReadDummySid(DummyCard card, out int sid)
    {
        using StringWriter writer = new StringWriter(CultureInfo.InvariantCulture);
        card.Write(writer);
        string line = writer.ToString();
        if (line.Length < 16)
        {
            sid = 0;
            return false;
        }
        return int.TryParse(line.Substring(8, 8).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out sid);
    }

    /// <summary>
    /// The position is the number of entries already in the target list, so the comment is written
    /// just before the next entry added there, or after all entries if none follows.
    /// </summary>
    private static void AttachComment(
        BdfModel model,
        SectionKind section,
        SubcaseBlock? currentSubcase,
        CommentCard comment)
    {
        switch (section)
        {
            case SectionKind.Executive:
                model.ExecutiveControl.Comments.Add((model.ExecutiveControl.Entries.Count, comment));
                break;
            case SectionKind.Case:
                if (currentSubcase is not null)
                {
                    currentSubcase.Comments.Add((currentSubcase.Entries.Count, comment));
                }
                else
                {
                    model.CaseControl.GlobalComments.Add((model.CaseControl.Globals.Count, comment));
                }
                break;
            case SectionKind.Bulk:
                // Bulk comments keep their place in card order instead of taking a position.
                model.BulkData.Cards.Add(comment);
                break;
        }
    }

    private static void WriteEntries(
        TextWriter writer,
        IList<HeaderEntry> entries,
        List<(int Position, CommentCard Comment)> comments,
        string? indent = null)
    {
        for (int index = 0; index < entries.Count; index++)
        {
            EmitCommentsBefore(writer, comments, index);
            if (string.IsNullOrEmpty(indent))
            {
                entries[index].Write(writer);
            }
            else
            {
                using StringWriter buffer = new StringWriter(CultureInfo.InvariantCulture);
                entries[index].Write(buffer);
                string content = buffer.ToString();
                string newLine = writer.NewLine;
                // Both line endings are split so that the output uses writer.NewLine. For example,
                // "A\nB\n" splits into ["A","B",""]; the trailing empty piece is skipped, giving "
                // A" and "   B", each followed by NewLine.
                string[] lines = content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                bool trailingNewLine = lines.Length > 0 && lines[^1].Length == 0;
                for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
                {
                    // Only a trailing empty piece is skipped; empty lines in the middle are still
                    // written with the indent.
                    if (lineIndex == lines.Length - 1 && trailingNewLine)
                    {
                        continue;
                    }
                    writer.Write(indent);
                    writer.Write(lines[lineIndex]);
                    writer.Write(newLine);
                }
            }
        }
        // Comments that came after the last entry have position equal to Count, so they are
        // written here, after every entry.
        EmitCommentsBefore(writer, comments, entries.Count);
    }

    /// <summary>
    /// Scans the whole list for each index, so comments sharing a position come out in list order.
    /// A comment whose position is above the entry count is never written.
    /// </summary>
    private static void EmitCommentsBefore(TextWriter writer, List<(int Position, CommentCard Comment)> comments, int index)
    {
        foreach ((int position, CommentCard comment) in comments)
        {
            if (position == index)
            {
                comment.Write(writer);
            }
        }
    }

    private enum SectionKind
    {
        Executive,
        Case,
        Bulk
    }
}
