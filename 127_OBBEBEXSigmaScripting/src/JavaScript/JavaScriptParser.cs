using System;
using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// The grammar of the script dialect with the rule ids of SyntaxTreeConstants, in place of the
    /// compiled GOLD grammar table. Where a rule's written right side and the element classes that
    /// read it disagree, the right side here is the one the element classes read (child positions).
    /// Rules no element class evaluates are left out; 253-255 are the statement and literal rules
    /// the listing refers to but does not write out.
    /// </summary>
    public static class JavaScriptParser
    {
        /// <summary>
        /// Only the two Block rules have named ids. A reduction's rule id is compared against them
        /// to tell an empty block from one holding statements.
        /// </summary>
        public enum Rules
        {
            /// <summary>
            /// Matches "150 &lt;Block&gt; ::= '{' '}'" in GrammarText. The block has no
            /// StatementList child.
            /// </summary>
            Block_LBRACE_RBRACE = 150,
            /// <summary>
            /// Matches "151 &lt;Block&gt; ::= '{' &lt;StatementList&gt; '}'". The StatementList is
            /// child 1, between the two brace tokens at 0 and 2.
            /// </summary>
            Block_LBRACE_RBRACE2 = 151,
        }

        /// <summary>
        /// Each line is a rule id followed by the rule. The id identifies the rule, not the line's
        /// place, so 247 comes before 248 and 147 before 146. Ids have gaps wherever a rule is left
        /// out. A right side with nothing after "::=" (247, 238, 245) lets the nonterminal match
        /// empty input. Element classes read children by position, so reordering or inserting
        /// symbols shifts them. For example, in 223 the FormalParameterList is child 3 (after
        /// FunctionPrefix, Identifier and '('), while in 224 the FunctionBody is child 5. A new
        /// single-nonterminal rule whose node an element class reads also needs its id in
        /// KeptRules.
        /// </summary>
        public const string GrammarText = @"
248 <Program> ::= <SourceElements>
247 <Program> ::=
249 <SourceElements> ::= <SourceElement>
250 <SourceElements> ::= <SourceElements> <SourceElement>
251 <SourceElement> ::= <Statement>
252 <SourceElement> ::= <FunctionDeclaration>
0 <Literal> ::= <NumericLiteral>
3 <Literal> ::= StringLiteral
254 <Literal> ::= <NullLiteral>
255 <Literal> ::= <BooleanLiteral>
4 <MemberAttribute> ::= public
5 <MemberAttribute> ::= private
8 <NullLiteral> ::= null
9 <BooleanLiteral> ::= true
10 <BooleanLiteral> ::= false
11 <NumericLiteral> ::= DecimalLiteral
12 <NumericLiteral> ::= HexIntegerLiteral
13 <PrimaryExpression> ::= this
14 <PrimaryExpression> ::= Identifier
15 <PrimaryExpression> ::= <Literal>
16 <PrimaryExpression> ::= <ArrayLiteral>
17 <PrimaryExpression> ::= <ObjectLiteral>
18 <PrimaryExpression> ::= '(' <Expression> ')'
19 <ArrayLiteral> ::= '[' ']'
20 <ArrayLiteral> ::= '[' <ArgumentList> ']'
25 <ObjectLiteral> ::= '{' <PropertyNameAndValueList> '}'
26 <PropertyNameAndValueList> ::= <PropertyName> ':' <AssignmentExpression>
27 <PropertyNameAndValueList> ::= <PropertyNameAndValueList> ',' <PropertyName> ':' <AssignmentExpression>
28 <PropertyName> ::= Identifier
29 <PropertyName> ::= StringLiteral
30 <PropertyName> ::= <NumericLiteral>
31 <MemberExpression> ::= <PrimaryExpression>
32 <MemberExpression> ::= <FunctionExpression>
33 <MemberExpression> ::= <MemberExpression> '[' <ArgumentList> ']'
34 <MemberExpression> ::= <MemberExpression> '.' Identifier
35 <MemberExpression> ::= new <MemberExpression> <Arguments>
36 <NewExpression> ::= <MemberExpression>
37 <NewExpression> ::= new <NewExpression>
38 <CallExpression> ::= <MemberExpression> <Arguments>
39 <CallExpression> ::= <CallExpression> <Arguments>
41 <CallExpression> ::= <CallExpression> '.' Identifier
42 <Arguments> ::= '(' ')'
43 <Arguments> ::= '(' <ArgumentList> ')'
44 <ArgumentList> ::= <AssignmentExpression>
45 <ArgumentList> ::= <ArgumentList> ',' <AssignmentExpression>
46 <LeftHandSideExpression> ::= <NewExpression>
47 <LeftHandSideExpression> ::= <CallExpression>
50 <SignedLeftHandSideExpression> ::= <LeftHandSideExpression>
51 <SignedLeftHandSideExpression> ::= '+' <LeftHandSideExpression>
52 <SignedLeftHandSideExpression> ::= '-' <LeftHandSideExpression>
53 <PostfixExpression> ::= <SignedLeftHandSideExpression>
54 <PostfixExpression> ::= <SignedLeftHandSideExpression> '++'
55 <PostfixExpression> ::= <SignedLeftHandSideExpression> '--'
67 <UnaryExpression> ::= <PostfixExpression>
70 <UnaryExpression> ::= '++' <UnaryExpression>
71 <UnaryExpression> ::= '--' <UnaryExpression>
73 <UnaryExpression> ::= '!' <UnaryExpression>
75 <MultiplicativeExpression> ::= <UnaryExpression>
76 <MultiplicativeExpression> ::= <MultiplicativeExpression> '*' <UnaryExpression>
77 <MultiplicativeExpression> ::= <MultiplicativeExpression> '/' <UnaryExpression>
78 <MultiplicativeExpression> ::= <MultiplicativeExpression> '%' <UnaryExpression>
80 <AdditiveExpression> ::= <AdditiveExpression> '+' <MultiplicativeExpression>
82 <AdditiveExpression> ::= <AdditiveExpression> '-' <MultiplicativeExpression>
85 <AdditiveExpression> ::= <MultiplicativeExpression>
90 <ShiftExpression> ::= <AdditiveExpression>
91 <RelationalExpression> ::= <ShiftExpression>
92 <RelationalExpression> ::= <RelationalExpression> '<' <ShiftExpression>
93 <RelationalExpression> ::= <RelationalExpression> '>' <ShiftExpression>
94 <RelationalExpression> ::= <RelationalExpression> '<=' <ShiftExpression>
95 <RelationalExpression> ::= <RelationalExpression> '>=' <ShiftExpression>
98 <EqualityExpression> ::= <RelationalExpression>
99 <EqualityExpression> ::= <EqualityExpression> '==' <RelationalExpression>
100 <EqualityExpression> ::= <EqualityExpression> '!=' <RelationalExpression>
101 <EqualityExpression> ::= <EqualityExpression> '===' <RelationalExpression>
102 <EqualityExpression> ::= <EqualityExpression> '!==' <RelationalExpression>
103 <BitwiseAndExpression> ::= <EqualityExpression>
105 <BitwiseXorExpression> ::= <BitwiseAndExpression>
107 <BitwiseOrExpression> ::= <BitwiseXorExpression>
109 <LogicalAndExpression> ::= <BitwiseOrExpression>
110 <LogicalAndExpression> ::= <LogicalAndExpression> '&&' <BitwiseOrExpression>
111 <LogicalOrExpression> ::= <LogicalAndExpression>
112 <LogicalOrExpression> ::= <LogicalOrExpression> '||' <LogicalAndExpression>
113 <ConditionalExpression> ::= <LogicalOrExpression>
115 <ConditionalExpression> ::= quote '(' <AssignmentExpression> ')'
116 <AssignmentExpression> ::= <ConditionalExpression>
117 <AssignmentExpression> ::= <LeftHandSideExpression> <AssignmentOperator> <AssignmentExpression>
118 <AssignmentOperator> ::= '='
119 <AssignmentOperator> ::= '*='
120 <AssignmentOperator> ::= '/='
122 <AssignmentOperator> ::= '+='
123 <AssignmentOperator> ::= '-='
130 <Expression> ::= <AssignmentExpression>
131 <Expression> ::= <Expression> ',' <AssignmentExpression>
132 <Statement> ::= <Block>
133 <Statement> ::= <VariableStatement>
134 <Statement> ::= <EmptyStatement>
135 <Statement> ::= <ExpressionStatement>
136 <Statement> ::= <IfStatement>
137 <Statement> ::= <IterationStatement>
140 <Statement> ::= <ReturnStatement>
147 <Statement> ::= <FunctionDeclaration>
146 <Statement> ::= <ClassDeclaration>
149 <Statement> ::= <UseNamespaceStatement>
253 <ExpressionStatement> ::= <Expression> ';'
150 <Block> ::= '{' '}'
151 <Block> ::= '{' <StatementList> '}'
152 <StatementList> ::= <Statement>
153 <StatementList> ::= <StatementList> <Statement>
154 <VarPrefix> ::= var
155 <VarPrefix> ::= <MemberAttribute> var
156 <VariableStatement> ::= <VarPrefix> <VariableDeclarationList> ';'
157 <VariableDeclarationList> ::= <VariableDeclaration>
158 <VariableDeclarationList> ::= <VariableDeclarationList> ',' <VariableDeclaration>
159 <VariableDeclaration> ::= <Variable>
160 <VariableDeclaration> ::= <Variable> <Initializer>
161 <Variable> ::= Identifier
162 <Variable> ::= Identifier ':' <Type>
166 <Type> ::= <SpecificType>
169 <Type> ::= <GenericType>
170 <SpecificType> ::= Identifier
171 <SpecificType> ::= <SpecificType> '.' Identifier
172 <GenericType> ::= <SpecificType> '<' <TypeList> '>'
179 <TypeList> ::= <Type>
180 <TypeList> ::= <TypeList> ',' <Type>
181 <Initializer> ::= '=' <AssignmentExpression>
182 <EmptyStatement> ::= ';'
183 <NamespaceList> ::= <SpecificType>
184 <NamespaceList> ::= <SpecificType> ',' <NamespaceList>
185 <UseNamespaceStatement> ::= use namespace <NamespaceList> ';'
186 <IfStatement> ::= if '(' <Expression> ')' <Statement>
187 <IfStatement> ::= if '(' <Expression> ')' <Statement> else <Statement>
188 <IterationStatement> ::= do <Statement> while '(' <Expression> ')' ';'
189 <IterationStatement> ::= while '(' <Expression> ')' <Statement>
190 <IterationStatement> ::= for '(' <Expression> ';' <Expression> ';' <Expression> ')' <Statement>
191 <IterationStatement> ::= for '(' var <VariableDeclarationList> ';' <Expression> ';' <Expression> ')' <Statement>
192 <IterationStatement> ::= for '(' <LeftHandSideExpression> in <Expression> ')' <Statement>
193 <IterationStatement> ::= for '(' var <Variable> in <Expression> ')' <Statement>
198 <ReturnStatement> ::= return ';'
199 <ReturnStatement> ::= return <Expression> ';'
221 <FunctionPrefix> ::= function
222 <FunctionPrefix> ::= <MemberAttribute> function
223 <FunctionDeclaration> ::= <FunctionPrefix> Identifier '(' <FormalParameterList> ')' '{' <FunctionBody> '}'
224 <FunctionDeclaration> ::= <FunctionPrefix> Identifier '(' ')' '{' <FunctionBody> '}'
225 <FunctionDeclaration> ::= <FunctionPrefix> Identifier '(' <FormalParameterList> ')' ':' <Type> '{' <FunctionBody> '}'
226 <FunctionDeclaration> ::= <FunctionPrefix> Identifier '(' ')' ':' <Type> '{' <FunctionBody> '}'
228 <FunctionExpression> ::= function '(' ')' '{' <FunctionBody> '}'
229 <FunctionExpression> ::= function '(' <FormalParameterList> ')' '{' <FunctionBody> '}'
232 <ClassPrefix> ::= class
233 <ClassPrefix> ::= <MemberAttribute> class
234 <ClassDeclaration> ::= <ClassPrefix> Identifier '{' <ClassInheritance> <SourceElements> '}'
235 <ClassInheritance> ::= extends <MemberExpression>
236 <ClassInheritance> ::= implements <TypeList>
237 <ClassInheritance> ::= extends <MemberExpression> implements <TypeList>
238 <ClassInheritance> ::=
239 <FormalParameterList> ::= <Variable>
240 <FormalParameterList> ::= <ParameterAttribute> <Variable>
241 <FormalParameterList> ::= <FormalParameterList> ',' <Variable>
242 <FormalParameterList> ::= <FormalParameterList> ',' <ParameterAttribute> <Variable>
243 <ParameterAttribute> ::= out
244 <ParameterAttribute> ::= ref
245 <FunctionBody> ::=
246 <FunctionBody> ::= <SourceElements>
";

        /// <summary>
        /// Single-nonterminal rules whose node the element classes read (so they are not trimmed).
        /// </summary>
        internal static readonly int[] KeptRules = { 31, 44, 130, 159, 183, 239 };

        /// <summary>
        /// The grammar is built once, on the first CreateParser call, and shared by every parser.
        /// Lazy's default thread-safe mode makes concurrent first calls build it only once. If
        /// building throws, the exception is cached and rethrown on every later access.
        /// </summary>
        private static readonly Lazy<Grammar> _grammar = new Lazy<Grammar>(() => new Grammar(GrammarText));

        /// <summary>
        /// Every call returns a new parser over the shared grammar.
        /// </summary>
        internal static LALRParser CreateParser()
        {
            var parser = new LALRParser(_grammar.Value);
            return parser;
        }
    }
}
