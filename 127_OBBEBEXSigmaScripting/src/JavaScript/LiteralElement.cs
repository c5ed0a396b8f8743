/*
 * Holds a constant value parsed from the script and returns it unchanged on every evaluation,
 * ignoring context and input. When a string is assigned and UnQuoteStringLiteral is on,
 * EscapeSequenceHelper unescapes it; other values are stored as given.
 */
using System;
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class LiteralElement : JavaScriptElement
    {
        private object _literal;
        public LiteralElement(Token token)
            : base(token)
        {
            // Both constructors turn unescaping on before any literal is assigned, because the
            // Literal setter reads the flag at assignment time. Turning the flag off later does
            // not change a string that is already stored.
            UnQuoteStringLiteral = true;
        }
        public LiteralElement(Token token, object literal)
            : base(token)
        {
            UnQuoteStringLiteral = true;
            this.Literal = literal;
        }

        public bool UnQuoteStringLiteral { get; set; }

        public override object Evaluate(IContext context, object input)
        {
            return _literal;
        }

        public override Type ComputeType(IScope scope, Type inputType)
        {
            // Reports the runtime type of the stored value, so the result depends on what was
            // assigned and not on inputType.
            return _literal.GetType();
        }

        public object Literal
        {
            get
            {
                return _literal;
            }
            set
            {
                string _val = value as string;
                if (_val != null)
                {
                    if (UnQuoteStringLiteral)
                        _literal = EscapeSequenceHelper.Unescape(_val);
                    else
                        _literal = _val;

                }
                else
                {
                    _literal = value;
                }
            }
        }
    }
}
