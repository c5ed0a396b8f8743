/*
 * Resolves a unit constant to a unit object from the scope's quantity provider once, while the
 * parse tree is built, and returns that same object on every evaluation. The unit name is the
 * literal value of the first child token; for rules 60 and 62 the found unit is also raised to the
 * integer power held in the third child.
 */
using System;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class UnitConstantElement : JavaScriptElement
    {
        private object _q = null;
        private IScope _scope;
        
        public object Value
        {
            get { return _q; }
        }

        public UnitConstantElement(Token token, IScope scope) : base(token)
        {
            _scope = scope;

            var nToken = token as NonterminalToken;
            string unitName = (nToken.Tokens[0].UserObject as JavaScriptElement).ComputeLiteralValue(null);

            var qrov = scope.QuantityProvider;
            // Without a provider the constant cannot be resolved, so construction fails with a
            // ScriptException carrying the line and column.
            if (qrov == null)
            {
                string errorMessage = string.Format("No quantity provider assigned. Unable to evaluate unit constant {0}. Line {1}, column {2}",
                    Expression, LineNo, ColumnNo);
                LogUtility.Error(errorMessage);

                throw new ScriptException(errorMessage, LineNo, ColumnNo);
            }

            switch (nToken.Rule.Id)
            {
                case 59:
                case 61:
                    _q = qrov.FindUnit(unitName);
                    break;
                case 60:
                case 62:
                    int powerNumber = (int)(nToken.Tokens[2].UserObject as LiteralElement).Literal;
                    object unit = qrov.FindUnit(unitName);
                    if (unit != null)
                        _q = qrov.Pow(unit, powerNumber);
                    break;
            }

            // Also reached for a rule id outside the switch or when Pow returns null; in every
            // such case construction throws.
            if (_q == null)
            {
                var m = string.Format("Unit {0} not found", unitName);
                LogUtility.Error(m);
                throw new InvalidOperationException(m);
            }
        }

        public override object Evaluate(IContext context, object input)
        {
            // Context and input are ignored because the value was fixed at construction.
            return _q;
        }

     }
}
