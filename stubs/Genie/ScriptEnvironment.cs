// Stand-in for GeniE's script engine: statements "name = expression" or "expression", separated by
// ';' or new lines; expressions of numbers, quoted strings, variables, + - * / and parentheses,
// where + joins text when either side is text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Genie.Plugin
{
    internal class ScriptEnvironment
    {
        private readonly Dictionary<string, object> _variables = new Dictionary<string, object>();
        private string _text;
        private int _pos;

        public void Clear() => _variables.Clear();

        public void Execute(string script)
        {
            foreach (var statement in script.Split(';', '\n').Select(s => s.Trim()).Where(s => s.Length > 0))
            {
                var assignment = statement.IndexOf('=');
                if (assignment > 0 && IsName(statement.Substring(0, assignment).Trim()))
                {
                    _variables[statement.Substring(0, assignment).Trim()] = Evaluate(statement.Substring(assignment + 1));
                }
                else
                {
                    Evaluate(statement);
                }
            }
        }

        public object Evaluate(string expression)
        {
            _text = expression;
            _pos = 0;
            var value = Sum();
            Skip();
            if (_pos < _text.Length)
            {
                throw new FormatException($"Unexpected '{_text.Substring(_pos)}' in '{expression}'");
            }

            return value;
        }

        public double ToNumber(object value)
        {
            if (value is double number) return number;
            if (double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            throw new FormatException($"'{value}' is not a number");
        }

        public string ToText(object value) => value is double number ? number.ToString(CultureInfo.InvariantCulture) : (string)value;

        private static bool IsName(string text) => text.Length > 0 && (char.IsLetter(text[0]) || text[0] == '_') && text.All(c => char.IsLetterOrDigit(c) || c == '_');

        private object Sum()
        {
            var value = Product();
            while (Next('+', '-', out var op))
            {
                var right = Product();
                value = op == '+' && (value is string || right is string) ? ToText(value) + ToText(right)
                    : op == '+' ? ToNumber(value) + ToNumber(right) : ToNumber(value) - ToNumber(right);
            }

            return value;
        }

        private object Product()
        {
            var value = Factor();
            while (Next('*', '/', out var op))
            {
                var right = ToNumber(Factor());
                value = op == '*' ? ToNumber(value) * right : ToNumber(value) / right;
            }

            return value;
        }

        private object Factor()
        {
            Skip();
            if (_pos >= _text.Length) throw new FormatException($"Missing value at the end of '{_text}'");
            var c = _text[_pos];
            if (c == '-') { _pos++; return -ToNumber(Factor()); }
            if (c == '(')
            {
                _pos++;
                var value = Sum();
                if (!Next(')', ')', out _)) throw new FormatException($"Missing ')' in '{_text}'");
                return value;
            }

            if (c == '"' || c == '\'')
            {
                var end = _text.IndexOf(c, _pos + 1);
                if (end < 0) throw new FormatException($"Unclosed string in '{_text}'");
                var s = _text.Substring(_pos + 1, end - _pos - 1);
                _pos = end + 1;
                return s;
            }

            var start = _pos;
            if (char.IsDigit(c) || c == '.')
            {
                while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.' || _text[_pos] == 'e' || _text[_pos] == 'E'
                                               || ((_text[_pos] == '-' || _text[_pos] == '+') && (_text[_pos - 1] == 'e' || _text[_pos - 1] == 'E')))) _pos++;
                return double.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture);
            }

            while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_')) _pos++;
            var name = _text.Substring(start, _pos - start);
            if (name.Length == 0) throw new FormatException($"Unexpected '{c}' in '{_text}'");
            if (!_variables.TryGetValue(name, out var variable)) throw new KeyNotFoundException($"'{name}' is not defined");
            return variable;
        }

        private bool Next(char a, char b, out char op)
        {
            Skip();
            op = _pos < _text.Length ? _text[_pos] : '\0';
            if (op != a && op != b) return false;
            _pos++;
            return true;
        }

        private void Skip()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++;
        }
    }
}
