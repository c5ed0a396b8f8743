using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MELVENIX.ExtFem.Fem;


/// <summary>
/// Static container + factory for FEM card sequences. Splits a FEM deck
/// into per-keyword bundles, dispatches each bundle through
/// <see cref="KeywordMap"/> to the matching typed-card subclass, and
/// exposes <see cref="Read(System.IO.TextReader)"/> / <see cref="Write(System.IO.TextWriter, IEnumerable{FemCard})"/>
/// entry points.
/// </summary>
public static class FemFile
{
    /// <summary>Upper-cased keyword → <see cref="FemCardType"/>. Populated
    /// once from <see cref="FemCardType"/>'s enum members (minus the
    /// <c>UNKNOWN</c> tag). Keywords not present in this map still produce
    /// an instance of <see cref="DummyFemCard"/> so the writer round-trips
    /// deck lines the typed schema does not yet cover.</summary>
    private static readonly Dictionary<string, FemCardType> KeywordMap =
        Enum.GetValues<FemCardType>()
            .Where(t => t != FemCardType.UNKNOWN)
            .ToDictionary(t => t.ToString(), t => t, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Streams the input line-by-line, splits at the 8-char head boundary,
    /// tokenises each continuation line, and dispatches the result to
    /// the typed-card factory. Reading stops after the IEND card is yielded;
    /// emitted cards are lazy so callers can short-circuit.
    /// </summary>
    public static IEnumerable<FemCard> Read(TextReader reader)
    {
        // Checked before enumeration starts, but because this is an iterator the exception only
        // appears on the first MoveNext.
        ArgumentNullException.ThrowIfNull(reader);

        var tokens = new List<string>();
        string? activeKeyword = null;
        bool iendSeen = false;

        // Tokens for one keyword build up across its head line and the continuation lines that
        // follow, until the next non-blank head starts a new card.
        while (reader.ReadLine() is { } rawLine)
        {
            // Empty lines are skipped entirely and do not end the current card.
            if (rawLine.Length == 0) continue;
            // A leading space marks a continuation line; any other first character starts a new
            // card.
            bool leadingBlank = rawLine[0] == ' ';

            if (!leadingBlank)
            {
                // New head line — flush the previous keyword's card (if any)
                // before starting a fresh capture.
                if (activeKeyword is not null)
                {
                    // The previous card is yielded before the new keyword is read, so the IEND
                    // flag set here refers to that previous card.
                    yield return Materialise(activeKeyword, tokens);
                    // Stops after yielding the IEND card, once the next head line arrives; any
                    // lines after it are never read.
                    if (iendSeen) yield break;
                    tokens.Clear();
                }
                activeKeyword = ExtractKeyword(rawLine);
                // The keyword becomes token 0, matching the index layout the cards' Read expects.
                tokens.Add(activeKeyword);
                if (string.Equals(activeKeyword, "IEND", StringComparison.OrdinalIgnoreCase))
                    iendSeen = true;
            }
            else if (activeKeyword is null)
            {
                continue; // blank line preceding any keyword
            }

            // Both head and continuation lines share the same fixed-6 layout
            // after column 8: up-to-16-char fields, at least four per line.
            AppendFields(tokens, rawLine);
        }

        // Flushes the last card when input ends without another head line, including a final IEND.
        if (activeKeyword is not null)
            yield return Materialise(activeKeyword, tokens);
    }

    /// <summary>
    /// Writes every card's canonical head + body lines sequentially, then
    /// appends a trailing <see cref="Cards.Iend"/> if the caller did not
    /// provide one.
    /// </summary>
    public static void Write(TextWriter writer, IEnumerable<FemCard> cards)
    {
        ArgumentNullException.ThrowIfNull(writer);
        ArgumentNullException.ThrowIfNull(cards);

        // An IEND card is appended only when none was written, so a file never gets two end
        // markers from this method.
        bool iendSeen = false;
        foreach (var c in cards)
        {
            c.Write(writer);
            if (c.CardType == FemCardType.IEND) iendSeen = true;
        }
        // The end marker is written last, after every supplied card.
        if (!iendSeen) new Cards.Iend(0).Write(writer);
    }

    // --------------------------------------------------------------
    // Private dispatch + text helpers.
    // --------------------------------------------------------------

    /// <summary>
    /// Materialise one keyword bundle via <see cref="KeywordMap"/>, or
    /// fall back to <see cref="DummyFemCard"/> (which preserves every
    /// unknown token verbatim so the writer still round-trips
    /// decks the typed schema does not cover yet).
    /// </summary>
    private static FemCard Materialise(string keyword, IReadOnlyList<string> tokens)
    {
        // Lookup ignores case, so "gnode" maps to the same card as "GNODE"; unmatched keywords
        // keep all their tokens in a DummyFemCard.
        if (!KeywordMap.TryGetValue(keyword, out var cardType))
            return ReadInto(new DummyFemCard(keyword, tokens), tokens);

        // Every enum member except UNKNOWN needs an arm here; one without an arm falls through to
        // the dummy card.
        return cardType switch
        {
            FemCardType.DATE => ReadInto(new Cards.FemDate(), tokens),
            FemCardType.IDENT => ReadInto(new Cards.Ident(), tokens),
            FemCardType.IEND => ReadInto(new Cards.Iend(), tokens),
            FemCardType.GCOORD => ReadInto(new Cards.Gcoord(), tokens),
            FemCardType.GNODE => ReadInto(new Cards.Gnode(), tokens),
            FemCardType.GELMNT1 => ReadInto(new Cards.Gelmnt1(), tokens),
            FemCardType.GELMNT2 => ReadInto(new Cards.Gelmnt2(), tokens),
            FemCardType.GELREF1 => ReadInto(new Cards.Gelref1(), tokens),
            FemCardType.GELTH => ReadInto(new Cards.Gelth(), tokens),
            FemCardType.GSETMEMB => ReadInto(new Cards.Gsetmemb(), tokens),
            FemCardType.GBARM => ReadInto(new Cards.Gbarm(), tokens),
            FemCardType.GBEAMG => ReadInto(new Cards.Gbeamg(), tokens),
            FemCardType.GBOX => ReadInto(new Cards.Gbox(), tokens),
            FemCardType.GCHAN => ReadInto(new Cards.Gchan(), tokens),
            FemCardType.GCHANR => ReadInto(new Cards.Gchanr(), tokens),
            FemCardType.GDOBO => ReadInto(new Cards.Gdobo(), tokens),
            FemCardType.GIORH => ReadInto(new Cards.Giorh(), tokens),
            FemCardType.GIORHR => ReadInto(new Cards.Giorhr(), tokens),
            FemCardType.GLSEC => ReadInto(new Cards.Glsec(), tokens),
            FemCardType.GLSECR => ReadInto(new Cards.Glsecr(), tokens),
            FemCardType.GPIPE => ReadInto(new Cards.Gpipe(), tokens),
            FemCardType.GTONP => ReadInto(new Cards.Gtonp(), tokens),
            FemCardType.GUSYI => ReadInto(new Cards.Gusyi(), tokens),
            FemCardType.GECCEN => ReadInto(new Cards.Geccen(), tokens),
            FemCardType.GECC => ReadInto(new Cards.Gecc(), tokens),
            FemCardType.GUNIVEC => ReadInto(new Cards.Gunivec(), tokens),
            FemCardType.MISOSEL => ReadInto(new Cards.Misosel(), tokens),
            FemCardType.MORSMEL => ReadInto(new Cards.Morsmel(), tokens),
            FemCardType.MGMASS => ReadInto(new Cards.Mgmass(), tokens),
            FemCardType.MGSPRNG => ReadInto(new Cards.Mgsprng(), tokens),
            FemCardType.BELFIX => ReadInto(new Cards.Belfix(), tokens),
            FemCardType.BNBCD => ReadInto(new Cards.Bnbcd(), tokens),
            FemCardType.BNDISPL => ReadInto(new Cards.Bndispl(), tokens),
            FemCardType.BNLOAD => ReadInto(new Cards.Bnload(), tokens),
            FemCardType.BEUSLO => ReadInto(new Cards.Beuslo(), tokens),
            FemCardType.BGRAV => ReadInto(new Cards.Bgrav(), tokens),
            FemCardType.BLDEP => ReadInto(new Cards.Bldep(), tokens),
            FemCardType.BSELL => ReadInto(new Cards.Bsell(), tokens),
            FemCardType.TDLOAD => ReadInto(new Cards.Tdload(), tokens),
            FemCardType.TDSETNAM => ReadInto(new Cards.Tdsetnam(), tokens),
            FemCardType.TDSUPNAM => ReadInto(new Cards.Tdsupnam(), tokens),
            FemCardType.HIERARCH => ReadInto(new Cards.Hierarch(), tokens),
            FemCardType.HSUPSTAT => ReadInto(new Cards.Hsupstat(), tokens),
            FemCardType.HSUPTRAN => ReadInto(new Cards.Hsuptran(), tokens),
            FemCardType.WBODCON => ReadInto(new Cards.Wbodcon(), tokens),
            FemCardType.WDRESREF => ReadInto(new Cards.Wdresref(), tokens),
            FemCardType.TEXT => ReadInto(new Cards.FemText(), tokens),
            _ => ReadInto(new DummyFemCard(keyword, tokens), tokens),
        };
    }

    /// <summary>Read into <paramref name="card"/> and return it. Used so every
    /// <see cref="Materialise"/> case can call <c>ReadInto(new Xyz(), tokens)</c>
    /// inline.</summary>
    private static FemCard ReadInto(FemCard card, IReadOnlyList<string> tokens)
    {
        // The same token list is used by the card's Read, so the card has to copy any tokens it
        // keeps.
        card.Read(tokens);
        return card;
    }

    /// <summary>
    /// Extract the keyword from columns 1-8 and trim surrounding spaces.
    /// </summary>
    private static string ExtractKeyword(string line)
        => (line.Length >= FemFormat.HeadWidth ? line.AsSpan(0, FemFormat.HeadWidth) : line.AsSpan()).Trim().ToString();

    /// <summary>Slice each 16-character field from <paramref name="line"/> in
    /// 16-character increments after the head and append to <paramref name="sink"/>.
    /// Missing slots are filled with empty strings so every card sees at least C1..C4.</summary>
    private static void AppendFields(List<string> sink, string line)
    {
        // Fields start right after the 8-column head.
        int end = FemFormat.HeadWidth;
        int addedFields;
        if (line.Length <= end)
        {
            // A line holding only a head still adds four empty fields, so every line contributes
            // at least C1..C4.
            for (int i = 0; i < FemFormat.FieldsPerLine; i++) sink.Add(string.Empty);
            return;
        }
        addedFields = 0;
        for (int start = end; start < line.Length; start += FemFormat.FieldWidth)
        {
            // The last field can be shorter than 16 when the line ends mid-cell.
            int take = Math.Min(FemFormat.FieldWidth, line.Length - start);
            sink.Add(line.Substring(start, take));
            addedFields++;
        }
        // Short lines are padded with empty fields up to four; longer lines keep every 16-column
        // cell found.
        for (; addedFields < FemFormat.FieldsPerLine; addedFields++) sink.Add(string.Empty);
    }
}
