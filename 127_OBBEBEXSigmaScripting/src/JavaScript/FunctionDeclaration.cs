/*
 * Models a named function declaration. The constructor reads the access modifier, name, argument
 * list, return type and body from the token positions that each grammar rule gives them. Evaluate
 * turns these parts into a ScriptFunction, binds it in the context under the function's name, and
 * returns it. The properties expose what the constructor read, and Function stays null until
 * Evaluate has run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class FunctionDeclaration : JavaScriptElement
    {
        private ScriptFunction _function;
        private JavaScriptElement _functionBody;
        private IScope _scope;
        private string _returnType;
        private ArgumentListElement _arglistElement;

        public FunctionDeclaration(Token token, IScope scope) : base(token)
        {
            _scope = scope;

            JavaScriptElement idElement = null;
            JavaScriptElement scriptReturnType = null;

            var nonterm = token as NonterminalToken;
            // The access modifier sits two levels down, as the first child of the first child
            // token. Any text other than "public" makes the function non-public.
            JavaScriptElement accessModifier = (JavaScriptElement)(((NonterminalToken)(nonterm.Tokens[0].UserObject as JavaScriptElement).Token).Tokens[0].UserObject as JavaScriptElement);
            if (accessModifier.Expression == "public")
            {
                this.IsPublic = true;
            }
            else
            {
                this.IsPublic = false;
            }

            // Token positions differ per rule because the argument list and the ': <type>' part
            // are optional. Rule 225 has both, which puts the return type at token 6 and the body
            // at 8; rule 224 has neither and puts the body at 5.
            switch (nonterm.Rule.Id)
            {
                case 223: //<function declaration> ::= <access modifier optional> function id( <argument list> ) : <type> '{' <script> '}'
                    idElement = nonterm.Tokens[1].UserObject as JavaScriptElement;
                    _arglistElement = nonterm.Tokens[3].UserObject as ArgumentListElement;
                    _functionBody = nonterm.Tokens[6].UserObject as JavaScriptElement;
                    break;
                case 224: //<function declaration> ::= <access modifier optional> function id'(' ')' '{' <script> '}'
                    idElement = nonterm.Tokens[1].UserObject as JavaScriptElement;
                    _functionBody = nonterm.Tokens[5].UserObject as JavaScriptElement;
                    break;
                case 225: //<function declaration> ::= < access modifier optional> function id '(' <argument list> ')' ':' <type> '{' <script> '}'
                    idElement = nonterm.Tokens[1].UserObject as JavaScriptElement;
                    scriptReturnType = nonterm.Tokens[6].UserObject as JavaScriptElement;
                    _arglistElement = nonterm.Tokens[3].UserObject as ArgumentListElement;
                    _functionBody = nonterm.Tokens[8].UserObject as JavaScriptElement;
                    break;
                case 226: //<function declaration> ::= <access modifier optional> function id'(' ')' ':' <type> '{' <script> '}'
                    idElement = nonterm.Tokens[1].UserObject as JavaScriptElement;
                    scriptReturnType = nonterm.Tokens[5].UserObject as JavaScriptElement;
                    _functionBody = nonterm.Tokens[7].UserObject as JavaScriptElement;
                    break;
                case 227: //<function declaration> ::= function '(' ')'  /* a function without a name is a method belonging to a class declare */
                    // Rule 227 throws here, so the nameless form cannot be built through this
                    // class.
                    throw new NotImplementedException("Methods as functions not implemented");
            }
            if (idElement != null)
                this.Name = idElement.Expression;

            // Rules 223 and 224 read no return type token, so ReturnType is "object" for them, as
            // it is whenever no type is given.
            if (scriptReturnType != null)
                _returnType = scriptReturnType.Expression;
            else //Default return type is object
                _returnType = "object";

        }

        public bool IsPublic { get; private set; }

        public string Name { get; private set; }
        public IFunctionExpression Function
        {
            get
            {
                return _function;
            }
        }

        public JavaScriptElement FunctionBody
        {
            get
            {
                return _functionBody;
            }
        }

        public string ReturnType
        {
            get
            {
                return _returnType;
            }
        }

        public ArgumentListElement Arguments
        {
            get
            {
                return _arglistElement;
            }
        }

        /// <summary>
        /// Builds the function again from the token on every evaluation and binds it under its name
        /// in the given context. Only rules 223 to 226 are accepted here; any other rule throws.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            object result = null;

            var nonterm = this.Token as NonterminalToken;

            // Token 1 holds the name in every accepted rule; it is read again here rather than
            // taken from Name.
            string functionName = (nonterm.Tokens[1].UserObject as JavaScriptElement).Expression;

            switch (nonterm.Rule.Id)
            {
                case 223: //<function declaration> ::= function id( <argument list> ) : <type> '{' <script> '}'
                case 225: //<function declaration> ::= function id '(' <argument list> ')' ':' <type> '{' <script> '}'
                    {
                        string name = (nonterm.Tokens[1].UserObject as JavaScriptElement).Expression;

                        ArgumentListElement arglistObject = nonterm.Tokens[3].UserObject as ArgumentListElement;
                        ArgumentList argumentlist = new ArgumentList();
                        // Evaluating the argument list element fills argumentlist with one value
                        // and one source element per parameter.
                        arglistObject.Evaluate(context, argumentlist);

                        var args = new OBBEBEX.Sigma.Scripting.Core.FunctionArgument[argumentlist.ArgumentValues.Count];
                        for (int i = 0; i < argumentlist.ArgumentValues.Count; ++i)
                        {
                            // A PrimaryExpression parameter keeps its declared type name and
                            // attributes. Any other element becomes an object-typed input
                            // parameter named by the string of its evaluated value.
                            PrimaryExpression arg = argumentlist.ArgumentElements[i] as PrimaryExpression;
                            if (arg != null)
                            {
                                string argName = arg.Expression;
                                string type = arg.TypeName;
                                ParameterAttributes attributes = arg.Attributes;

                                args[i] = new OBBEBEX.Sigma.Scripting.Core.FunctionArgument(argName, type, attributes);
                            }
                            else
                            {
                                args[i] = new OBBEBEX.Sigma.Scripting.Core.FunctionArgument(argumentlist.ArgumentValues[i].ToString(), typeof(object), ParameterAttributes.In);
                            }
                        }
                        // Same layout as in the constructor: the body is at token 8 for rule 225
                        // and at token 6 for rule 223.
                        _functionBody = nonterm.Tokens[nonterm.Rule.Id == 225 ? 8 : 6].UserObject as JavaScriptElement;
                        _function = new ScriptFunction(name, args, _functionBody);
                    }
                    break;
                case 224: //<function declaration> ::= function id'(' ')' '{' <script> '}'
                case 226: //<function declaration> ::= function id'(' ')' ':' <type> '{' <script> '}'
                    {
                        string name = (nonterm.Tokens[1].UserObject as JavaScriptElement).Expression;
                        _functionBody = nonterm.Tokens[nonterm.Rule.Id == 226 ? 7 : 5].UserObject as JavaScriptElement;
                        // The parameterless rules share an empty argument array; the body is at
                        // token 7 for rule 226 and at token 5 for rule 224.
                        _function = new ScriptFunction(name, new OBBEBEX.Sigma.Scripting.Core.FunctionArgument[] { }, _functionBody);
                    }
                    break;
                default:
                    throw new NotImplementedException("Unknown parsing rule used in FunctionDeclaration");
            }

            if (_function != null)
            {
                result = _function;
               
                // Binding under the name read from token 1 lets later script code reach the
                // function through the context.
                context.BindVariable(functionName, _function);
            }

             return result;
        }

        /// <summary>
        /// Defers entirely to the base element's collection.
        /// </summary>
        public override void CollectVariables(IList<string> variableList)
        {
            base.CollectVariables(variableList);
        }
    }
}
