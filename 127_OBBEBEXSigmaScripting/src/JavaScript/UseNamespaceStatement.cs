/*
 * Collects the namespace names found under the third child token at parse time and, on each
 * evaluation, adds them to the scope's using-namespace list.
 */
using System.Collections.Generic;
using System.Linq;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class UseNamespaceStatement: JavaScriptElement
    {
        private IScope _scope;
        private List<string> _namespaces;

        public UseNamespaceStatement(Token token, IScope scope) : base(token)
        {
            _scope = scope;
            List<ScriptElement> nameSpaceList = new List<ScriptElement>();
            var nToken = token as NonterminalToken;

            (nToken.Tokens[2].UserObject as JavaScriptElement).FindElements(nameSpaceList,
                    e => e is NamespaceListElement,
                    true);
            _namespaces = nameSpaceList.Select(e => (e as NamespaceListElement).Namespace).ToList();
        }
        public override object Evaluate(IContext context, object input)
        {
            // Names already in the list are skipped, so running the statement again or naming a
            // namespace twice adds no duplicates. Returns null because the statement produces no
            // value.
            foreach (string ns in _namespaces)
            {
                if (!_scope.UsingNamespaces.Contains(ns))
                    _scope.UsingNamespaces.Add(ns);
            }
            return null;
        }
    }
}
