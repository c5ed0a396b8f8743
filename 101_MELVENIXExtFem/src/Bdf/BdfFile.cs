/*
 * Converts fixed-column Nastran bulk-data text into BdfCard objects and writes card sequences back
 * out. Read scans line by line: comment lines and recognised header entries flush any pending card
 * and are yielded at once. A keyword line starts a new token buffer that continuation lines
 * extend, and the buffer becomes a typed card through Materialise when the next keyword, comment,
 * header entry or end of input arrives. Write emits each card, indents header entries between
 * SUBCASE and BEGIN BULK or CEND, and finishes with an ENDDATA line.
 */
using System.Globalization;
using System.Linq;

namespace MELVENIX.ExtFem.Bdf;

/// <summary>Static helpers for reading and writing free-field BDF streams.</summary>
public static class BdfFile
{
    /// <summary>
    /// Maps every CardType name except UNKNOWN and COMMENT, case-insensitively, so "grid" and
    /// "GRID" both resolve to CardType.GRID.
    /// </summary>
    private static readonly Dictionary<string, CardType> KeywordMap = Enum.GetValues<CardType>()
        .Where(t => t != CardType.UNKNOWN && t != CardType.COMMENT)
        .ToDictionary(t => t.ToString(), t => t, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Keywords that TryParseOutputRequest accepts as output requests such as "STRESS = ALL";
    /// matching ignores case.
    /// </summary>
    private static readonly HashSet<string> OutputRequestKeywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "DISPLACEMENT", "VECTOR", "PRESSURE", "THERMAL", "VELOCITY", "ACCELERATION",
        "SDISPLACEMENT", "SVECTOR", "SVELOCITY", "SACCELERATION",
        "SPCFORCES", "SPCFORCE", "MPCFORCE", "MPCFORCES", "FORCE",
        "ELFORCE", "STRESS", "ELSTRESS", "STRAIN", "ESE", "GPFORCE",
        "OLOAD", "NLLOAD", "AEROF",
    };

    /// <summary>Streams cards from <paramref name="reader"/>, stopping at ENDDATA.</summary>
    public static IEnumerable<BdfCard> Read(TextReader reader)
    {
        ArgumentNullException.ThrowIfNull(reader);

        // Token buffer for the card being assembled: the keyword, then one fixed block of fields
        // per physical line.
        var continuation = new List<string>();
        // UNKNOWN means no card is pending, so nothing is materialised at the next flush.
        CardType currentType = CardType.UNKNOWN;
        bool currentLargeField = false;

        while (reader.ReadLine() is { } rawLine)
        {
            if (rawLine.Length == 0) continue;

            // A comment line flushes the pending card first, so comments keep their place in the
            // output order.
            if (rawLine[0] == '$')
            {
                if (currentType != CardType.UNKNOWN)
                {
                    yield return Materialise(currentType, continuation, currentLargeField);
                    continuation.Clear();
                    currentType = CardType.UNKNOWN;
                    currentLargeField = false;
                }

                // The text after the leading '$' becomes the comment body.
                yield return new Cards.CommentCard(rawLine.Substring(1));
                continue;
            }

            // Header parsing is tried before any column splitting, so a line in one of the header
            // forms, such as "LOAD = 5", becomes a header entry wherever it appears.
            if (TryParseHeaderEntry(rawLine, out var headerEntry))
            {
                if (currentType != CardType.UNKNOWN)
                {
                    yield return Materialise(currentType, continuation, currentLargeField);
                    continuation.Clear();
                    currentType = CardType.UNKNOWN;
                    currentLargeField = false;
                }

                yield return new Cards.HeaderEntryCard(headerEntry!);
                continue;
            }

            // The keyword comes from the first eight columns; a trailing '*' marks large-field
            // format, as in "GRID*".
            string keyword = ExtractKeyword(rawLine);
            bool isLargeField = keyword.EndsWith('*');

            // A blank first field or a leading '+' or '*' marks a continuation line.
            if (keyword.Length == 0 || keyword[0] == '+' || keyword[0] == '*')
            {
                // A continuation that comes before any card, or right after a comment or header
                // entry, still adds tokens to the buffer. The next keyword clears them.
                AppendFields(continuation, rawLine, currentLargeField, skipFirstField: true);
                continue;
            }

            // A new keyword ends the previous card, so it is built from everything buffered up to
            // here.
            if (currentType != CardType.UNKNOWN)
            {
                yield return Materialise(currentType, continuation, currentLargeField);
            }
            continuation.Clear();

            string logicalKeyword = isLargeField ? keyword[..^1] : keyword;
            // Keywords missing from KeywordMap leave the type UNKNOWN, so their tokens are
            // buffered and then discarded at the next flush.
            currentType = KeywordMap.TryGetValue(logicalKeyword, out var matchedType) ? matchedType : CardType.UNKNOWN;

            // ENDDATA stops reading; the card before it has already been yielded, and lines after
            // it are never read.
            if (string.Equals(logicalKeyword, "ENDDATA", StringComparison.OrdinalIgnoreCase))
            {
                yield break;
            }

            // Continuation lines are split with this width, so the card's own keyword decides
            // whether they use 8- or 16-column fields.
            currentLargeField = isLargeField;
            continuation.Add(logicalKeyword);
            AppendFields(continuation, rawLine, isLargeField, skipFirstField: true);
        }

        if (currentType != CardType.UNKNOWN)
        {
            yield return Materialise(currentType, continuation, currentLargeField);
        }
    }

