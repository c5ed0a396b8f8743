/*
 * Numbers the symbols and productions of a GOLD grammar for a JavaScript-like script language, so
 * that code holding a symbol or rule index as an int can refer to it by name. SymbolConstants has
 * one member for each grammar symbol, valued 0 to 186. RuleConstants has one member for each
 * production, valued 0 to 252. Both run densely from zero in table order, and the comment after
 * each member records the token text or production it stands for. Neither enum has behaviour. Each
 * number is a position in the grammar's symbol or rule table, so the enums stay correct only while
 * they and those tables come from the same grammar.
 */
namespace OBBEBEX.Sigma.Scripting.JavaScript {
    using System;
    using OBBEBEX.Sigma.Scripting.Core;


    /// <summary>
    /// The list of the possible symbols in the GOLD parsed program
    /// </summary>
    internal enum SymbolConstants : int {
        /// <summary>
        /// The underlying type is int, so a symbol index can be cast straight to a member and back.
        /// There are 187 members with no gaps or repeats. C# lets any int be cast to the enum
        /// without error, so a value outside 0 to 186 becomes an unnamed enum value. Members 0 to 5
        /// are not text symbols of the language. They stand for end of input, a tokenizer error,
        /// whitespace and the comment markers; for empty source the first symbol seen is EOF.
        /// </summary>
        SYMBOL_EOF                                                    =    0, //  (EOF)
        SYMBOL_ERROR                                                  =    1, //  (Error)
        /// <summary>
        /// Whitespace and the three comment symbols appear on no right-hand side in RuleConstants.
        /// They can pass through a token stream but never become part of a reduction.
        /// </summary>
        SYMBOL_WHITESPACE                                             =    2, //  (Whitespace)
        SYMBOL_COMMENTEND                                             =    3, //  (Comment End)
        SYMBOL_COMMENTLINE                                            =    4, //  (Comment Line)
        SYMBOL_COMMENTSTART                                           =    5, //  (Comment Start)
        /// <summary>
        /// Values 6 to 54 are the punctuation and operator terminals, in the order listed here.
        /// Each compound operator is a terminal of its own. For example, '!==' is the single symbol
        /// 10, not '!' (8) followed by '==' (47), and '&gt;&gt;&gt;=' is 54 rather than a run of
        /// shorter symbols.
        /// </summary>
        SYMBOL_MINUS                                                  =    6, //  '-'
        SYMBOL_MINUSMINUS                                             =    7, //  '--'
        SYMBOL_EXCLAM                                                 =    8, //  '!'
        SYMBOL_EXCLAMEQ                                               =    9, //  '!='
        SYMBOL_EXCLAMEQEQ                                             =   10, //  '!=='
        SYMBOL_PERCENT                                                =   11, //  '%'
        SYMBOL_PERCENTEQ                                              =   12, //  '%='
        SYMBOL_AMP                                                    =   13, //  '&'
        SYMBOL_AMPAMP                                                 =   14, //  '&&'
        SYMBOL_AMPEQ                                                  =   15, //  '&='
        /// <summary>
        /// The parenthesis pair closes grouping, call arguments, if, while, for, with and switch
        /// headers, catch clauses, function parameter lists, SpecificMethod and the quote form in
        /// rule 115. Because of that, knowing only the symbol does not tell which construct a '('
        /// opens.
        /// </summary>
        SYMBOL_LPARAN                                                 =   16, //  '('
        SYMBOL_RPARAN                                                 =   17, //  ')'
        SYMBOL_TIMES                                                  =   18, //  '*'
        SYMBOL_TIMESEQ                                                =   19, //  '*='
        SYMBOL_COMMA                                                  =   20, //  ','
        SYMBOL_DOT                                                    =   21, //  '.'
        SYMBOL_DIV                                                    =   22, //  '/'
        SYMBOL_DIVEQ                                                  =   23, //  '/='
        SYMBOL_COLON                                                  =   24, //  ':'
        /// <summary>
        /// The semicolon ends variable, typedef, use namespace, continue, break, return, throw,
        /// with and do-while statements, and alone it forms the empty statement (rule 182). It also
        /// separates the three parts of the two counting for loops (rules 190 and 191).
        /// </summary>
        SYMBOL_SEMI                                                   =   25, //  ';'
        SYMBOL_QUESTION                                               =   26, //  '?'
        SYMBOL_LBRACKET                                               =   27, //  '['
        SYMBOL_RBRACKET                                               =   28, //  ']'
        /// <summary>
        /// A single '^' and a doubled '^^' have different roles. '^' is a prefix operator in rule
        /// 74 and part of the unit forms in rules 60 and 62. '^^' is the binary operator of
        /// BitwiseXorExpression in rule 106, so code that matches on '^' finds no exclusive-or
        /// node.
        /// </summary>
        SYMBOL_CARET                                                  =   29, //  '^'
        SYMBOL_CARETCARET                                             =   30, //  '^^'
        SYMBOL_CARETEQ                                                =   31, //  '^='
        /// <summary>
        /// Braces open and close blocks, object literals, case blocks, class bodies and function
        /// bodies. The parser must use the enclosing rule, not the brace symbol, to tell these
        /// constructs apart.
        /// </summary>
        SYMBOL_LBRACE                                                 =   32, //  '{'
        SYMBOL_PIPE                                                   =   33, //  '|'
        SYMBOL_PIPEPIPE                                               =   34, //  '||'
        SYMBOL_PIPEEQ                                                 =   35, //  '|='
        SYMBOL_RBRACE                                                 =   36, //  '}'
        SYMBOL_TILDE                                                  =   37, //  '~'
        SYMBOL_PLUS                                                   =   38, //  '+'
        SYMBOL_PLUSPLUS                                               =   39, //  '++'
        SYMBOL_PLUSEQ                                                 =   40, //  '+='
        SYMBOL_LT                                                     =   41, //  '<'
        SYMBOL_LTLT                                                   =   42, //  '<<'
        SYMBOL_LTLTEQ                                                 =   43, //  '<<='
        SYMBOL_LTEQ                                                   =   44, //  '<='
        /// <summary>
        /// The plain '=' reaches the grammar by more than one path. It is AssignmentOperator in
        /// rule 118, the Initializer of rule 181, and it is written directly inside
        /// LeftHandSideExpression in rules 48 and 49.
        /// </summary>
        SYMBOL_EQ                                                     =   45, //  '='
        /// <summary>
        /// '-=' has value 46, which is not next to '-' (6) or '--' (7). Code should compare against
        /// named members and must not assume that related operators have neighbouring values.
        /// </summary>
        SYMBOL_MINUSEQ                                                =   46, //  '-='
        SYMBOL_EQEQ                                                   =   47, //  '=='
        SYMBOL_EQEQEQ                                                 =   48, //  '==='
        SYMBOL_GT                                                     =   49, //  '>'
        SYMBOL_GTEQ                                                   =   50, //  '>='
        SYMBOL_GTGT                                                   =   51, //  '>>'
        SYMBOL_GTGTEQ                                                 =   52, //  '>>='
        SYMBOL_GTGTGT                                                 =   53, //  '>>>'
        SYMBOL_GTGTGTEQ                                               =   54, //  '>>>='
        /// <summary>
        /// Values 55 to 97 list the keywords in alphabetical order, ignoring case. The four
        /// terminals whose text varies, DecimalLiteral, HexIntegerLiteral, Identifier and
        /// StringLiteral, are mixed in among them. Those four carry their matched text, while a
        /// keyword's text is always the same.
        /// </summary>
        SYMBOL_BREAK                                                  =   55, //  break
        SYMBOL_CASE                                                   =   56, //  case
        SYMBOL_CATCH                                                  =   57, //  catch
        SYMBOL_CLASS                                                  =   58, //  class
        SYMBOL_CONTINUE                                               =   59, //  continue
        /// <summary>
        /// DecimalLiteral is used by rule 11 for ordinary numbers, by rules 56 to 58 for signed
        /// exponents, and by the unit rules 59, 60 and 63. A number token can therefore reduce
        /// through either the numeric literal path or the unit path.
        /// </summary>
        SYMBOL_DECIMALLITERAL                                         =   60, //  DecimalLiteral
        SYMBOL_DEFAULT                                                =   61, //  default
        SYMBOL_DELETE                                                 =   62, //  delete
        SYMBOL_DO                                                     =   63, //  do
        SYMBOL_ELSE                                                   =   64, //  else
        SYMBOL_EXTENDS                                                =   65, //  extends
        SYMBOL_FALSE                                                  =   66, //  false
        SYMBOL_FINALLY                                                =   67, //  finally
        SYMBOL_FOR                                                    =   68, //  for
        SYMBOL_FUNCTION                                               =   69, //  function
        /// <summary>
        /// The keyword has is used only in rule 97, where it joins two operands at the same level
        /// as instanceof and the ordered comparisons.
        /// </summary>
        SYMBOL_HAS                                                    =   70, //  has
        SYMBOL_HEXINTEGERLITERAL                                      =   71, //  HexIntegerLiteral
        SYMBOL_IDENTIFIER                                             =   72, //  Identifier
        SYMBOL_IF                                                     =   73, //  if
        SYMBOL_IMPLEMENTS                                             =   74, //  implements
        SYMBOL_IN                                                     =   75, //  in
        SYMBOL_INSTANCEOF                                             =   76, //  instanceof
        /// <summary>
        /// The namespace keyword is used only in rule 185, right after use and before a
        /// comma-separated identifier list.
        /// </summary>
        SYMBOL_NAMESPACE                                              =   77, //  namespace
        SYMBOL_NEW                                                    =   78, //  new
        SYMBOL_NULL                                                   =   79, //  null
        /// <summary>
        /// The keywords out and ref make up ParameterAttribute in rules 243 and 244. The keywords
        /// private and public make up MemberAttribute and ClassAttributes in rules 4 to 7.
        /// </summary>
        SYMBOL_OUT                                                    =   80, //  out
        SYMBOL_PRIVATE                                                =   81, //  private
        SYMBOL_PUBLIC                                                 =   82, //  public
        /// <summary>
        /// The keyword quote is used only in rule 115, where quote '(' AssignmentExpression ')'
        /// reduces directly to a ConditionalExpression.
        /// </summary>
        SYMBOL_QUOTE                                                  =   83, //  quote
        SYMBOL_REF                                                    =   84, //  ref
        SYMBOL_RETURN                                                 =   85, //  return
        SYMBOL_STRINGLITERAL                                          =   86, //  StringLiteral
        SYMBOL_SWITCH                                                 =   87, //  switch
        SYMBOL_THIS                                                   =   88, //  this
        SYMBOL_THROW                                                  =   89, //  throw
        SYMBOL_TRUE                                                   =   90, //  true
        SYMBOL_TRY                                                    =   91, //  try
        /// <summary>
        /// The keyword typedef is used only in rule 163. It is followed by an identifier, a Type
        /// and a semicolon.
        /// </summary>
        SYMBOL_TYPEDEF                                                =   92, //  typedef
        SYMBOL_TYPEOF                                                 =   93, //  typeof
        SYMBOL_USE                                                    =   94, //  use
        SYMBOL_VAR                                                    =   95, //  var
        SYMBOL_WHILE                                                  =   96, //  while
        SYMBOL_WITH                                                   =   97, //  with
        /// <summary>
        /// Values 98 to 186 are the nonterminals, in alphabetical order of their grammar names,
        /// which are the names in angle brackets. A member's place follows that grammar name, not
        /// the C# member name.
        /// </summary>
        SYMBOL_ADDITIVEEXPRESSION                                     =   98, //  <AdditiveExpression>
        SYMBOL_ARGUMENTLIST                                           =   99, //  <ArgumentList>
        SYMBOL_ARGUMENTS                                              =  100, //  <Arguments>
        SYMBOL_ARRAYLITERAL                                           =  101, //  <ArrayLiteral>
        SYMBOL_ARRAYSPEC                                              =  102, //  <ArraySpec>
        SYMBOL_ASSIGNMENTEXPRESSION                                   =  103, //  <AssignmentExpression>
        SYMBOL_ASSIGNMENTOPERATOR                                     =  104, //  <AssignmentOperator>
        SYMBOL_BITWISEANDEXPRESSION                                   =  105, //  <BitwiseAndExpression>
        SYMBOL_BITWISEOREXPRESSION                                    =  106, //  <BitwiseOrExpression>
        SYMBOL_BITWISEXOREXPRESSION                                   =  107, //  <BitwiseXorExpression>
        SYMBOL_BLOCK                                                  =  108, //  <Block>
        SYMBOL_BOOLEANLITERAL                                         =  109, //  <BooleanLiteral>
        SYMBOL_BREAKSTATEMENT                                         =  110, //  <BreakStatement>
        SYMBOL_CALLEXPRESSION                                         =  111, //  <CallExpression>
        SYMBOL_CASEBLOCK                                              =  112, //  <CaseBlock>
        SYMBOL_CASECLAUSE                                             =  113, //  <CaseClause>
        SYMBOL_CASECLAUSES                                            =  114, //  <CaseClauses>
        /// <summary>
        /// CATCH2 has a suffix because SYMBOL_CATCH (57) already names the keyword. CATCH2 is the
        /// nonterminal &lt;Catch&gt; from rule 219. FINALLY2 at 128 is the nonterminal counterpart
        /// of the keyword SYMBOL_FINALLY (67) in the same way.
        /// </summary>
        SYMBOL_CATCH2                                                 =  115, //  <Catch>
        SYMBOL_CLASSATTRIBUTES                                        =  116, //  <ClassAttributes>
        SYMBOL_CLASSDECLARATION                                       =  117, //  <ClassDeclaration>
        SYMBOL_CLASSINHERITANCE                                       =  118, //  <ClassInheritance>
        /// <summary>
        /// This member sorts as ClassPrefix, after ClassInheritance, although its C# name says
        /// DECLARATIONPREFIX. Likewise, SYMBOL_VARIABLEDECLARATIONPREFIX at 185 sorts as VarPrefix,
        /// after VariableStatement.
        /// </summary>
        SYMBOL_CLASSDECLARATIONPREFIX                                 =  119, //  <ClassPrefix>
        SYMBOL_CONDITIONALEXPRESSION                                  =  120, //  <ConditionalExpression>
        SYMBOL_CONTINUESTATEMENT                                      =  121, //  <ContinueStatement>
        SYMBOL_DEFAULTCLAUSE                                          =  122, //  <DefaultClause>
        SYMBOL_ELEMENTLIST                                            =  123, //  <ElementList>
        SYMBOL_ELISION                                                =  124, //  <Elision>
        SYMBOL_EMPTYSTATEMENT                                         =  125, //  <EmptyStatement>
        SYMBOL_EQUALITYEXPRESSION                                     =  126, //  <EqualityExpression>
        SYMBOL_EXPRESSION                                             =  127, //  <Expression>
        SYMBOL_FINALLY2                                               =  128, //  <Finally>
        SYMBOL_FORMALPARAMETERLIST                                    =  129, //  <FormalParameterList>
        SYMBOL_FUNCTIONBODY                                           =  130, //  <FunctionBody>
        SYMBOL_FUNCTIONDECLARATION                                    =  131, //  <FunctionDeclaration>
        SYMBOL_FUNCTIONEXPRESSION                                     =  132, //  <FunctionExpression>
        SYMBOL_FUNCTIONPREFIX                                         =  133, //  <FunctionPrefix>
        SYMBOL_GENERICMETHOD                                          =  134, //  <GenericMethod>
        SYMBOL_GENERICTYPE                                            =  135, //  <GenericType>
        SYMBOL_IFELSESTATEMENT                                        =  136, //  <IfElseStatement>
        SYMBOL_IFSTATEMENT                                            =  137, //  <IfStatement>
        SYMBOL_INITIALIZER                                            =  138, //  <Initializer>
        SYMBOL_ITERATIONSTATEMENT                                     =  139, //  <IterationStatement>
        SYMBOL_LABELLEDSTATEMENT                                      =  140, //  <LabelledStatement>
        SYMBOL_LEFTHANDSIDEEXPRESSION                                 =  141, //  <LeftHandSideExpression>
        SYMBOL_LITERAL                                                =  142, //  <Literal>
        SYMBOL_LOGICALANDEXPRESSION                                   =  143, //  <LogicalAndExpression>
        SYMBOL_LOGICALOREXPRESSION                                    =  144, //  <LogicalOrExpression>
        SYMBOL_MEMBERATTRIBUTE                                        =  145, //  <MemberAttribute>
        SYMBOL_MEMBEREXPRESSION                                       =  146, //  <MemberExpression>
        SYMBOL_METHOD                                                 =  147, //  <Method>
        SYMBOL_MULTIPLICATIVEEXPRESSION                               =  148, //  <MultiplicativeExpression>
        SYMBOL_MULTIPLICATIVEUNITEXPRESSION                           =  149, //  <MultiplicativeUnitExpression>
        SYMBOL_NAMESPACELIST                                          =  150, //  <NamespaceList>
        SYMBOL_NEWEXPRESSION                                          =  151, //  <NewExpression>
        SYMBOL_NULLLITERAL                                            =  152, //  <NullLiteral>
        SYMBOL_NUMERICLITERAL                                         =  153, //  <NumericLiteral>
        SYMBOL_OBJECTLITERAL                                          =  154, //  <ObjectLiteral>
        SYMBOL_PARAMETERATTRIBUTE                                     =  155, //  <ParameterAttribute>
        SYMBOL_POSTFIXEXPRESSION                                      =  156, //  <PostfixExpression>
        SYMBOL_PRIMARYEXPRESSION                                      =  157, //  <PrimaryExpression>
        /// <summary>
        /// &lt;Program&gt; appears on the left of rules 247 and 248 and on no right-hand side. It
        /// can therefore only be the root of a parse tree.
        /// </summary>
        SYMBOL_PROGRAM                                                =  158, //  <Program>
        SYMBOL_PROPERTYNAME                                           =  159, //  <PropertyName>
        SYMBOL_PROPERTYNAMEANDVALUELIST                               =  160, //  <PropertyNameAndValueList>
        SYMBOL_RELATIONALEXPRESSION                                   =  161, //  <RelationalExpression>
        SYMBOL_RETURNSTATEMENT                                        =  162, //  <ReturnStatement>
        SYMBOL_SHIFTEXPRESSION                                        =  163, //  <ShiftExpression>
        SYMBOL_SIGNEDDECIMALNUMBER                                    =  164, //  <SignedDecimalNumber>
        SYMBOL_SIGNEDLEFTHANDSIDEEXPRESSION                           =  165, //  <SignedLeftHandSideExpression>
        /// <summary>
        /// Both &lt;Statement&gt; (rule 133) and the for loop in rule 191 reach
        /// VariableDeclarationList. In the for loop it appears without the var prefix or the
        /// trailing semicolon.
        /// </summary>
        SYMBOL_SOURCEELEMENT                                          =  166, //  <SourceElement>
        SYMBOL_SOURCEELEMENTS                                         =  167, //  <SourceElements>
        SYMBOL_SPECIFICMETHOD                                         =  168, //  <SpecificMethod>
        SYMBOL_SPECIFICTYPE                                           =  169, //  <SpecificType>
        SYMBOL_STATEMENT                                              =  170, //  <Statement>
        SYMBOL_STATEMENTLIST                                          =  171, //  <StatementList>
        SYMBOL_SWITCHSTATEMENT                                        =  172, //  <SwitchStatement>
        SYMBOL_THROWSTATEMENT                                         =  173, //  <ThrowStatement>
        SYMBOL_TRYSTATEMENT                                           =  174, //  <TryStatement>
        SYMBOL_TYPE                                                   =  175, //  <Type>
        SYMBOL_TYPELIST                                               =  176, //  <TypeList>
        SYMBOL_TYPEDEFSTATEMENT                                       =  177, //  <TypeDefStatement>
        SYMBOL_UNARYEXPRESSION                                        =  178, //  <UnaryExpression>
        SYMBOL_UNARYUNITEXPRESSION                                    =  179, //  <UnaryUnitExpression>
        SYMBOL_USENAMESPACESTATEMENT                                  =  180, //  <UseNamespaceStatement>
        SYMBOL_VARIABLE                                               =  181, //  <Variable>
        SYMBOL_VARIABLEDECLARATION                                    =  182, //  <VariableDeclaration>
        SYMBOL_VARIABLEDECLARATIONLIST                                =  183, //  <VariableDeclarationList>
        SYMBOL_VARIABLESTATEMENT                                      =  184, //  <VariableStatement>
        SYMBOL_VARIABLEDECLARATIONPREFIX                              =  185, //  <VarPrefix>
        SYMBOL_WITHSTATEMENT                                          =  186, //  <WithStatement>
    };

