/*
 * Declares one script variable. The constructor takes the name from the first child and the type
 * from the PrimaryExpression found under it, falling back to "object" when it is untyped.
 * Evaluation assigns either null (rule 159) or the value of the second child (rule 160) through
 * the variable element, then registers name and type with any context that tracks declarations.
 * The public flag starts false and is set from outside by the enclosing variable statement.
 */
using System;
using System.Collections.Generic;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class VariableDeclarationElement : JavaScriptElement
    {

        #region Fields

        private string _varName;
        private JavaScriptElement _varElement;
        private PrimaryExpression _primaryVariableExpression;
        private IScope _scope;
        private string _varTypeName;

        #endregion


        #region Contructor

        public VariableDeclarationElement(Token token, IScope scope) : base(token)
        {
            IsPublic = false;
            _scope = scope;
            NonterminalToken nToken = (token as NonterminalToken);
            _varElement = nToken.Tokens[0].UserObject as JavaScriptElement;
            _varName = _varElement.Expression;
            switch (nToken.Rule.Id)
            {
                case 159:
                case 160:

                    List<ScriptElement> elements = new List<ScriptElement>();
                    //this is a primary variable expression - its .evaluate will return the variable value - setting the proper type
                    _varElement.FindElements(elements, e => e is PrimaryExpression, false);
                    // Assumes at least one PrimaryExpression exists under the variable element;
                    // the first match supplies the type.
                    _primaryVariableExpression = elements[0] as PrimaryExpression;
                    if (_primaryVariableExpression.IsTyped)
                        _varTypeName = _primaryVariableExpression.TypeName;
                    else
                        _varTypeName = "object";

                    _primaryVariableExpression.AllowImplicitVariableAssignement = true;
                    break;
                // Any other rule id fails at parse time; Evaluate repeats the same check.
                default:
                    throw new NotImplementedException("VariableDeclarationElement: Unrecognized token");

            }
        }


        #endregion

        #region Properties

        public bool IsPublic { get; set; }

        public string VariableName { get { return _varName; } }

        public string VariableType { get { return _varTypeName; } }

        #endregion


        #region Methods

        public override object Evaluate(IContext context, object input)
        {
            object returnValue = null;
            // The rule is read again from the stored token rather than cached, so both switches
            // must list the same ids.
            NonterminalToken nToken = (Token as NonterminalToken);
            switch (nToken.Rule.Id)
            {
                case 159:
                    _varElement.Assign(context, null);
                    break;
                case 160:

                    // The initializer is evaluated with the same context and input, and its result
                    // is both assigned and returned, so the declaration evaluates to the
                    // initializer's value.
                    returnValue = (nToken.Tokens[1].UserObject as JavaScriptElement).Evaluate(context, input);

                    _varElement.Assign(context, returnValue);

                    break;
                default:
                    throw new NotImplementedException("VariableDeclarationElement: Unrecognized token");

            }

            //if the context is a declared variable context, declare this in the context
            if (context is IDeclaredVariableContext)
            {
                (context as IDeclaredVariableContext).DeclareVariable(_varName, _varTypeName);
            }

            return returnValue;
        }


        /// <summary>
        /// Only the name is appended, with no duplicate check, so a name declared twice appears
        /// twice.
        /// </summary>
        public override void CollectVariables(IList<string> variableList)
        {
            variableList.Add(_varName);
        }


        #endregion

    }
}