    /// <summary>Writes cards with default options.</summary>
    public static void Write(TextWriter writer, IEnumerable<BdfCard> cards) =>
        Write(writer, cards, BdfWriteOptions.Default);

    /// <summary>Writes cards using the given options.</summary>
    public static void Write(TextWriter writer, IEnumerable<BdfCard> cards, BdfWriteOptions options)
    {
        ArgumentNullException.ThrowIfNull(writer);
        ArgumentNullException.ThrowIfNull(cards);
        ArgumentNullException.ThrowIfNull(options);

        // BeginScope returns a disposable that the using block disposes once WriteCore returns or
        // throws.
        using (options.BeginScope())
        {
            WriteCore(writer, cards);
        }
    }

    private static void WriteCore(TextWriter writer, IEnumerable<BdfCard> cards)
    {
        // True between a SUBCASE entry and the next BEGIN BULK or CEND; header entries in that
        // range are indented.
        bool insideCaseControl = false;

        foreach (var card in cards)
        {
            if (card is Cards.HeaderEntryCard head)
            {
                var entry = head.Entry;

                // The SUBCASE line is written without indentation and starts the indented range.
                if (entry is Header.CaseControl.Subcase)
                {
                    insideCaseControl = true;
                    entry.Write(writer);
                    continue;
                }

                if (entry is Header.CaseControl.BeginBulk or Header.ExecutiveControl.Cend)
                {
                    insideCaseControl = false;
                    entry.Write(writer);
                    continue;
                }

                if (insideCaseControl)
                {
                    WriteIndented(writer, entry, "   ");
                    continue;
                }
            }

            // Cards that are not header entries, and header entries outside a subcase, write
            // themselves unchanged.
            card.Write(writer);
        }

        // ENDDATA is written after all cards, whether or not the input held one.
        writer.Write(NastranFormat.Field8("ENDDATA"));
        writer.WriteLine();
    }