    /// <summary>
    /// The rule identifiers in the GOLD parsed program
    /// </summary>
    internal enum RuleConstants : int {
        /// <summary>
        /// There are 253 productions, valued 0 to 252 with no gaps. All rules for one left-hand
        /// symbol sit in one contiguous range. A name is RULE_ plus the left-hand symbol plus the
        /// terminals of the right side, with a numeric suffix when names repeat. For example, rule
        /// 187 is if ( ) else, giving IFELSESTATEMENT_IF_LPARAN_RPARAN_ELSE. Rules 15, 16 and 17
        /// have no terminals, so they become PRIMARYEXPRESSION, 2 and 3.
        /// </summary>
        RULE_LITERAL                                                  =    0, //  <Literal> ::= <NumericLiteral>
        RULE_LITERAL2                                                 =    1, //  <Literal> ::= <StringLiteral>
        /// <summary>
        /// Rule 2 lets a bare identifier list such as a, b reduce as a Literal. A single identifier
        /// can then reach PrimaryExpression either through rule 14 or through rules 183, 2 and 15.
        /// </summary>
        RULE_LITERAL3                                                 =    2, //  <Literal> ::= <NamespaceList>
        RULE_LITERAL_STRINGLITERAL                                    =    3, //  <Literal> ::= StringLiteral
        RULE_MEMBERATTRIBUTE_PUBLIC                                   =    4, //  <MemberAttribute> ::= public
        RULE_MEMBERATTRIBUTE_PRIVATE                                  =    5, //  <MemberAttribute> ::= private
        RULE_CLASSATTRIBUTES_PUBLIC                                   =    6, //  <ClassAttributes> ::= public
        RULE_CLASSATTRIBUTES_PRIVATE                                  =    7, //  <ClassAttributes> ::= private
        RULE_NULLLITERAL_NULL                                         =    8, //  <NullLiteral> ::= null
        RULE_BOOLEANLITERAL_TRUE                                      =    9, //  <BooleanLiteral> ::= true
        RULE_BOOLEANLITERAL_FALSE                                     =   10, //  <BooleanLiteral> ::= false
        /// <summary>
        /// A NumericLiteral is either a DecimalLiteral (rule 11) or a HexIntegerLiteral (rule 12).
        /// The tree records which form was written, so any conversion to a number has to look at
        /// the rule.
        /// </summary>
        RULE_NUMERICLITERAL_DECIMALLITERAL                            =   11, //  <NumericLiteral> ::= DecimalLiteral
        RULE_NUMERICLITERAL_HEXINTEGERLITERAL                         =   12, //  <NumericLiteral> ::= HexIntegerLiteral
        /// <summary>
        /// PrimaryExpression is the innermost layer of the expression grammar. A parenthesised
        /// Expression (rule 18) puts any lower-precedence expression back at this level. For
        /// example, (a + b) * c makes the sum one operand of the product.
        /// </summary>
        RULE_PRIMARYEXPRESSION_THIS                                   =   13, //  <PrimaryExpression> ::= this
        RULE_PRIMARYEXPRESSION_IDENTIFIER                             =   14, //  <PrimaryExpression> ::= Identifier
        RULE_PRIMARYEXPRESSION                                        =   15, //  <PrimaryExpression> ::= <Literal>
        RULE_PRIMARYEXPRESSION2                                       =   16, //  <PrimaryExpression> ::= <ArrayLiteral>
        RULE_PRIMARYEXPRESSION3                                       =   17, //  <PrimaryExpression> ::= <ObjectLiteral>
        RULE_PRIMARYEXPRESSION_LPARAN_RPARAN                          =   18, //  <PrimaryExpression> ::= '(' <Expression> ')'
        /// <summary>
        /// Both ArrayLiteral forms need an &lt;Elision&gt;, and rules 21 and 22 give an Elision at
        /// least one comma. For example, [,,x] reduces the first comma by 21, the second by 22, and
        /// then the whole literal by rule 20.
        /// </summary>
        RULE_ARRAYLITERAL_LBRACKET_RBRACKET                           =   19, //  <ArrayLiteral> ::= '[' <Elision> ']'
        RULE_ARRAYLITERAL_LBRACKET_RBRACKET2                          =   20, //  <ArrayLiteral> ::= '[' <Elision> <AssignmentExpression> ']'
        RULE_ELISION_COMMA                                            =   21, //  <Elision> ::= ','
        RULE_ELISION_COMMA2                                           =   22, //  <Elision> ::= <Elision> ','
        /// <summary>
        /// ElementList appears on no right-hand side of another rule, so an array literal is
        /// limited to the two forms in rules 19 and 20.
        /// </summary>
        RULE_ELEMENTLIST_COMMA                                        =   23, //  <ElementList> ::= <Elision> <AssignmentExpression> <ElementList> ',' <AssignmentExpression>
        RULE_ELEMENTLIST                                              =   24, //  <ElementList> ::=             <AssignmentExpression> <ElementList> ',' <Elision> <AssignmentExpression>
        /// <summary>
        /// PropertyNameAndValueList is right-recursive through rule 27. In {a: 1, b: 2}, the pair
        /// b: 2 reduces first by rule 26, and rule 27 then adds a: 1 in front of it.
        /// </summary>
        RULE_OBJECTLITERAL_LBRACE_RBRACE                              =   25, //  <ObjectLiteral> ::= '{' <PropertyNameAndValueList> '}'
        RULE_PROPERTYNAMEANDVALUELIST_COLON                           =   26, //  <PropertyNameAndValueList> ::= <PropertyName> ':' <AssignmentExpression>
        RULE_PROPERTYNAMEANDVALUELIST_COMMA_COLON                     =   27, //  <PropertyNameAndValueList> ::= <PropertyName> ':' <AssignmentExpression> ',' <PropertyNameAndValueList>
        /// <summary>
        /// A property name may be an identifier, a quoted string or a number. Rule 30 goes through
        /// &lt;NumericLiteral&gt;, so a name such as 0x10 keeps its hex form until something
        /// converts it.
        /// </summary>
        RULE_PROPERTYNAME_IDENTIFIER                                  =   28, //  <PropertyName> ::= Identifier
        RULE_PROPERTYNAME_STRINGLITERAL                               =   29, //  <PropertyName> ::= StringLiteral
        RULE_PROPERTYNAME                                             =   30, //  <PropertyName> ::= <NumericLiteral>
        /// <summary>
        /// MemberExpression is left-recursive, so accessors group from the left. For a.b[c], the
        /// parser reduces a by rule 31, then .b by rule 34, then [c] by rule 33.
        /// </summary>
        RULE_MEMBEREXPRESSION                                         =   31, //  <MemberExpression> ::= <PrimaryExpression>
        RULE_MEMBEREXPRESSION2                                        =   32, //  <MemberExpression> ::= <FunctionExpression>
        RULE_MEMBEREXPRESSION_LBRACKET_RBRACKET                       =   33, //  <MemberExpression> ::= <MemberExpression> '[' <Expression> ']'
        RULE_MEMBEREXPRESSION_DOT_IDENTIFIER                          =   34, //  <MemberExpression> ::= <MemberExpression> '.' Identifier
        /// <summary>
        /// Rule 35 takes the arguments with new. Rule 37 allows new with no argument list and
        /// nests, so new new X reduces X through rule 36, then applies rule 37 twice.
        /// </summary>
        RULE_MEMBEREXPRESSION_NEW                                     =   35, //  <MemberExpression> ::= new <MemberExpression> <Arguments>
        RULE_NEWEXPRESSION                                            =   36, //  <NewExpression> ::= <MemberExpression>
        RULE_NEWEXPRESSION_NEW                                        =   37, //  <NewExpression> ::= new <NewExpression>
        /// <summary>
        /// A call starts at rule 38, and later argument lists and accessors build on the existing
        /// CallExpression. For example, f(x)(y) reduces f(x) by rule 38, then (y) by rule 39.
        /// </summary>
        RULE_CALLEXPRESSION                                           =   38, //  <CallExpression> ::= <MemberExpression> <Arguments>
        RULE_CALLEXPRESSION2                                          =   39, //  <CallExpression> ::= <CallExpression> <Arguments>
        RULE_CALLEXPRESSION_LBRACKET_RBRACKET                         =   40, //  <CallExpression> ::= <CallExpression> '[' <Expression> ']'
        RULE_CALLEXPRESSION_DOT_IDENTIFIER                            =   41, //  <CallExpression> ::= <CallExpression> '.' Identifier
        /// <summary>
        /// In both Arguments forms a &lt;GenericType&gt; comes right after the opening parenthesis,
        /// before any ArgumentList. Rule 172 defines GenericType as SpecificType '&lt;' TypeList
        /// '&gt;'.
        /// </summary>
        RULE_ARGUMENTS_LPARAN_RPARAN                                  =   42, //  <Arguments> ::= '(' <GenericType> ')'
        RULE_ARGUMENTS_LPARAN_RPARAN2                                 =   43, //  <Arguments> ::= '(' <GenericType> <ArgumentList> ')'
        /// <summary>
        /// ArgumentList is left-recursive. For f(a, b, c), a reduces by rule 44 and then b and c
        /// are each appended by rule 45, so the arguments appear in the tree in source order.
        /// </summary>
        RULE_ARGUMENTLIST                                             =   44, //  <ArgumentList> ::= <AssignmentExpression>
        RULE_ARGUMENTLIST_COMMA                                       =   45, //  <ArgumentList> ::= <ArgumentList> ',' <AssignmentExpression>
        RULE_LEFTHANDSIDEEXPRESSION                                   =   46, //  <LeftHandSideExpression> ::= <NewExpression>
        RULE_LEFTHANDSIDEEXPRESSION2                                  =   47, //  <LeftHandSideExpression> ::= <CallExpression>
        /// <summary>
        /// Rules 48 and 49 put an assignment with '=' inside LeftHandSideExpression itself, with an
        /// identifier list or a call expression as the target. Rule 117 builds assignments a level
        /// higher with any AssignmentOperator.
        /// </summary>
        RULE_LEFTHANDSIDEEXPRESSION3                                  =   48, //  <LeftHandSideExpression> ::= <NamespaceList> '=' <AssignmentExpression>
        RULE_LEFTHANDSIDEEXPRESSION4                                  =   49, //  <LeftHandSideExpression> ::= <CallExpression> '=' <AssignmentExpression>
        /// <summary>
        /// A sign can come before any LeftHandSideExpression. For example, -a.b reduces a.b first
        /// and then applies rule 52, so the sign covers the whole access.
        /// </summary>
        RULE_SIGNEDLEFTHANDSIDEEXPRESSION                              =   50, //  <SignedLeftHandSideExpression> ::= <LeftHandSideExpression>
        RULE_SIGNEDLEFTHANDSIDEEXPRESSION_PLUS                         =   51, //  <SignedLeftHandSideExpression> ::= '+' <LeftHandSideExpression>
        RULE_SIGNEDLEFTHANDSIDEEXPRESSION_MINUS                        =   52, //  <SignedLeftHandSideExpression> ::= '-' <LeftHandSideExpression>
        RULE_POSTFIXEXPRESSION                                        =   53, //  <PostfixExpression> ::= <SignedLeftHandSideExpression>
        /// <summary>
        /// The postfix ++ and -- apply to a SignedLeftHandSideExpression. In -x++, the operand of
        /// ++ is -x, because rule 52 reduces before rule 54.
        /// </summary>
        RULE_POSTFIXEXPRESSION_PLUSPLUS                               =   54, //  <PostfixExpression> ::= <SignedLeftHandSideExpression> '++'
        RULE_POSTFIXEXPRESSION_MINUSMINUS                             =   55, //  <PostfixExpression> ::= <SignedLeftHandSideExpression> '--'
        /// <summary>
        /// SignedDecimalNumber is used only as the exponent in rule 62. It takes one optional sign
        /// and then a DecimalLiteral.
        /// </summary>
        RULE_SIGNEDDECIMALNUMBER_DECIMALLITERAL                       =   56, //  <SignedDecimalNumber> ::= DecimalLiteral
        RULE_SIGNEDDECIMALNUMBER_PLUS_DECIMALLITERAL                  =   57, //  <SignedDecimalNumber> ::= '+' DecimalLiteral
        RULE_SIGNEDDECIMALNUMBER_MINUS_DECIMALLITERAL                 =   58, //  <SignedDecimalNumber> ::= '-' DecimalLiteral
        /// <summary>
        /// Unit expressions have their own chain. Rules 59 and 60 pair a DecimalLiteral with in and
        /// a NamespaceList, the second with '^' before the list. Rule 62 accepts an identifier, '^'
        /// and a signed number. For example, x ^ -2 reduces -2 by rule 58 and then the whole by
        /// rule 62.
        /// </summary>
        RULE_UNARYUNITEXPRESSION_IN                                   =   59, //  <UnaryUnitExpression> ::= DecimalLiteral in <NamespaceList>
        RULE_UNARYUNITEXPRESSION_IN_CARET                             =   60, //  <UnaryUnitExpression> ::= DecimalLiteral in '^' <NamespaceList>
        RULE_UNARYUNITEXPRESSION_IDENTIFIER                           =   61, //  <UnaryUnitExpression> ::= Identifier
        RULE_UNARYUNITEXPRESSION_IDENTIFIER_CARET                     =   62, //  <UnaryUnitExpression> ::= Identifier '^' <SignedDecimalNumber>
        /// <summary>
        /// MultiplicativeUnitExpression is left-recursive over '*' and '/'. Its operands on the
        /// right are UnaryUnitExpressions only, so a plain expression cannot appear inside a unit
        /// product.
        /// </summary>
        RULE_MULTIPLICATIVEUNITEXPRESSION_DECIMALLITERAL              =   63, //  <MultiplicativeUnitExpression> ::= DecimalLiteral
        RULE_MULTIPLICATIVEUNITEXPRESSION                             =   64, //  <MultiplicativeUnitExpression> ::= <UnaryUnitExpression>
        RULE_MULTIPLICATIVEUNITEXPRESSION_TIMES                       =   65, //  <MultiplicativeUnitExpression> ::= <MultiplicativeUnitExpression> '*' <UnaryUnitExpression>
        RULE_MULTIPLICATIVEUNITEXPRESSION_DIV                         =   66, //  <MultiplicativeUnitExpression> ::= <MultiplicativeUnitExpression> '/' <UnaryUnitExpression>
        /// <summary>
        /// The prefix operators in rules 68 to 74 are right-recursive, so stacked prefixes apply
        /// from the inside out. For example, !!x reduces !x by rule 73 first, then the outer !.
        /// </summary>
        RULE_UNARYEXPRESSION                                          =   67, //  <UnaryExpression> ::= <PostfixExpression>
        RULE_UNARYEXPRESSION_DELETE                                   =   68, //  <UnaryExpression> ::= delete <UnaryExpression>
        RULE_UNARYEXPRESSION_TYPEOF                                   =   69, //  <UnaryExpression> ::= typeof <UnaryExpression>
        RULE_UNARYEXPRESSION_PLUSPLUS                                 =   70, //  <UnaryExpression> ::= '++' <UnaryExpression>
        RULE_UNARYEXPRESSION_MINUSMINUS                               =   71, //  <UnaryExpression> ::= '--' <UnaryExpression>
        RULE_UNARYEXPRESSION_TILDE                                    =   72, //  <UnaryExpression> ::= '~' <UnaryExpression>
        RULE_UNARYEXPRESSION_EXCLAM                                   =   73, //  <UnaryExpression> ::= '!' <UnaryExpression>
        RULE_UNARYEXPRESSION_CARET                                    =   74, //  <UnaryExpression> ::= '^' <UnaryExpression>
        /// <summary>
        /// The multiplicative rules are left-recursive, so a / b / c groups as (a / b) / c. Rule 77
        /// reduces a / b, then rule 77 runs again with that result as its left operand.
        /// </summary>
        RULE_MULTIPLICATIVEEXPRESSION                                 =   75, //  <MultiplicativeExpression> ::= <UnaryExpression>
        RULE_MULTIPLICATIVEEXPRESSION_TIMES                           =   76, //  <MultiplicativeExpression> ::= <MultiplicativeExpression> '*' <UnaryExpression>
        RULE_MULTIPLICATIVEEXPRESSION_DIV                             =   77, //  <MultiplicativeExpression> ::= <MultiplicativeExpression> '/' <UnaryExpression>
        RULE_MULTIPLICATIVEEXPRESSION_PERCENT                         =   78, //  <MultiplicativeExpression> ::= <MultiplicativeExpression> '%' <UnaryExpression>
        /// <summary>
        /// The additive rules recurse on their right operand. In a - b - c, the right operand of
        /// the outer '-' is itself an AdditiveExpression, so the tree holds b - c as the inner
        /// node. Rules 79 to 84 also separate unit operands from plain multiplicative ones.
        /// </summary>
        RULE_ADDITIVEEXPRESSION_PLUS                                  =   79, //  <AdditiveExpression> ::= <MultiplicativeUnitExpression> '+' <AdditiveExpression>
        RULE_ADDITIVEEXPRESSION_PLUS2                                 =   80, //  <AdditiveExpression> ::= <MultiplicativeExpression> '+' <AdditiveExpression>
        RULE_ADDITIVEEXPRESSION_MINUS                                 =   81, //  <AdditiveExpression> ::= <MultiplicativeUnitExpression> '-' <AdditiveExpression>
        RULE_ADDITIVEEXPRESSION_MINUS2                                =   82, //  <AdditiveExpression> ::= <MultiplicativeExpression> '-' <AdditiveExpression>
        RULE_ADDITIVEEXPRESSION                                       =   83, //  <AdditiveExpression> ::= <MultiplicativeUnitExpression> '+' <MultiplicativeUnitExpression>
        RULE_ADDITIVEEXPRESSION_MINUS3                                =   84, //  <AdditiveExpression> ::= <MultiplicativeUnitExpression> '-' <MultiplicativeUnitExpression>
        RULE_ADDITIVEEXPRESSION2                                      =   85, //  <AdditiveExpression> ::= <MultiplicativeExpression>
        RULE_ADDITIVEEXPRESSION_MINUS4                                =   86, //  <AdditiveExpression> ::= <MultiplicativeExpression> '-' <MultiplicativeExpression>
        /// <summary>
        /// ShiftExpression is left-recursive and sits above AdditiveExpression. For example, a
        /// &lt;&lt; b + c shifts a by the sum b + c.
        /// </summary>
        RULE_SHIFTEXPRESSION_LTLT                                     =   87, //  <ShiftExpression> ::= <ShiftExpression> '<<' <AdditiveExpression>
        RULE_SHIFTEXPRESSION_GTGT                                     =   88, //  <ShiftExpression> ::= <ShiftExpression> '>>' <AdditiveExpression>
        RULE_SHIFTEXPRESSION_GTGTGT                                   =   89, //  <ShiftExpression> ::= <ShiftExpression> '>>>' <AdditiveExpression>
        RULE_SHIFTEXPRESSION                                          =   90, //  <ShiftExpression> ::= <AdditiveExpression>
        /// <summary>
        /// RelationalExpression is left-recursive over '&lt;', '&gt;', '&lt;=', '&gt;=', instanceof
        /// and has (rules 92 to 97). All six bind equally tightly, and each binds tighter than the
        /// equality operators.
        /// </summary>
        RULE_RELATIONALEXPRESSION                                     =   91, //  <RelationalExpression> ::= <ShiftExpression>
        RULE_RELATIONALEXPRESSION_LT                                  =   92, //  <RelationalExpression> ::= <RelationalExpression> '<' <ShiftExpression>
        RULE_RELATIONALEXPRESSION_GT                                  =   93, //  <RelationalExpression> ::= <RelationalExpression> '>' <ShiftExpression>
        RULE_RELATIONALEXPRESSION_LTEQ                                =   94, //  <RelationalExpression> ::= <RelationalExpression> '<=' <ShiftExpression>
        RULE_RELATIONALEXPRESSION_GTEQ                                =   95, //  <RelationalExpression> ::= <RelationalExpression> '>=' <ShiftExpression>
        RULE_RELATIONALEXPRESSION_INSTANCEOF                          =   96, //  <RelationalExpression> ::= <RelationalExpression> instanceof <ShiftExpression>
        RULE_RELATIONALEXPRESSION_HAS                                 =   97, //  <RelationalExpression> ::= <RelationalExpression> has <ShiftExpression>
        /// <summary>
        /// The equality rules put '==', '!=', '===' and '!==' at one level and group them from the
        /// left. For example, a == b != c reduces a == b first.
        /// </summary>
        RULE_EQUALITYEXPRESSION                                       =   98, //  <EqualityExpression> ::= <RelationalExpression>
        RULE_EQUALITYEXPRESSION_EQEQ                                  =   99, //  <EqualityExpression> ::= <EqualityExpression> '==' <RelationalExpression>
        RULE_EQUALITYEXPRESSION_EXCLAMEQ                              =  100, //  <EqualityExpression> ::= <EqualityExpression> '!=' <RelationalExpression>
        RULE_EQUALITYEXPRESSION_EQEQEQ                                =  101, //  <EqualityExpression> ::= <EqualityExpression> '===' <RelationalExpression>
        RULE_EQUALITYEXPRESSION_EXCLAMEQEQ                            =  102, //  <EqualityExpression> ::= <EqualityExpression> '!==' <RelationalExpression>
        /// <summary>
        /// From here the chain runs BitwiseAnd, then BitwiseXor, then BitwiseOr, then LogicalAnd,
        /// then LogicalOr, each level built from the one before it. For example, a | b &amp;&amp; c
        /// groups as (a | b) &amp;&amp; c, because '&amp;&amp;' takes BitwiseOrExpression operands.
        /// </summary>
        RULE_BITWISEANDEXPRESSION                                     =  103, //  <BitwiseAndExpression> ::= <EqualityExpression>
        RULE_BITWISEANDEXPRESSION_AMP                                 =  104, //  <BitwiseAndExpression> ::= <BitwiseAndExpression> '&' <EqualityExpression>
        RULE_BITWISEXOREXPRESSION                                     =  105, //  <BitwiseXorExpression> ::= <BitwiseAndExpression>
        RULE_BITWISEXOREXPRESSION_CARETCARET                          =  106, //  <BitwiseXorExpression> ::= <BitwiseXorExpression> '^^' <BitwiseAndExpression>
        RULE_BITWISEOREXPRESSION                                      =  107, //  <BitwiseOrExpression> ::= <BitwiseXorExpression>
        RULE_BITWISEOREXPRESSION_PIPE                                 =  108, //  <BitwiseOrExpression> ::= <BitwiseOrExpression> '|' <BitwiseXorExpression>
        RULE_LOGICALANDEXPRESSION                                     =  109, //  <LogicalAndExpression> ::= <BitwiseOrExpression>
        RULE_LOGICALANDEXPRESSION_AMPAMP                              =  110, //  <LogicalAndExpression> ::= <LogicalAndExpression> '&&' <BitwiseOrExpression>
        RULE_LOGICALOREXPRESSION                                      =  111, //  <LogicalOrExpression> ::= <LogicalAndExpression>
        RULE_LOGICALOREXPRESSION_PIPEPIPE                             =  112, //  <LogicalOrExpression> ::= <LogicalOrExpression> '||' <LogicalAndExpression>
        RULE_CONDITIONALEXPRESSION                                    =  113, //  <ConditionalExpression> ::= <LogicalOrExpression>
        /// <summary>
        /// Both branches of the conditional are AssignmentExpressions, but the condition is a
        /// LogicalOrExpression. So an assignment can appear in a branch without parentheses, but
        /// not in the condition.
        /// </summary>
        RULE_CONDITIONALEXPRESSION_QUESTION_COLON                     =  114, //  <ConditionalExpression> ::= <LogicalOrExpression> '?' <AssignmentExpression> ':' <AssignmentExpression>
        RULE_CONDITIONALEXPRESSION_QUOTE_LPARAN_RPARAN                =  115, //  <ConditionalExpression> ::= quote '(' <AssignmentExpression> ')'
        /// <summary>
        /// Rule 117 is right-recursive, so chained assignments nest to the right. For example, a =
        /// b = 1 reduces b = 1 first, and that assignment becomes the right-hand side of a.
        /// </summary>
        RULE_ASSIGNMENTEXPRESSION                                     =  116, //  <AssignmentExpression> ::= <ConditionalExpression>
        RULE_ASSIGNMENTEXPRESSION2                                    =  117, //  <AssignmentExpression> ::= <LeftHandSideExpression> <AssignmentOperator> <AssignmentExpression>
        /// <summary>
        /// There are twelve assignment operators, rules 118 to 129, one for each compound form in
        /// SymbolConstants plus plain '='. A compound form such as '+=' is a separate rule, not '+'
        /// followed by '='.
        /// </summary>
        RULE_ASSIGNMENTOPERATOR_EQ                                    =  118, //  <AssignmentOperator> ::= '='
        RULE_ASSIGNMENTOPERATOR_TIMESEQ                               =  119, //  <AssignmentOperator> ::= '*='
        RULE_ASSIGNMENTOPERATOR_DIVEQ                                 =  120, //  <AssignmentOperator> ::= '/='
        RULE_ASSIGNMENTOPERATOR_PERCENTEQ                             =  121, //  <AssignmentOperator> ::= '%='
        RULE_ASSIGNMENTOPERATOR_PLUSEQ                                =  122, //  <AssignmentOperator> ::= '+='
        RULE_ASSIGNMENTOPERATOR_MINUSEQ                               =  123, //  <AssignmentOperator> ::= '-='
        RULE_ASSIGNMENTOPERATOR_LTLTEQ                                =  124, //  <AssignmentOperator> ::= '<<='
        RULE_ASSIGNMENTOPERATOR_GTGTEQ                                =  125, //  <AssignmentOperator> ::= '>>='
        RULE_ASSIGNMENTOPERATOR_GTGTGTEQ                              =  126, //  <AssignmentOperator> ::= '>>>='
        RULE_ASSIGNMENTOPERATOR_AMPEQ                                 =  127, //  <AssignmentOperator> ::= '&='
        RULE_ASSIGNMENTOPERATOR_CARETEQ                               =  128, //  <AssignmentOperator> ::= '^='
        RULE_ASSIGNMENTOPERATOR_PIPEEQ                                =  129, //  <AssignmentOperator> ::= '|='
        /// <summary>
        /// The comma operator is left-recursive over AssignmentExpressions. For example, a, b, c
        /// reduces a by rule 130 and then appends b and c by rule 131 in turn.
        /// </summary>
        RULE_EXPRESSION                                               =  130, //  <Expression> ::= <AssignmentExpression>
        RULE_EXPRESSION_COMMA                                         =  131, //  <Expression> ::= <Expression> ',' <AssignmentExpression>
        /// <summary>
        /// Statement has eighteen alternatives, rules 132 to 149, each wrapping one kind of
        /// statement. A reduction by one of these rules names the kind of the child it holds.
        /// </summary>
        RULE_STATEMENT                                                =  132, //  <Statement> ::= <Block>
        RULE_STATEMENT2                                               =  133, //  <Statement> ::= <VariableStatement>
        RULE_STATEMENT3                                               =  134, //  <Statement> ::= <EmptyStatement>
        RULE_STATEMENT4                                               =  135, //  <Statement> ::= <ExpressionStatement>
        RULE_STATEMENT5                                               =  136, //  <Statement> ::= <IfStatement>
        RULE_STATEMENT6                                               =  137, //  <Statement> ::= <IterationStatement>
        RULE_STATEMENT7                                               =  138, //  <Statement> ::= <ContinueStatement>
        RULE_STATEMENT8                                               =  139, //  <Statement> ::= <BreakStatement>
        RULE_STATEMENT9                                               =  140, //  <Statement> ::= <ReturnStatement>
        RULE_STATEMENT10                                              =  141, //  <Statement> ::= <WithStatement>
        RULE_STATEMENT11                                              =  142, //  <Statement> ::= <LabelledStatement>
        RULE_STATEMENT12                                              =  143, //  <Statement> ::= <SwitchStatement>
        RULE_STATEMENT13                                              =  144, //  <Statement> ::= <ThrowStatement>
        RULE_STATEMENT14                                              =  145, //  <Statement> ::= <TryStatement>
        RULE_STATEMENT15                                              =  146, //  <Statement> ::= <ClassDeclaration>
        RULE_STATEMENT16                                              =  147, //  <Statement> ::= <FunctionDeclaration>
        RULE_STATEMENT17                                              =  148, //  <Statement> ::= <TypeDefStatement>
        RULE_STATEMENT18                                              =  149, //  <Statement> ::= <UseNamespaceStatement>
        /// <summary>
        /// An empty block {} reduces by rule 150 without a StatementList, so code that walks blocks
        /// has to handle both rules 150 and 151.
        /// </summary>
        RULE_BLOCK_LBRACE_RBRACE                                      =  150, //  <Block> ::= '{' '}'
        RULE_BLOCK_LBRACE_RBRACE2                                     =  151, //  <Block> ::= '{' <StatementList> '}'
        RULE_STATEMENTLIST                                            =  152, //  <StatementList> ::= <Statement>
        RULE_STATEMENTLIST2                                           =  153, //  <StatementList> ::= <StatementList> <Statement>
        /// <summary>
        /// A VarPrefix is var alone (rule 154) or var preceded by an access modifier (rule 155).
        /// </summary>
        RULE_VARIABLEDECLARATIONPREFIX_VAR                            =  154, //  <VarPrefix> ::= var
        RULE_VARIABLEDECLARATIONPREFIX_VAR2                           =  155, //  <VarPrefix> ::= PublicOrPrivate var
        /// <summary>
        /// For var a = 1, b;, rule 161 reduces each name to a Variable. The initialised name then
        /// goes through rule 160 and the bare name through rule 159. Rule 157 starts the list and
        /// rule 158 appends to it.
        /// </summary>
        RULE_VARIABLESTATEMENT_SEMI                                   =  156, //  <VariableStatement> ::= <VarPrefix> <VariableDeclarationList> ';'
        RULE_VARIABLEDECLARATIONLIST                                  =  157, //  <VariableDeclarationList> ::= <VariableDeclaration>
        RULE_VARIABLEDECLARATIONLIST_COMMA                            =  158, //  <VariableDeclarationList> ::= <VariableDeclarationList> ',' <VariableDeclaration>
        RULE_VARIABLEDECLARATION                                      =  159, //  <VariableDeclaration> ::= <Variable>
        RULE_VARIABLEDECLARATION2                                     =  160, //  <VariableDeclaration> ::= <Variable> <Initializer>
        RULE_VARIABLE_IDENTIFIER                                      =  161, //  <Variable> ::= Identifier
        /// <summary>
        /// A type annotation follows the name after a colon. For example, n : Int reduces Int by
        /// rules 170 and 166 to a Type, then applies rule 162.
        /// </summary>
        RULE_VARIABLE_IDENTIFIER_COLON                                =  162, //  <Variable> ::= Identifier ':' <Type>
        /// <summary>
        /// A typedef binds one identifier to one Type and needs the closing semicolon.
        /// </summary>
        RULE_TYPEDEFSTATEMENT_TYPEDEF_IDENTIFIER_SEMI                 =  163, //  <TypeDefStatement> ::= typedef Identifier <Type> ';'
        /// <summary>
        /// An ArraySpec is either empty brackets or brackets around a single identifier. Rule 167
        /// lets it stand wherever a Type is accepted.
        /// </summary>
        RULE_ARRAYSPEC_LBRACKET_RBRACKET                              =  164, //  <ArraySpec> ::= '[' ']'
        RULE_ARRAYSPEC_LBRACKET_RBRACKET2                             =  165, //  <ArraySpec> ::= '[' Identifier ']'
        RULE_TYPE                                                     =  166, //  <Type> ::= <SpecificType>
        RULE_TYPE2                                                    =  167, //  <Type> ::= <ArraySpec>
        RULE_TYPE3                                                    =  168, //  <Type> ::= <Method>
        RULE_TYPE4                                                    =  169, //  <Type> ::= <GenericType>
        RULE_SPECIFICTYPE_IDENTIFIER                                  =  170, //  <SpecificType> ::= Identifier
        RULE_SPECIFICTYPE_DOT_IDENTIFIER                              =  171, //  <SpecificType> ::= <SpecificType> '.' Identifier
        /// <summary>
        /// A generic type needs at least one type argument. For example, List&lt;A, B&gt; reduces A
        /// by rule 179, appends B by rule 180, then applies rule 172.
        /// </summary>
        RULE_GENERICTYPE_LT_GT                                        =  172, //  <GenericType> ::= <SpecificType> '<' <TypeList> '>'
        RULE_METHOD                                                   =  173, //  <Method> ::= <Arguments>
        RULE_METHOD2                                                  =  174, //  <Method> ::= <FunctionExpression>
        /// <summary>
        /// A SpecificMethod is a Type in parentheses. The three GenericMethod forms put a type in
        /// angle brackets, optionally followed by a dotted identifier and a second type list.
        /// </summary>
        RULE_SPECIFICMETHOD                                           =  175, //  <SpecificMethod> ::= '(' <Type> ')'
        RULE_GENERICMETHOD                                            =  176, //  <GenericMethod> ::= '<' <Type> '>'
        RULE_GENERICMETHOD_DOT_IDENTIFIER                             =  177, //  <GenericMethod> ::= '<' <SpecificType> '>' '.' Identifier
        RULE_GENERICMETHOD_DOT_IDENTIFIER_LT_GT                       =  178, //  <GenericMethod> ::= '<' <SpecificType> '>' '.' Identifier '<' <TypeList> '>'
        RULE_TYPELIST                                                 =  179, //  <TypeList> ::= <Type>
        RULE_TYPELIST_COMMA                                           =  180, //  <TypeList> ::= <TypeList> ',' <Type>
        /// <summary>
        /// An Initializer is '=' followed by one AssignmentExpression, so it cannot hold a bare
        /// comma expression.
        /// </summary>
        RULE_INITIALIZER_EQ                                           =  181, //  <Initializer> ::= '=' <AssignmentExpression>
        RULE_EMPTYSTATEMENT_SEMI                                      =  182, //  <EmptyStatement> ::= ';'
        /// <summary>
        /// NamespaceList is left-recursive. For use namespace a, b;, a reduces by rule 183, b is
        /// appended by rule 184, and rule 185 closes the statement.
        /// </summary>
        RULE_NAMESPACELIST                                            =  183, //  <NamespaceList> ::= Identifier
        RULE_NAMESPACELIST_COMMA                                      =  184, //  <NamespaceList> ::= <NamespaceList> ',' Identifier
        RULE_USENAMESPACESTATEMENT_USE_NAMESPACE_SEMI                 =  185, //  <UseNamespaceStatement> ::= use namespace <NamespaceList> ';'
        /// <summary>
        /// The if form and the if-else form are separate rules with separate left-hand symbols, so
        /// code can tell whether an else branch is present from the rule alone.
        /// </summary>
        RULE_IFSTATEMENT_IF_LPARAN_RPARAN                             =  186, //  <IfStatement> ::= if '(' <Expression> ')' <Statement>
        RULE_IFELSESTATEMENT_IF_LPARAN_RPARAN_ELSE                    =  187, //  <IfElseStatement> ::= if '(' <Expression> ')' <Statement> else <Statement>
        RULE_ITERATIONSTATEMENT_DO_WHILE_LPARAN_RPARAN_SEMI           =  188, //  <IterationStatement> ::= do <Statement> while '(' <Expression> ')' ';'
        RULE_ITERATIONSTATEMENT_WHILE_LPARAN_RPARAN                   =  189, //  <IterationStatement> ::= while '(' <Expression> ')' <Statement>
        /// <summary>
        /// The for loop has four shapes. The two counting forms take an Expression or an untyped
        /// VariableDeclarationList before the first semicolon, and neither part may be left empty.
        /// The two iterating forms take an identifier, with or without var, then in and an
        /// Expression.
        /// </summary>
        RULE_ITERATIONSTATEMENT_FOR_LPARAN_SEMI_SEMI_RPARAN           =  190, //  <IterationStatement> ::= for '(' <Expression> ';' <Expression> ';' <Expression> ')' <Statement>
        RULE_ITERATIONSTATEMENT_FOR_LPARAN_VAR_SEMI_SEMI_RPARAN       =  191, //  <IterationStatement> ::= for '(' <VariableDeclarationList> ';' <Expression> ';' <Expression> ')' <Statement>
        RULE_ITERATIONSTATEMENT_FOR_LPARAN_IN_RPARAN                  =  192, //  <IterationStatement> ::= for '(' Identifier in <Expression> ')' <Statement>
        RULE_ITERATIONSTATEMENT_FOR_LPARAN_VAR_IN_RPARAN              =  193, //  <IterationStatement> ::= for '(' var Identifier in <Expression> ')' <Statement>
        /// <summary>
        /// Both continue and break take an optional label identifier, and each form is its own
        /// rule.
        /// </summary>
        RULE_CONTINUESTATEMENT_CONTINUE_SEMI                          =  194, //  <ContinueStatement> ::= continue ';'
        RULE_CONTINUESTATEMENT_CONTINUE_IDENTIFIER_SEMI               =  195, //  <ContinueStatement> ::= continue Identifier ';'
        RULE_BREAKSTATEMENT_BREAK_SEMI                                =  196, //  <BreakStatement> ::= break ';'
        RULE_BREAKSTATEMENT_BREAK_IDENTIFIER_SEMI                     =  197, //  <BreakStatement> ::= break Identifier ';'
        /// <summary>
        /// return with no value and return with an Expression are separate rules, so a missing
        /// value can be told from the rule number alone.
        /// </summary>
        RULE_RETURNSTATEMENT_RETURN_SEMI                              =  198, //  <ReturnStatement> ::= return ';'
        RULE_RETURNSTATEMENT_RETURN_SEMI2                             =  199, //  <ReturnStatement> ::= return <Expression> ';'
        /// <summary>
        /// In this form, with is followed only by the parenthesised expression and a semicolon. No
        /// statement body follows it.
        /// </summary>
        RULE_WITHSTATEMENT_WITH_LPARAN_RPARAN_SEMI                    =  200, //  <WithStatement> ::= with '(' <Expression> ')' ';'
        /// <summary>
        /// A case block can be empty, hold only cases, hold only a default, or place the default
        /// before, after or between groups of cases (rules 202 to 207).
        /// </summary>
        RULE_SWITCHSTATEMENT_SWITCH_LPARAN_RPARAN                     =  201, //  <SwitchStatement> ::= switch '(' <Expression> ')' <CaseBlock>
        RULE_CASEBLOCK_LBRACE_RBRACE                                  =  202, //  <CaseBlock> ::= '{' '}'
        RULE_CASEBLOCK_LBRACE_RBRACE2                                 =  203, //  <CaseBlock> ::= '{' <CaseClauses> '}'
        RULE_CASEBLOCK_LBRACE_RBRACE3                                 =  204, //  <CaseBlock> ::= '{' <DefaultClause> '}'
        RULE_CASEBLOCK_LBRACE_RBRACE4                                 =  205, //  <CaseBlock> ::= '{' <CaseClauses> <DefaultClause> '}'
        RULE_CASEBLOCK_LBRACE_RBRACE5                                 =  206, //  <CaseBlock> ::= '{' <DefaultClause> <CaseClauses> '}'
        RULE_CASEBLOCK_LBRACE_RBRACE6                                 =  207, //  <CaseBlock> ::= '{' <CaseClauses> <DefaultClause> <CaseClauses> '}'
        RULE_CASECLAUSES                                              =  208, //  <CaseClauses> ::= <CaseClause>
        RULE_CASECLAUSES2                                             =  209, //  <CaseClauses> ::= <CaseClauses> <CaseClause>
        /// <summary>
        /// A case clause may have no statements. For example, case 1: case 2: f(); reduces case 1:
        /// by rule 210 and case 2: f(); by rule 211, then joins them by rules 208 and 209.
        /// </summary>
        RULE_CASECLAUSE_CASE_COLON                                    =  210, //  <CaseClause> ::= case <Expression> ':'
        RULE_CASECLAUSE_CASE_COLON2                                   =  211, //  <CaseClause> ::= case <Expression> ':' <StatementList>
        RULE_DEFAULTCLAUSE_DEFAULT_COLON                              =  212, //  <DefaultClause> ::= default ':'
        RULE_DEFAULTCLAUSE_DEFAULT_COLON2                             =  213, //  <DefaultClause> ::= default ':' <StatementList>
        /// <summary>
        /// A label is an identifier, a colon and one Statement. The break and continue forms in
        /// rules 195 and 197 are the ones that name such a label.
        /// </summary>
        RULE_LABELLEDSTATEMENT_IDENTIFIER_COLON                       =  214, //  <LabelledStatement> ::= Identifier ':' <Statement>
        RULE_THROWSTATEMENT_THROW                                     =  215, //  <ThrowStatement> ::= throw <Expression> ';'
        /// <summary>
        /// A try block must be followed by a catch, a finally, or both in that order. No rule
        /// derives try with only its block.
        /// </summary>
        RULE_TRYSTATEMENT_TRY                                         =  216, //  <TryStatement> ::= try <Block> <Catch>
        RULE_TRYSTATEMENT_TRY2                                        =  217, //  <TryStatement> ::= try <Block> <Finally>
        RULE_TRYSTATEMENT_TRY3                                        =  218, //  <TryStatement> ::= try <Block> <Catch> <Finally>
        /// <summary>
        /// A catch binds exactly one identifier and needs a Block, so a catch body always reduces
        /// through rule 150 or 151.
        /// </summary>
        RULE_CATCH_CATCH_LPARAN_IDENTIFIER_RPARAN                     =  219, //  <Catch> ::= catch '(' Identifier ')' <Block>
        RULE_FINALLY_FINALLY                                          =  220, //  <Finally> ::= finally <Block>
        /// <summary>
        /// A function prefix is the function keyword alone or with an access modifier in front.
        /// Rule 222 mirrors the shape of rules 155 and 233.
        /// </summary>
        RULE_FUNCTIONPREFIX_FUNCTION                                  =  221, //  <FunctionPrefix> ::= function
        RULE_FUNCTIONPREFIX_FUNCTION2                                 =  222, //  <FunctionPrefix> ::= PublicOrPrivate function
        /// <summary>
        /// A function declaration is an identifier followed by parameters and a braced body, in
        /// four variants that differ by whether parameters are present and whether there is a
        /// colon. Rule 227 instead binds the identifier to an Initializer.
        /// </summary>
        RULE_FUNCTIONDECLARATION_IDENTIFIER_LPARAN_RPARAN_LBRACE_RBRACE =  223, //  <FunctionDeclaration> ::= Identifier '(' <FormalParameterList> ')' '{' <FunctionBody> '}'
        RULE_FUNCTIONDECLARATION_IDENTIFIER_LPARAN_RPARAN_LBRACE_RBRACE2 =  224, //  <FunctionDeclaration> ::= Identifier '(' ')' '{' <FunctionBody> '}'
        RULE_FUNCTIONDECLARATION_IDENTIFIER_LPARAN_RPARAN_COLON_LBRACE_RBRACE =  225, //  <FunctionDeclaration> ::= Identifier '(' <FormalParameterList> ')' ':' '{' <FunctionBody> '}'
        RULE_FUNCTIONDECLARATION_IDENTIFIER_LPARAN_RPARAN_COLON_LBRACE_RBRACE2 =  226, //  <FunctionDeclaration> ::= Identifier '(' ')' ':' '{' <FunctionBody> '}'
        RULE_FUNCTIONDECLARATION_IDENTIFIER_EQ                        =  227, //  <FunctionDeclaration> ::= Identifier <Initializer>
        /// <summary>
        /// A function expression has no name. Its colon forms (230 and 231) put a Variable, meaning
        /// an identifier with an optional type, between the colon and the body.
        /// </summary>
        RULE_FUNCTIONEXPRESSION_LPARAN_RPARAN_LBRACE_RBRACE            =  228, //  <FunctionExpression> ::= '(' <FormalParameterList> ')' '{' <FunctionBody> '}'
        RULE_FUNCTIONEXPRESSION_LPARAN_RPARAN_LBRACE_RBRACE2           =  229, //  <FunctionExpression> ::= '(' ')' '{' <FunctionBody> '}'
        RULE_FUNCTIONEXPRESSION_LPARAN_RPARAN_COLON_LBRACE_RBRACE      =  230, //  <FunctionExpression> ::= '(' <FormalParameterList> ')' ':' <Variable> '{' <FunctionBody> '}'
        RULE_FUNCTIONEXPRESSION_LPARAN_RPARAN_COLON_LBRACE_RBRACE2     =  231, //  <FunctionExpression> ::= '(' ')' ':' <Variable> '{' <FunctionBody> '}'
        /// <summary>
        /// A class prefix is class alone or class with an access modifier in front.
        /// </summary>
        RULE_CLASSDECLARATIONPREFIX_CLASS                             =  232, //  <ClassPrefix> ::= class
        RULE_CLASSDECLARATIONPREFIX_CLASS2                            =  233, //  <ClassPrefix> ::= PublicOrPrivate class
        /// <summary>
        /// The inheritance clause comes inside the class braces, before the member source elements.
        /// Rule 238 lets it be empty, so class C { f() {} } reduces an empty ClassInheritance
        /// first.
        /// </summary>
        RULE_CLASSDECLARATION_LBRACE_RBRACE                           =  234, //  <ClassDeclaration> ::= <ClassPrefix> Identifier '{' <ClassInheritance> <SourceElements> '}'
        RULE_CLASSINHERITANCE_EXTENDS                                 =  235, //  <ClassInheritance> ::= extends <MemberExpression>
        RULE_CLASSINHERITANCE_IMPLEMENTS                              =  236, //  <ClassInheritance> ::= implements <TypeList>
        RULE_CLASSINHERITANCE_EXTENDS_IMPLEMENTS                      =  237, //  <ClassInheritance> ::= extends <MemberExpression> implements <TypeList>
        RULE_CLASSINHERITANCE                                         =  238, //  <ClassInheritance> ::=
        /// <summary>
        /// A parameter is a ParameterAttribute followed by an identifier, with an optional
        /// Initializer. ParameterAttribute derives only out (rule 243) or ref (rule 244), so every
        /// formal parameter in this grammar starts with one of them.
        /// </summary>
        RULE_FORMALPARAMETERLIST                                      =  239, //  <FormalParameterList> ::= <ParameterAttribute> Identifier
        RULE_FORMALPARAMETERLIST2                                     =  240, //  <FormalParameterList> ::= <ParameterAttribute> Identifier Initializer
        RULE_FORMALPARAMETERLIST_COMMA                                =  241, //  <FormalParameterList> ::= <FormalParameterList> ',' <ParameterAttribute> Identifier
        RULE_FORMALPARAMETERLIST_COMMA2                               =  242, //  <FormalParameterList> ::= <FormalParameterList> ',' <ParameterAttribute> Identifier Initializer
        RULE_PARAMETERATTRIBUTE_OUT                                   =  243, //  <ParameterAttribute> ::= out
        RULE_PARAMETERATTRIBUTE_REF                                   =  244, //  <ParameterAttribute> ::= ref
        /// <summary>
        /// An empty function body reduces by rule 245 without consuming any tokens, so a body of {}
        /// still produces a FunctionBody node.
        /// </summary>
        RULE_FUNCTIONBODY                                             =  245, //  <FunctionBody> ::=
        RULE_FUNCTIONBODY2                                            =  246, //  <FunctionBody> ::= <SourceElements>
        /// <summary>
        /// Rule 247 has an empty right side, so empty source still yields a Program node. Non-empty
        /// source reduces through rule 248 after all its source elements.
        /// </summary>
        RULE_PROGRAM                                                  =  247, //  <Program> ::=
        RULE_PROGRAM2                                                 =  248, //  <Program> ::= <SourceElements>
        /// <summary>
        /// SourceElements is left-recursive, so top-level statements are collected in source order.
        /// Each new SourceElement is appended by rule 250 to the list built so far.
        /// </summary>
        RULE_SOURCEELEMENTS                                           =  249, //  <SourceElements> ::= <SourceElement>
        RULE_SOURCEELEMENTS2                                          =  250, //  <SourceElements> ::= <SourceElements> <SourceElement>
        /// <summary>
        /// A SourceElement is a Statement or a FunctionDeclaration. SourceElements is used for
        /// program bodies (248), function bodies (246) and class bodies (234).
        /// </summary>
        RULE_SOURCEELEMENT                                            =  251, //  <SourceElement> ::= <Statement>
        RULE_SOURCEELEMENT2                                           =  252, //  <SourceElement> ::= <FunctionDeclaration>
    };
}
