// Stand-in for the Calitha GOLD parser engine's LALR driver and its compiled grammar table:
// the tables are built at run time from a written rule list (LALR(1) by merging LR(1) states on
// their cores); shift/reduce conflicts shift, reduce/reduce conflicts take the lower rule id.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace com.calitha.goldparser
{
    /// <summary>
    /// A grammar: rules written one a line as "id &lt;Lhs&gt; ::= sym sym ...", where &lt;X&gt; is a
    /// nonterminal, 'x' a literal terminal and a bare word a named terminal (Identifier, DecimalLiteral,
    /// HexIntegerLiteral, StringLiteral) or a keyword. The first rule's left side is the start symbol.
    /// </summary>
    public class Grammar
    {
        public static readonly string[] NamedTerminals = { "Identifier", "DecimalLiteral", "HexIntegerLiteral", "StringLiteral" };

        private readonly Dictionary<string, Symbol> _symbols = new Dictionary<string, Symbol>();

        public Grammar(string ruleText)
        {
            Eof = Add("EOF", SymbolType.End);
            var rules = new List<Rule>();
            foreach (var raw in ruleText.Split('\n'))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                var parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int id = int.Parse(parts[0]);
                var lhs = SymbolOf(parts[1]);
                if (parts[2] != "::=") throw new FormatException("Bad rule: " + line);
                var rhs = parts.Skip(3).Select(SymbolOf).ToArray();
                rules.Add(new Rule(id, lhs, rhs));
            }
            Rules = rules;
            Start = rules[0].Lhs;
            Keywords = new HashSet<string>(_symbols.Values.Where(s => s.Kind == SymbolType.Terminal && char.IsLetter(s.Name[0]) && !NamedTerminals.Contains(s.Name)).Select(s => s.Name));
            Operators = _symbols.Values.Where(s => s.Kind == SymbolType.Terminal && !char.IsLetter(s.Name[0])).Select(s => s.Name).OrderByDescending(s => s.Length).ToArray();
        }

        private Symbol Add(string name, SymbolType kind)
        {
            var s = new Symbol(_symbols.Count, name, kind);
            _symbols[kind == SymbolType.Nonterminal ? "<" + name + ">" : name] = s;
            return s;
        }

        private Symbol SymbolOf(string text)
        {
            if (text.StartsWith("<") && text.EndsWith(">") && text.Length > 2)
                return _symbols.TryGetValue(text, out var n) ? n : Add(text.Substring(1, text.Length - 2), SymbolType.Nonterminal);
            if (text.StartsWith("'") && text.EndsWith("'") && text.Length > 2)
                text = text.Substring(1, text.Length - 2);
            return _symbols.TryGetValue(text, out var t) ? t : Add(text, SymbolType.Terminal);
        }

        public IList<Rule> Rules { get; }
        public Symbol Start { get; }
        public Symbol Eof { get; }
        public HashSet<string> Keywords { get; }
        public string[] Operators { get; }
        public Symbol Terminal(string name) => _symbols.TryGetValue(name, out var s) && s.Kind != SymbolType.Nonterminal ? s : null;
        public IEnumerable<Symbol> Symbols => _symbols.Values;
    }

    /// <summary>
    /// Thrown for text the tokenizer cannot read or a token the grammar does not allow there.
    /// </summary>
    public class ParseException : Exception
    {
        public ParseException(string message, Location location, string tokenText) : base(message)
        {
            Location = location;
            TokenText = tokenText;
        }

        public Location Location { get; }
        public string TokenText { get; }
    }

    /// <summary>
    /// Splits source text into terminal tokens: whitespace and // or /* */ comments are skipped.
    /// </summary>
    public class Tokenizer
    {
        private readonly Grammar _grammar;

        public Tokenizer(Grammar grammar) { _grammar = grammar; }

        public IEnumerable<TerminalToken> Tokenize(string text)
        {
            int pos = 0, line = 0, col = 0;
            void Advance(int n)
            {
                for (int k = 0; k < n; k++, pos++)
                {
                    if (text[pos] == '\n') { line++; col = 0; }
                    else col++;
                }
            }
            while (true)
            {
                while (pos < text.Length)
                {
                    if (char.IsWhiteSpace(text[pos])) Advance(1);
                    else if (string.CompareOrdinal(text, pos, "//", 0, 2) == 0)
                    {
                        int end = text.IndexOf('\n', pos);
                        Advance((end < 0 ? text.Length : end) - pos);
                    }
                    else if (string.CompareOrdinal(text, pos, "/*", 0, 2) == 0)
                    {
                        int end = text.IndexOf("*/", pos + 2, StringComparison.Ordinal);
                        if (end < 0) throw new ParseException("Unterminated comment", new Location(pos, line, col), "/*");
                        Advance(end + 2 - pos);
                    }
                    else break;
                }
                var loc = new Location(pos, line, col);
                if (pos >= text.Length)
                {
                    yield return new TerminalToken(_grammar.Eof, "", loc);
                    yield break;
                }
                char c = text[pos];
                int len;
                Symbol sym;
                if (char.IsLetter(c) || c == '_' || c == '$')
                {
                    len = 1;
                    while (pos + len < text.Length && (char.IsLetterOrDigit(text[pos + len]) || text[pos + len] == '_' || text[pos + len] == '$')) len++;
                    string word = text.Substring(pos, len);
                    sym = _grammar.Keywords.Contains(word) ? _grammar.Terminal(word) : _grammar.Terminal("Identifier");
                }
                else if (char.IsDigit(c) || (c == '.' && pos + 1 < text.Length && char.IsDigit(text[pos + 1])))
                {
                    if (c == '0' && pos + 1 < text.Length && (text[pos + 1] == 'x' || text[pos + 1] == 'X'))
                    {
                        len = 2;
                        while (pos + len < text.Length && Uri.IsHexDigit(text[pos + len])) len++;
                        sym = _grammar.Terminal("HexIntegerLiteral");
                    }
                    else
                    {
                        len = 0;
                        while (pos + len < text.Length && char.IsDigit(text[pos + len])) len++;
                        if (pos + len + 1 < text.Length && text[pos + len] == '.' && char.IsDigit(text[pos + len + 1]) || (len == 0 && text[pos] == '.'))
                        {
                            len++;
                            while (pos + len < text.Length && char.IsDigit(text[pos + len])) len++;
                        }
                        if (pos + len < text.Length && (text[pos + len] == 'e' || text[pos + len] == 'E'))
                        {
                            int e = len + 1;
                            if (pos + e < text.Length && (text[pos + e] == '+' || text[pos + e] == '-')) e++;
                            if (pos + e < text.Length && char.IsDigit(text[pos + e]))
                            {
                                len = e;
                                while (pos + len < text.Length && char.IsDigit(text[pos + len])) len++;
                            }
                        }
                        sym = _grammar.Terminal("DecimalLiteral");
                    }
                }
                else if (c == '@' && pos + 1 < text.Length && text[pos + 1] == '"')
                {
                    // A verbatim string (the Manager's scripts write paths as @"C:\a\b"): no escapes, "" is a quote.
                    len = 2;
                    while (pos + len < text.Length && (text[pos + len] != '"' || (pos + len + 1 < text.Length && text[pos + len + 1] == '"')))
                        len += text[pos + len] == '"' ? 2 : 1;
                    if (pos + len >= text.Length)
                        throw new ParseException("Unterminated string literal", loc, text.Substring(pos));
                    len++;
                    sym = _grammar.Terminal("StringLiteral");
                }
                else if (c == '"' || c == '\'')
                {
                    len = 1;
                    while (pos + len < text.Length && text[pos + len] != c && text[pos + len] != '\n')
                        len += text[pos + len] == '\\' ? 2 : 1;
                    if (pos + len >= text.Length || text[pos + len] != c)
                        throw new ParseException("Unterminated string literal", loc, text.Substring(pos, Math.Min(len, text.Length - pos)));
                    len++;
                    sym = _grammar.Terminal("StringLiteral");
                }
                else
                {
                    string op = _grammar.Operators.FirstOrDefault(o => string.CompareOrdinal(text, pos, o, 0, o.Length) == 0);
                    if (op == null)
                        throw new ParseException("Unexpected character '" + c + "'", loc, c.ToString());
                    len = op.Length;
                    sym = _grammar.Terminal(op);
                }
                var token = new TerminalToken(sym, text.Substring(pos, len), loc);
                Advance(len);
                yield return token;
            }
        }
    }

    /// <summary>
    /// LALR(1) parser over a Grammar. Each reduction builds a NonterminalToken; with trimming on, a
    /// rule whose right side is one nonterminal passes its child token up instead.
    /// </summary>
    public class LALRParser
    {
        private readonly Grammar _grammar;
        private List<Dictionary<Symbol, int>> _actions = new List<Dictionary<Symbol, int>>(); // >=0 shift state, <0 reduce rule index -(i+1), int.MaxValue accept
        private List<Dictionary<Symbol, int>> _gotos = new List<Dictionary<Symbol, int>>();
        private const int Accept = int.MaxValue;

        private static readonly Dictionary<Grammar, LALRParser> _built = new Dictionary<Grammar, LALRParser>();

        /// <summary>The tables of a grammar are built once and shared by every parser of it.</summary>
        public LALRParser(Grammar grammar)
        {
            _grammar = grammar;
            lock (_built)
            {
                if (_built.TryGetValue(grammar, out var done))
                {
                    _actions = done._actions;
                    _gotos = done._gotos;
                    return;
                }
                BuildTables();
                _built[grammar] = this;
            }
        }

        public Grammar Grammar => _grammar;

        /// <summary>When set, single-nonterminal rules for which this returns true make no node of their own.</summary>
        public Func<Rule, bool> TrimReduction { get; set; } = r => r.Rhs.Length == 1 && r.Rhs[0].Kind == SymbolType.Nonterminal;

        /// <summary>Called for each terminal read; its result becomes the token's UserObject.</summary>
        public Func<TerminalToken, object> OnTokenRead { get; set; }

        /// <summary>Called for each reduction that makes a node; its result becomes the node's UserObject.</summary>
        public Func<NonterminalToken, object> OnReduce { get; set; }

        public Token Parse(string source)
        {
            var states = new Stack<int>();
            var tokens = new Stack<Token>();
            states.Push(0);
            using var input = new Tokenizer(_grammar).Tokenize(source).GetEnumerator();
            input.MoveNext();
            while (true)
            {
                var look = input.Current;
                // A token with no action in the table throws a ParseException here, where the
                // Calitha engine reports syntax errors through its parse-error event.
                if (!_actions[states.Peek()].TryGetValue(look.Symbol, out int act))
                {
                    var expected = string.Join(" ", _actions[states.Peek()].Keys.Select(k => k.Kind == SymbolType.End ? "(EOF)" : k.Name));
                    throw new ParseException(look.Symbol == _grammar.Eof
                        ? "Unexpected end of script; expected " + expected
                        : "Unexpected '" + look.Text + "'; expected " + expected, look.Location, look.Text);
                }
                if (act == Accept)
                    return tokens.Pop();
                if (act >= 0)
                {
                    if (OnTokenRead != null) look.UserObject = OnTokenRead(look);
                    tokens.Push(look);
                    states.Push(act);
                    input.MoveNext();
                    continue;
                }
                var rule = _grammar.Rules[-act - 1];
                var children = new Token[rule.Rhs.Length];
                for (int i = children.Length - 1; i >= 0; i--)
                {
                    children[i] = tokens.Pop();
                    states.Pop();
                }
                Token result;
                if (TrimReduction != null && TrimReduction(rule))
                    result = children[0];
                else
                {
                    var nt = new NonterminalToken(rule, children);
                    if (OnReduce != null) nt.UserObject = OnReduce(nt);
                    result = nt;
                }
                tokens.Push(result);
                states.Push(_gotos[states.Peek()][rule.Lhs]);
            }
        }

        #region table construction

        private struct Item : IEquatable<Item>
        {
            public readonly int Rule, Dot;
            public Item(int rule, int dot) { Rule = rule; Dot = dot; }
            public bool Equals(Item o) => Rule == o.Rule && Dot == o.Dot;
            public override bool Equals(object o) => o is Item i && Equals(i);
            public override int GetHashCode() => Rule * 397 + Dot;
        }

        private static bool AddAll(HashSet<Symbol> target, IEnumerable<Symbol> items)
        {
            int before = target.Count;
            target.UnionWith(items);
            return target.Count != before;
        }

        private void BuildTables()
        {
            var rules = new List<Rule>(_grammar.Rules);
            var augStart = new Symbol(-1, "S'", SymbolType.Nonterminal);
            rules.Add(new Rule(-1, augStart, new[] { _grammar.Start }));
            int augIndex = rules.Count - 1;
            var byLhs = rules.Select((r, i) => (r, i)).GroupBy(x => x.r.Lhs).ToDictionary(g => g.Key, g => g.Select(x => x.i).ToList());

            // nullable and FIRST sets
            var nullable = new HashSet<Symbol>();
            var first = new Dictionary<Symbol, HashSet<Symbol>>();
            foreach (var r in rules) if (!first.ContainsKey(r.Lhs)) first[r.Lhs] = new HashSet<Symbol>();
            bool changed = true;
            while (changed)
            {
                changed = false;
                foreach (var r in rules)
                {
                    var f = first[r.Lhs];
                    bool allNull = true;
                    foreach (var s in r.Rhs)
                    {
                        if (s.Kind == SymbolType.Nonterminal) { if (AddAll(f, first[s])) { changed = true; } }
                        else { if (f.Add(s)) changed = true; }
                        if (!(s.Kind == SymbolType.Nonterminal && nullable.Contains(s))) { allNull = false; break; }
                    }
                    if (allNull && nullable.Add(r.Lhs)) changed = true;
                }
            }

            var cores = new Dictionary<string, int>();
            var stateItems = new List<Dictionary<Item, HashSet<Symbol>>>();
            var work = new Queue<int>();
            var queued = new HashSet<int>();

            string CoreKey(IEnumerable<Item> items) => string.Join(",", items.Select(i => i.Rule + ":" + i.Dot).OrderBy(x => x, StringComparer.Ordinal));

            Dictionary<Item, HashSet<Symbol>> Closure(Dictionary<Item, HashSet<Symbol>> kernel)
            {
                var set = kernel.ToDictionary(k => k.Key, k => new HashSet<Symbol>(k.Value));
                var pending = new Stack<Item>(set.Keys);
                while (pending.Count > 0)
                {
                    var it = pending.Pop();
                    var r = rules[it.Rule];
                    if (it.Dot >= r.Rhs.Length || r.Rhs[it.Dot].Kind != SymbolType.Nonterminal) continue;
                    var la = new HashSet<Symbol>();
                    bool restNullable = true;
                    for (int k = it.Dot + 1; k < r.Rhs.Length; k++)
                    {
                        var s = r.Rhs[k];
                        if (s.Kind == SymbolType.Nonterminal) { la.UnionWith(first[s]); if (!nullable.Contains(s)) { restNullable = false; break; } }
                        else { la.Add(s); restNullable = false; break; }
                    }
                    if (restNullable) la.UnionWith(set[it]);
                    if (!byLhs.TryGetValue(r.Rhs[it.Dot], out var alts)) continue;
                    foreach (var ri in alts)
                    {
                        var ni = new Item(ri, 0);
                        if (!set.TryGetValue(ni, out var existing)) { set[ni] = new HashSet<Symbol>(la); pending.Push(ni); }
                        else if (AddAll(existing, la)) pending.Push(ni);
                    }
                }
                return set;
            }

            int AddKernel(Dictionary<Item, HashSet<Symbol>> kernel)
            {
                var key = CoreKey(kernel.Keys);
                if (cores.TryGetValue(key, out int id))
                {
                    bool grew = false;
                    foreach (var kv in kernel)
                        if (AddAll(stateItems[id][kv.Key], kv.Value)) grew = true;
                    if (grew && queued.Add(id)) work.Enqueue(id);
                    return id;
                }
                id = stateItems.Count;
                cores[key] = id;
                stateItems.Add(kernel);
                _gotos.Add(null);
                queued.Add(id);
                work.Enqueue(id);
                return id;
            }

            AddKernel(new Dictionary<Item, HashSet<Symbol>> { { new Item(augIndex, 0), new HashSet<Symbol> { _grammar.Eof } } });
            var transitions = new List<Dictionary<Symbol, int>>();
            while (work.Count > 0)
            {
                int id = work.Dequeue();
                queued.Remove(id);
                var closure = Closure(stateItems[id]);
                var trans = new Dictionary<Symbol, int>();
                foreach (var grp in closure.Where(kv => kv.Key.Dot < rules[kv.Key.Rule].Rhs.Length).GroupBy(kv => rules[kv.Key.Rule].Rhs[kv.Key.Dot]))
                {
                    var kernel = grp.ToDictionary(kv => new Item(kv.Key.Rule, kv.Key.Dot + 1), kv => new HashSet<Symbol>(kv.Value));
                    trans[grp.Key] = AddKernel(kernel);
                }
                while (transitions.Count <= id) transitions.Add(null);
                transitions[id] = trans;
            }

            for (int id = 0; id < stateItems.Count; id++)
            {
                var closure = Closure(stateItems[id]);
                var actions = new Dictionary<Symbol, int>();
                var gotos = new Dictionary<Symbol, int>();
                foreach (var kv in transitions[id])
                {
                    if (kv.Key.Kind == SymbolType.Nonterminal) gotos[kv.Key] = kv.Value;
                    else actions[kv.Key] = kv.Value;
                }
                foreach (var kv in closure.Where(kv => kv.Key.Dot == rules[kv.Key.Rule].Rhs.Length).OrderBy(kv => rules[kv.Key.Rule].Id))
                {
                    foreach (var la in kv.Value)
                    {
                        if (kv.Key.Rule == augIndex) { actions[la] = Accept; continue; }
                        if (!actions.ContainsKey(la)) actions[la] = -(kv.Key.Rule + 1); // shift wins, lower rule id wins
                    }
                }
                _actions.Add(actions);
                _gotos[id] = gotos;
            }
        }

        #endregion
    }
}