    /// <summary>
    /// Captures the entry's output in a buffer and re-emits it line by line with the target
    /// writer's NewLine and the indent on non-empty lines. For example, "SPC = 1\n" splits into
    /// "SPC = 1" and "", and is written as "   SPC = 1" followed by the separator.
    /// </summary>
    private static void WriteIndented(TextWriter writer, Header.HeaderEntry entry, string indent)
    {
        using var buffer = new StringWriter(CultureInfo.InvariantCulture);
        entry.Write(buffer);

        var separator = writer.NewLine;
        // Splitting on both "\r\n" and "\n" accepts either line ending from the entry.
        var lines = buffer.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

        // A trailing empty element comes from a final line break and is skipped so no extra blank
        // line appears; output without a final break still gets a separator after its last line.
        bool endsWithSeparator = lines.Length > 0 && lines[^1].Length == 0;

        for (int i = 0; i < lines.Length; i++)
        {
            if (i == lines.Length - 1 && endsWithSeparator) break;

            if (lines[i].Length > 0)
            {
                writer.Write(indent);
            }

            writer.Write(lines[i]);
            writer.Write(separator);
        }
    }

    /// <summary>
    /// Builds the typed card for a known type, with tokens laid out as the keyword followed by 8
    /// small-field or 4 large-field tokens per line; a small-field card with one continuation
    /// passes 1 + 8 + 8 = 17 tokens.
    /// </summary>
    private static BdfCard Materialise(CardType type, IReadOnlyList<string> tokens, bool largeField)
    {
        BdfCard card;

        try
        {
            // Types that are in KeywordMap but have no case here fall to the default arm and are
            // kept as DummyCard with their raw tokens.
            card = type switch
            {
                CardType.GRID => ReadCard(new Cards.Grid(), tokens),
                CardType.CBAR => ReadCard(new Cards.Cbar(), tokens),
                CardType.CBEAM => ReadCard(new Cards.Cbeam(), tokens),
                CardType.CBUSH => ReadCard(new Cards.Cbush(), tokens),
                CardType.CMASS2 => ReadCard(new Cards.Cmass2(), tokens),
                CardType.CMASS4 => ReadCard(new Cards.Cmass4(), tokens),
                CardType.CONM1 => ReadCard(new Cards.Conm1(), tokens),
                CardType.CQUAD4 => ReadCard(new Cards.Cquad4(), tokens),
                CardType.CROD => ReadCard(new Cards.Crod(), tokens),
                CardType.CTRIA3 => ReadCard(new Cards.Ctria3(), tokens),
                CardType.MAT1 => ReadCard(new Cards.Mat1(), tokens),
                CardType.MAT2 => ReadCard(new Cards.Mat2(), tokens),
                CardType.PBAR => ReadCard(new Cards.Pbar(), tokens),
                CardType.PBARL => ReadCard(new Cards.Pbarl(), tokens),
                CardType.PBEAM => ReadCard(new Cards.Pbeam(), tokens),
                CardType.PBEAML => ReadCard(new Cards.Pbeaml(), tokens),
                CardType.PBUSH => ReadCard(new Cards.Pbush(), tokens),
                CardType.PROD => ReadCard(new Cards.Prod(), tokens),
                CardType.PSHELL => ReadCard(new Cards.Pshell(), tokens),
                CardType.FORCE => ReadCard(new Cards.Force(), tokens),
                CardType.GRAV => ReadCard(new Cards.Grav(), tokens),
                CardType.LOAD => ReadCard(new Cards.Load(), tokens),
                CardType.MOMENT => ReadCard(new Cards.Moment(), tokens),
                CardType.PARAM => ReadCard(new Cards.Param(), tokens),
                CardType.PLOAD4 => ReadCard(new Cards.Pload4(), tokens),
                CardType.ENDDATA => ReadCard(new Cards.Enddata(), tokens),
                _ => new DummyCard(type, tokens),
            };
        }
        catch (Exception e) when (e is BdfParseException or FormatException or ArgumentException)
        {
            // Parse, format and argument errors keep the card as a DummyCard with its raw tokens;
            // any other exception propagates to the caller of Read.
            card = new DummyCard(type, tokens);
        }

        // The large-field flag is set on whichever card was produced, including a DummyCard.
        card.LargeField = largeField;
        return card;
    }

    private static BdfCard ReadCard(BdfCard card, IReadOnlyList<string> tokens)
    {
        card.Read(tokens);
        return card;
    }

