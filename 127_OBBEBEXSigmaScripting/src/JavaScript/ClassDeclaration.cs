using System;
using System.Collections.Generic;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// A class declaration (rules 232-238): builds a Class from the function declarations
    /// (methods) and variable declarations (properties) of its body, with the base named after
    /// extends, and binds it under its name so "new Name()" makes instances.
    /// </summary>
    public class ClassDeclaration : JavaScriptElement
    {
        private readonly IScope _scope;

        public ClassDeclaration(Token token, IScope scope) : base(token)
        {
            _scope = scope;
            var nt = (NonterminalToken)token;
            // Tokens[1] holds the class name. Tokens[0] is the prefix, and only rule 233 carries a
            // modifier. Only "public" marks the class public.
            Name = ((TerminalToken)nt.Tokens[1]).Text;
            var prefix = (NonterminalToken)nt.Tokens[0];
            IsPublic = prefix.Rule.Id == 233 && ((TerminalToken)((NonterminalToken)prefix.Tokens[0]).Tokens[0]).Text == "public";
        }

        public string Name { get; private set; }

        public bool IsPublic { get; private set; }

        public override object Evaluate(IContext context, object input)
        {
            var nt = (NonterminalToken)Token;
            // Tokens[3] is the inheritance part, and Tokens[4] is the body.
            var inheritance = (NonterminalToken)nt.Tokens[3];
            Class cls = new Class(Name);
            // "extends" names a script class or a .NET type.
            if (inheritance.Rule.Id == 235 || inheritance.Rule.Id == 237)
            {
                object baseType = ((JavaScriptElement)inheritance.Tokens[1].UserObject).Evaluate(context, null);
                if (baseType is DynamicType dt && dt.Type is Class baseClass)
                    cls = new Class(Name, baseClass);
                else if (baseType is CLRType ct)
                    cls = new Class(Name, ct.Type);
                else
                    throw new ScriptException(string.Format("Class {0} cannot extend {1}. Line {2}", Name, baseType, LineNo), LineNo, ColumnNo);
            }
            cls.IsPublic = IsPublic;
            cls.OuterScope = _scope;

            var members = new List<JavaScriptElement>();
            CollectMembers(nt.Tokens[4], members);
            foreach (var member in members)
            {
                // Each member runs in a fresh context, so its declaration does not land in the
                // caller's context. A property's initial value read back from that context becomes
                // the class's default.
                var memberContext = new JavaScriptExecutionContext();
                if (member is FunctionDeclaration fd)
                {
                    fd.Evaluate(memberContext, null);
                    cls.AddMember(new Method(fd.Name, fd.Function) { IsPublic = fd.IsPublic, UsingNamespaces = _scope.UsingNamespaces });
                }
                else if (member is VariableDeclarationElement vd)
                {
                    vd.Evaluate(memberContext, null);
                    cls.AddMember(new Property(_scope, vd.VariableType, vd.VariableName) { IsPublic = vd.IsPublic });
                    cls.SetProperty(vd.VariableName, memberContext.GetValue(vd.VariableName));
                }
            }
            // The name is bound only when the declaration is evaluated. Code that runs earlier
            // cannot create instances.
            context.BindVariable(Name, new DynamicType(cls));
            return null;
        }

        private static void CollectMembers(Token token, List<JavaScriptElement> members)
        {
            // Recursion stops at a declaration, so declarations inside a method body are not
            // collected. It also stops at a nested class, so that class's members stay with it.
            if (token.UserObject is FunctionDeclaration || token.UserObject is VariableDeclarationElement)
            {
                members.Add((JavaScriptElement)token.UserObject);
                return;
            }
            if (token.UserObject is ClassDeclaration || !(token is NonterminalToken nt))
                return;
            foreach (var t in nt.Tokens)
                CollectMembers(t, members);
        }
    }
}
