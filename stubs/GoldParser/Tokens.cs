// Stand-in for the Calitha GOLD parser engine's token tree (com.calitha.goldparser): tokens, rules, symbols, locations.
using System.Collections.Generic;

namespace com.calitha.goldparser
{
    public enum SymbolType { Nonterminal, Terminal, Whitespace, End, Error }

    public class Symbol
    {
        public Symbol(int id, string name, SymbolType kind) { Id = id; Name = name; Kind = kind; }
        public int Id { get; }
        public string Name { get; }
        public SymbolType Kind { get; }
        public override string ToString() => Kind == SymbolType.Nonterminal ? "<" + Name + ">" : Name;
    }

    public class Rule
    {
        public Rule(int id, Symbol lhs, Symbol[] rhs) { Id = id; Lhs = lhs; Rhs = rhs; }
        public int Id { get; }
        public Symbol Lhs { get; }
        public Symbol[] Rhs { get; }
        public override string ToString() => Lhs + " ::= " + string.Join(" ", (IEnumerable<Symbol>)Rhs);
    }

    public class Location
    {
        public Location(int position, int lineNr, int columnNr) { Position = position; LineNr = lineNr; ColumnNr = columnNr; }
        /// <summary>Zero-based character offset, line and column.</summary>
        public int Position { get; }
        public int LineNr { get; }
        public int ColumnNr { get; }
        public override string ToString() => "(" + (LineNr + 1) + "," + (ColumnNr + 1) + ")";
    }

    public abstract class Token
    {
        public object UserObject { get; set; }
        public abstract Symbol Symbol { get; }
    }

    public class TerminalToken : Token
    {
        private readonly Symbol _symbol;
        public TerminalToken(Symbol symbol, string text, Location location) { _symbol = symbol; Text = text; Location = location; }
        public override Symbol Symbol => _symbol;
        public string Text { get; }
        public Location Location { get; }
        public override string ToString() => Text;
    }

    public class NonterminalToken : Token
    {
        public NonterminalToken(Rule rule, Token[] tokens) { Rule = rule; Tokens = tokens; }
        public override Symbol Symbol => Rule.Lhs;
        public Rule Rule { get; }
        public Token[] Tokens { get; }
        public override string ToString() => Rule.ToString();
    }
}