    /// <summary>
    /// Checks the forms in a fixed order and returns the first match: CEND, SOL, SUBCASE, BEGIN
    /// BULK, SPC, LOAD, TITLE, SUBTITLE, LABEL, SEALL, SUPER, ECHO, then output requests.
    /// </summary>
    private static bool TryParseHeaderEntry(string line, out Header.HeaderEntry? entry)
    {
        var trimmed = line.AsSpan().Trim();

        if (trimmed.Equals("CEND".AsSpan(), StringComparison.OrdinalIgnoreCase))
        {
            entry = new Header.ExecutiveControl.Cend();
            return true;
        }

        // Requires whitespace after "SOL", so "SOL 101" gives 101 while "SOL101" and "SOLVE" do
        // not match.
        if (trimmed.Length > 3
            && trimmed[..3].Equals("SOL".AsSpan(), StringComparison.OrdinalIgnoreCase)
            && char.IsWhiteSpace(trimmed[3])
            && long.TryParse(trimmed[3..].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var solId))
        {
            // If the Sol constructor throws ExtFemException, the line falls through to the
            // remaining checks instead of failing the read.
            try
            {
                entry = new Header.ExecutiveControl.Sol(solId);
                return true;
            }
            catch (ExtFemException)
            {
            }
        }

        // Accepts "SUBCASE 3", "SUBCASE = 3" and "SUBCASE=3", all giving 3.
        if (trimmed.Length > 7
            && trimmed[..7].Equals("SUBCASE".AsSpan(), StringComparison.OrdinalIgnoreCase)
            && (char.IsWhiteSpace(trimmed[7]) || trimmed[7] == '='))
        {
            var rest = trimmed[7..].TrimStart();

            if (rest.Length > 0 && rest[0] == '=')
            {
                rest = rest[1..].TrimStart();
            }

            if (long.TryParse(rest, NumberStyles.Integer, CultureInfo.InvariantCulture, out var subcaseId))
            {
                entry = new Header.CaseControl.Subcase(subcaseId);
                return true;
            }
        }

        // Only a single space between BEGIN and BULK matches, since the whole trimmed line is
        // compared.
        if (trimmed.Equals("BEGIN BULK".AsSpan(), StringComparison.OrdinalIgnoreCase))
        {
            entry = new Header.CaseControl.BeginBulk();
            return true;
        }

        if (TryParseAssignmentLong(trimmed, "SPC", out var spcId))
        {
            entry = new Header.CaseControl.Spc(spcId);
            return true;
        }

        if (TryParseAssignmentLong(trimmed, "LOAD", out var loadId))
        {
            entry = new Header.CaseControl.Load(loadId);
            return true;
        }

        if (TryParseAssignmentText(trimmed, "TITLE", out var title))
        {
            entry = new Header.CaseControl.Title(title);
            return true;
        }

        if (TryParseAssignmentText(trimmed, "SUBTITLE", out var subtitle))
        {
            entry = new Header.CaseControl.Subtitle(subtitle);
            return true;
        }

        if (TryParseAssignmentText(trimmed, "LABEL", out var label))
        {
            entry = new Header.CaseControl.Label(label);
            return true;
        }

        if (TryParseSeallOrSuper(trimmed, "SEALL", out var sellAll, out var sellId))
        {
            entry = sellAll ? new Header.CaseControl.Seall() : new Header.CaseControl.Seall(sellId);
            return true;
        }

        if (TryParseSeallOrSuper(trimmed, "SUPER", out var superAll, out var superId))
        {
            entry = superAll ? new Header.CaseControl.Super() : new Header.CaseControl.Super(superId);
            return true;
        }

        if (TryParseEcho(trimmed, out var echo))
        {
            entry = echo;
            return true;
        }

        if (TryParseOutputRequest(trimmed, out var output))
        {
            entry = output;
            return true;
        }

        entry = null;
        return false;
    }

