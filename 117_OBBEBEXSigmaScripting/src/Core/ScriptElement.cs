#nullable enable
using com.calitha.goldparser;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// Parse-tree node wrapping a GOLD parser token; child nodes are found through each subtoken's
    /// UserObject, so a subtoken without a ScriptElement there is skipped by most walks.
    /// </summary>
    public class ScriptElement : IObjectEdit<ScriptElement>, IObjectInspect<ScriptElement>
    {
        #region Fields

        private Token _token;
        private bool _isVariable;
        private bool _literalCached;
        private string? _literal;
        private bool _skipEvaluation;

        #endregion Fields

        #region CollectSubElements

        /// <summary>
        /// Enumerate first-level sub-elements of this element. If this element is non-terminal, return all script elements of its subtokens.
        /// If this element is a terminal token, return none.
        /// </summary>
        public IEnumerable<ScriptElement> SubElements
        {
            // Iterator: nothing runs until enumerated; a subtoken whose UserObject is not a
            // ScriptElement yields null rather than being skipped.
            get
            {
                if (this.Token is NonterminalToken nt)
                    foreach (var t in nt.Tokens)
                        yield return (t.UserObject as ScriptElement)!;
            }
        }

        /// <summary>
        /// Collect all sub-elements of this element recursively, in pre-order sequence.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ScriptElement> GetElements()
        {
            // Uses an exhaustive pre-order search with an always-true predicate, so the result
            // includes this element itself as the first entry.
            var elementList = new List<ScriptElement>();
            FindElements(elementList, e => true, true);
            return elementList;
        }

        /// <summary>
        /// Get the sub-element specified by index.
        /// </summary>
        /// <param name="elementNo">zero based index</param>
        /// <returns>ScriptElement at the specified sub-element index. Returns null if index is not valid.</returns>
        public ScriptElement? GetSubElement(int elementNo)
        {
            // Negative or out-of-range indexes and terminal tokens return null instead of
            // throwing.
            if (Token is NonterminalToken nt && elementNo < nt.Tokens.Length && elementNo >= 0)
                return nt.Tokens[elementNo].UserObject as ScriptElement;
            return null;
        }

        /// <summary>
        /// Get the sub-element specified by index or null if index is not valid or element is not of type T.
        /// </summary>
        /// <param name="elementNo">index</param>
        /// <returns>T or null</returns>
        public T? GetSubElement<T>(int elementNo) where T: ScriptElement
        {
            return GetSubElement(elementNo) as T;
        }

        #endregion CollectSubElements


        #region Constructors
        public ScriptElement(Token token)
        {
            _token = token;
            _isVariable = false;
            _literalCached = false;
        }
        #endregion

        #region Properties


        //
        // Set the SkipEvaluation flag to prevent the execution of this element and also all subsequent elements of the
        // containing rule
        //
        internal bool SkipEvaluation
        {
            get => _skipEvaluation;
            set => _skipEvaluation = value;
        }

        //
        // return underlying token
        //
        public Token Token => _token;

        //
        // return first (leftmost) Terminal element of this element.
        //
        public Location ElementLocation
        {
            get
            {
                Token tok = _token;
                // Follows the first subtoken down to a terminal; a nonterminal with no subtokens
                // would throw here.
                while (tok is not TerminalToken)
                    tok = ((NonterminalToken)tok).Tokens[0];
                TerminalToken ternTok = (TerminalToken)tok;
                return ternTok.Location;
            }
        }

        //
        // return line # of this element
        //
        public int LineNo => ElementLocation.LineNr + 1;

        //
        // return starting column # of this element
        //
        public int ColumnNo => ElementLocation.ColumnNr + 1;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Searches only the children, never this element; returns true when the list is non-empty,
        /// which also counts entries already present before the call.
        /// </summary>
        public bool FindChildElements(List<ScriptElement> elementList, Predicate<ScriptElement> predicate, bool exhaustiveSearch)
        {
            if (Token is not NonterminalToken nt)
                return false;
            foreach (var t in nt.Tokens)
                if (t.UserObject is ScriptElement se)
                    se.FindElements(elementList, predicate, exhaustiveSearch);
            return elementList.Count > 0;
        }

        /// <summary>
        /// Excluded children and their whole subtrees are not searched.
        /// </summary>
        public bool FindChildElements(List<ScriptElement> elementList, Predicate<ScriptElement> predicate, Predicate<ScriptElement> exclude, bool exhaustiveSearch)
        {
            if (Token is not NonterminalToken nt)
                return false;
            int level = 0;
            foreach (var t in nt.Tokens)
                if (t.UserObject is ScriptElement se && !exclude(se))
                    se.FindElements(elementList, predicate, exclude, exhaustiveSearch, ref level);
            return elementList.Count > 0;
        }

        /// <summary>
        /// Pre-order search: a parent is added before its matching descendants.
        /// </summary>
        public bool FindElements(List<ScriptElement> elementList, Predicate<ScriptElement> predicate, bool exhaustiveSearch)
        {
            int level = 0;
            return FindElements(elementList, predicate, null, exhaustiveSearch, ref level);
        }

        /// <summary>
        /// With reverseAggregation, a parent is added after its descendants (post-order).
        /// </summary>
        public bool FindElements(List<ScriptElement> elementList, Predicate<ScriptElement> predicate, bool exhaustiveSearch, bool reverseAggregation)
        {
            int level = 0;
            return FindElements(elementList, predicate, null, exhaustiveSearch, reverseAggregation, ref level);
        }

        public bool FindElements(List<ScriptElement> elementList, Predicate<ScriptElement> predicate, Predicate<ScriptElement>? exclude, bool exhaustiveSearch,
            bool reverseAggregation, ref int level)
        {
            bool foundMatch = false;
            // An excluded element stops the search of its entire subtree, including itself.
            if (exclude != null && exclude(this))
                return false;
            // Level tracks current depth and is restored before returning; it is not otherwise
            // used here.
            level++;
            if (!reverseAggregation && predicate(this))
            {
                elementList.Add(this);
                foundMatch = true;
            }
            // Without exhaustiveSearch the descent stops at the first match, so nested matches
            // under a matched element are not collected.
            if (Token is NonterminalToken nt && (exhaustiveSearch || !foundMatch))
                foreach (var t in nt.Tokens)
                    if (t.UserObject is ScriptElement se)
                    {
                        if (se.FindElements(elementList, predicate, exclude, exhaustiveSearch, reverseAggregation, ref level))
                            foundMatch = true;
                        // Non-exhaustive mode stops scanning further siblings once any match is
                        // found below.
                        if (foundMatch && !exhaustiveSearch)
                            break;
                    }
            // In reverse mode this element is tested last, so it is always checked even when a
            // child matched in non-exhaustive mode.
            if (reverseAggregation && predicate(this))
            {
                elementList.Add(this);
                foundMatch = true;
            }
            level--;
            return foundMatch;
        }
        
        public bool FindElements(List<ScriptElement> elementList, Predicate<ScriptElement> predicate, Predicate<ScriptElement>? exclude, bool exhaustiveSearch, ref int level)
        {
            return FindElements(elementList, predicate, exclude, exhaustiveSearch, false, ref level);
        }

        //
        // Evaluate element of parse tree and ALL sub-elements recursively. Most terminal tokens are ignored.
        // input = the expression string that is being evaluated
        // return value = value of the last evaluated sub-element, or the input if none was evaluated
        //
        public virtual object? Evaluate(IContext context, object? input)
        {
            object? value = input;
            switch (_token)
            {
                case NonterminalToken:
                    foreach (Token t in ((NonterminalToken)_token).Tokens)
                    {
                        if (t.UserObject is not ScriptElement scriptElement || scriptElement.SkipEvaluation)
                            continue;
                        value = scriptElement.Evaluate(context, input);
                        input = value;
                    }
                    break;
            }
            return value;
        }

        //
        // Assign element (= take it as it, do not evaluate variable) of parse tree and ALL sub-elements recursively.
        // Most terminal tokens are ignored.
        //
        public virtual void Assign(IContext context, object? input)
        {
            switch (_token)
            {
                case NonterminalToken:
                    foreach (Token t in ((NonterminalToken)_token).Tokens)
                    {
                        if (t.UserObject is not ScriptElement scriptElement || scriptElement.SkipEvaluation)
                            continue;
                        scriptElement.Assign(context, input);
                    }
                    break;
            }
        }

        // return literal value of this element
        public string ComputeLiteralValue(IContext? context)
        {
            // The literal is computed once and cached; EditObject clears the cache, but other tree
            // changes do not.
            if (!_literalCached)
            {
                var input = new StringBuilder();
                // A null context may be passed through to overrides of EvaluateLiteral.
                this.EvaluateLiteral(context!, ref input);
                _literal = input.ToString();
                _literalCached = true;
            }
            return _literal!;
        }

        public virtual void CollectVariables(IList<string> variableList)
        {
            switch (_token)
            {
                case NonterminalToken:
                    foreach (Token t in ((NonterminalToken)_token).Tokens)
                    {
                        if (t.UserObject is ScriptElement scriptElement)
                            scriptElement.CollectVariables(variableList);
                    }
                    break;
            }

        }
        

        /// <summary>
        /// Types are threaded left to right: each child's computed type becomes the input type of
        /// the next child.
        /// </summary>
        public virtual Type ComputeType(IScope scope, Type inputType)
        {
            Type type = inputType;
            switch (_token)
            {
                case NonterminalToken:
                    foreach (Token t in ((NonterminalToken)_token).Tokens)
                    {
                        if (t.UserObject is not ScriptElement scriptElement)
                            continue;
                        type = scriptElement.ComputeType(scope, type);
                    }
                    break;
            }
            return type;
        }

        #endregion Methods

        #region Expression

        /// <summary>
        /// Evaluated with a null context, so overrides of EvaluateLiteral must handle a null
        /// context.
        /// </summary>
        public string Expression => ComputeLiteralValue(null);

        /// <summary>
        /// Rebuilds script text from terminal token texts in tree order; children marked
        /// SkipEvaluation are left out.
        /// </summary>
        public virtual void ToScript(ScriptBuilder scriptBuilder)
        {
            if (_token is TerminalToken)
            {
                TerminalToken tok = ((TerminalToken)_token);
                scriptBuilder.Append(tok.Text);
            }
            else
            {
                ScriptElement? scriptElement = null;
                foreach (Token t in ((NonterminalToken)_token).Tokens)
                {
                    scriptElement = t.UserObject as ScriptElement;
                    if (scriptElement != null)
                    {
                        if (!scriptElement.SkipEvaluation)
                            scriptElement.ToScript(scriptBuilder);
                    }
                }
            }

        }

        public virtual void EvaluateLiteral(IContext context, ref StringBuilder input)
        {
            if (_token is TerminalToken)
            {
                TerminalToken tok = ((TerminalToken)_token);
                input.Append(tok.Text);
            }
            else
            {
                ScriptElement? scriptElement = null;
                foreach (Token t in ((NonterminalToken)_token).Tokens)
                {
                    scriptElement = t.UserObject as ScriptElement;
                    if (scriptElement != null)
                    {
                        if (!scriptElement.SkipEvaluation)
                            scriptElement.EvaluateLiteral(context, ref input);
                    }
                }
            }
        }

        #endregion Expression

        #region Methods2

        /// <summary>
        /// Only int, double, long, short and decimal can be negated; any other type is logged and
        /// throws. Negating int.MinValue wraps in unchecked code.
        /// </summary>
        protected static object NegateNumericValue(object val)
        {
            object result;
            if (val is int)
                result = -(int)val;
            else if (val is double)
                result = -(double)val;
            else if (val is long)
                result = -(long)val;
            else if (val is short)
                result = -(short)val;
            else if (val is decimal)
                result = -(decimal)val;
            else
            {
                // A null val throws NullReferenceException here, before the message is logged.
                string msg = string.Format("Unable to negate non-numeric type {0}", val.GetType().Name);
                LogUtility.Error(msg);
                throw new InvalidOperationException(msg);
            }
            return result;
        }

        protected static bool _IsNumeric(object val)
        {
            return val is int or double or long or short or decimal;
        }

        protected static bool _IsIntegral(object val)
        {
            return val is int or long or short;
        }

        protected static bool _IsNegative(object val)
        {
            if (!_IsNumeric(val))
                return false;
            if (val is int)
                return (int)val < 0;
            if (val is double)
                return (double)val < 0.0;
            if (val is long)
                return (long)val < 0;
            if (val is short)
                return (short)val < 0;
            if (val is decimal)
                return (decimal)val < decimal.Zero;
            return false;
        }

        protected static bool _IsNumericType(Type val)
        {
            return _IsSimpleNumericType(val)
                || val.Equals(typeof(decimal));
        }
        /// <summary>
        /// A by-ref type such as int&amp; is unwrapped to its element type first. Float counts as
        /// simple numeric here, but not in _IsNumeric.
        /// </summary>
        protected static bool _IsSimpleNumericType(Type val)
        {
            if (val.IsByRef && val.HasElementType && !val.IsArray)
                val = val.GetElementType() ?? throw new NullReferenceException("GetElementType");
            return val.Equals(typeof(int)) ||
                val.Equals(typeof(double))
                || val.Equals(typeof(long))
                || val.Equals(typeof(short))
                || val.Equals(typeof(float));
        }
        protected static bool _IsIntegralType(Type val)
        {
            return val.Equals(typeof(int))
                || val.Equals(typeof(long))
                || val.Equals(typeof(short));
        }

        #endregion Methods2
        #region IObjectEdit Members

        /// <summary>
        /// Edit all fields in a script element tree
        /// </summary>
        /// <param name="editAction">Edit action to apply to every element in the script element tree</param>
        /// <param name="value">Value to supply to the delegate call</param>
        /// <remarks>
        /// It is up to the caller to decide whether editing should stop after a certain number of iterations or
        /// after a number of changes have been made to the tree
        /// </remarks>
        public void EditObject( Edit<ScriptElement> editAction, object value )
        {
            // The action runs on the parent before its children, so edits to a parent are already
            // visible while its children are visited.
            editAction(this, value);
            if (_token is NonterminalToken)
            {
                foreach (Token o in ((NonterminalToken)_token).Tokens)
                {
                    if (o.UserObject is IObjectEdit<ScriptElement>)
                    {
                        (o.UserObject as IObjectEdit<ScriptElement>)!.EditObject(editAction, value);
                    }
                }
            }
            // Cleared after the children are edited, so the next Expression call rebuilds the
            // text.
            _literalCached = false;
        }
        #endregion IObjectEdit Members

        #region IObjectInspect Members

        /// <summary>
        /// Inspect all fields in a script element tree
        /// </summary>
        /// <param name="inspectionAction">Inspection action to apply to every element in the script element tree</param>
        /// <returns></returns>
        /// <remarks>
        /// It is up to the caller to decide whether editing should stop after a certain number of iterations or
        /// after a number of changes have been made to the tree
        /// </remarks>
        public bool InspectObject( Inspect<ScriptElement> inspectionAction )
        {
            var result = true;
            // Pre-order inspection; a false result stops the whole traversal and is returned to
            // the caller.
            result = inspectionAction(this);
            if (!result)
                return false;
            if (_token is NonterminalToken)
            {
                foreach (var o in ((NonterminalToken)_token).Tokens)
                {
                    if (o.UserObject is IObjectInspect<ScriptElement>)
                    {
                        result = (o.UserObject as IObjectInspect<ScriptElement>)!.InspectObject(inspectionAction);
                        if (!result)
                            break;
                    }
                }
            }
            return result;
        }
        #endregion IObjectInspect Members
    }
}