    /// <summary>
    /// Parses forms like "STRESS(PLOT, CORNER) = ALL": the keyword runs up to '(', '=' or
    /// whitespace, and optional comma-separated words in parentheses are trimmed, with empty ones
    /// dropped.
    /// </summary>
    private static bool TryParseOutputRequest(ReadOnlySpan<char> trimmed, out Header.HeaderEntry? entry)
    {
        entry = null;

        if (trimmed.Length == 0)
        {
            return false;
        }

        int i = 0;

        // The keyword scan stops at the first '(', '=' or whitespace character.
        while (i < trimmed.Length && trimmed[i] != '(' && trimmed[i] != '=' && !char.IsWhiteSpace(trimmed[i]))
        {
            i++;
        }

        if (i == 0)
        {
            return false;
        }

        var keyword = trimmed[..i].ToString();

        if (!OutputRequestKeywords.Contains(keyword))
        {
            return false;
        }

        var rest = trimmed[i..].TrimStart();
        var ids = new List<string>();

        if (rest.Length > 0 && rest[0] == '(')
        {
            int close = rest.IndexOf(')');

            // An opening parenthesis without a closing one rejects the line.
            if (close < 0)
            {
                return false;
            }

            foreach (var part in rest[1..close].ToString().Split(','))
            {
                var p = part.Trim();

                if (p.Length > 0)
                {
                    ids.Add(p);
                }
            }

            rest = rest[(close + 1)..].TrimStart();
        }

        if (rest.Length == 0 || rest[0] != '=')
        {
            return false;
        }

        // The right-hand side must be ALL, NONE or an integer; "DISPLACEMENT = 5" gives ResType.N
        // with 5, and resN stays 0 for ALL and NONE.
        var rhs = rest[1..].Trim().ToString();
        Header.CaseControl.ResType resType;
        long resN = 0;

        if (rhs.Equals("ALL", StringComparison.OrdinalIgnoreCase))
        {
            resType = Header.CaseControl.ResType.All;
        }
        else if (rhs.Equals("NONE", StringComparison.OrdinalIgnoreCase))
        {
            resType = Header.CaseControl.ResType.None;
        }
        else if (long.TryParse(rhs, NumberStyles.Integer, CultureInfo.InvariantCulture, out resN))
        {
            resType = Header.CaseControl.ResType.N;
        }
        else
        {
            return false;
        }

        entry = new Header.CaseControl.RawOutputRequest(keyword, ids, resType, resN);
        return true;
    }

    /// <summary>
    /// Returns all = true for "SEALL = ALL"; otherwise the right-hand side must parse as an
    /// integer, as in "SUPER = 2".
    /// </summary>
    private static bool TryParseSeallOrSuper(ReadOnlySpan<char> trimmed, string keyword, out bool all, out long value)
    {
        all = false;
        value = 0;

        if (!TryStripKeywordEquals(trimmed, keyword, out var rhs))
        {
            return false;
        }

        if (rhs.Equals("ALL".AsSpan(), StringComparison.OrdinalIgnoreCase))
        {
            all = true;
            return true;
        }

        return long.TryParse(rhs, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
    }

    private static bool TryParseEcho(ReadOnlySpan<char> trimmed, out Header.CaseControl.Echo? entry)
    {
        entry = null;

        if (!TryStripKeywordEquals(trimmed, "ECHO", out var rhs))
        {
            return false;
        }

        // Only one option word is accepted, compared after upper-casing; any other word makes the
        // line a non-ECHO line.
        Header.CaseControl.Echo.Describer? found = rhs.ToString().Trim().ToUpperInvariant() switch
        {
            "NONE" or "NONO" => new Header.CaseControl.Echo.None(),
            "SORT" => new Header.CaseControl.Echo.Sort(Enumerable.Empty<Header.CaseControl.Echo.Sort.CdniEntry>()),
            "UNSORT" => new Header.CaseControl.Echo.Unsort(),
            "BOTH" => new Header.CaseControl.Echo.Both(),
            "PUNCH" => new Header.CaseControl.Echo.Punch(null),
            "FILE" => new Header.CaseControl.Echo.FileOption(),
            _ => null,
        };

        if (found is null)
        {
            return false;
        }

        // The parsed option is wrapped as the entry's only describer.
        entry = new Header.CaseControl.Echo(new[] { found });
        return true;
    }

    private static bool TryParseAssignmentLong(ReadOnlySpan<char> trimmed, string keyword, out long value)
    {
        value = 0;

        if (!TryStripKeywordEquals(trimmed, keyword, out var rhs))
        {
            return false;
        }

        return long.TryParse(rhs, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
    }

    private static bool TryParseAssignmentText(ReadOnlySpan<char> trimmed, string keyword, out string value)
    {
        if (!TryStripKeywordEquals(trimmed, keyword, out var rhs))
        {
            value = string.Empty;
            return false;
        }

        value = rhs.ToString();
        return true;
    }

    /// <summary>
    /// Matches "KEYWORD = value" ignoring case and spacing around '=', and returns the trimmed
    /// value; "TITLE = My run" gives "My run".
    /// </summary>
    private static bool TryStripKeywordEquals(ReadOnlySpan<char> trimmed, string keyword, out ReadOnlySpan<char> rhs)
    {
        rhs = default;

        // A line no longer than the keyword cannot hold '=' and a value, so a bare "TITLE" is
        // rejected.
        if (trimmed.Length <= keyword.Length)
        {
            return false;
        }

        if (!trimmed[..keyword.Length].Equals(keyword.AsSpan(), StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }

        var rest = trimmed[keyword.Length..];

        // The keyword must be followed by whitespace or '=', so "LOADS = 1" is not read as LOAD.
        if (rest.Length == 0 || (!char.IsWhiteSpace(rest[0]) && rest[0] != '='))
        {
            return false;
        }

        rest = rest.TrimStart();

        if (rest.Length == 0 || rest[0] != '=')
        {
            return false;
        }

        rhs = rest[1..].Trim();
        return true;
    }

    /// <summary>
    /// Uses the first eight columns, or the whole line if it is shorter, trimmed of spaces.
    /// </summary>
    private static string ExtractKeyword(string line)
    {
        const int keywordWidthSmall = 8;
        int end = line.Length >= keywordWidthSmall ? keywordWidthSmall : line.Length;
        return line.AsSpan(0, end).Trim().ToString();
    }

    /// <summary>
    /// Always appends exactly fieldCount tokens per call, padding with empty strings past the line
    /// end; tokens keep their padding spaces.
    /// </summary>
    private static void AppendFields(
        List<string> sink,
        string line,
        bool largeField,
        bool skipFirstField)
    {
        int fieldWidth = largeField ? 16 : 8;
        int fieldCount = largeField ? 4 : 8;
        // Both callers pass true, which skips columns 0 to 7 that hold the keyword or continuation
        // marker.
        int fieldStart = skipFirstField ? 8 : 0;
        int effectiveLength = line.Length;
        // Both formats end at column 72: 8 + 8 × 8 = 8 + 4 × 16 = 72.
        int maxLength = 8 + fieldCount * fieldWidth;

        if (effectiveLength > maxLength)
        {
            var tail = line.AsSpan(maxLength).TrimStart();

            // Text beyond column 72 that begins with '+' or '*' is a continuation marker, and the
            // line is then cut back to 72 columns.
            if (tail.Length > 0 && (tail[0] == '+' || tail[0] == '*'))
            {
                effectiveLength = maxLength;
            }
        }

        for (int i = 0; i < fieldCount; i++)
        {
            int start = fieldStart + i * fieldWidth;

            if (start >= effectiveLength)
            {
                sink.Add(string.Empty);
                continue;
            }

            // A short last field is cut at the line end; "GRID    1" gives "1" for the first field
            // and empty strings for the other seven.
            int len = Math.Min(fieldWidth, effectiveLength - start);
            sink.Add(line.Substring(start, len));
        }
    }
}
