/*
 * Classifies and evaluates one JavaScript member-access node, either a bare identifier (rule 31)
 * or a target.member pair, against dynamic types from the type-system host, global CLR objects and
 * static classes, registered delegates, and CLR types bound through the captured scope.
 * _Initialize does the classification once and stores the result in _expressionType, together with
 * _memberType, _targetType, _memberInstance or ScriptFunction. The public accessors, Evaluate,
 * Assign and ComputeType each run it first if _initialized is still false. Evaluate reads values
 * through reflection, IDynamicObject or the C# runtime binder, and Assign writes them, trying
 * implicit operators and type converters and raising context callbacks around the change.
 * Reinitialize, MemberType(IScope) and EvaluateAsType can reclassify a node that is already
 * initialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
	/// <summary>
	/// Represents a <see cref="NonterminalToken" /> in the compiled parse tree.
	/// </summary>
	public class MemberExpression : BlockPrefixExpression
	{
		#region Constructors

		/// <summary>
		/// Scope captured at construction. Every TryBindType lookup in _Initialize goes through
		/// this field, even when a different scope is passed in; the passed scope is only used for
		/// the variable and parameter shadowing checks.
		/// </summary>
		IScope _scope;
		IList<Type> _globalTypes;
		IList<object> _globalObjects;
		Dictionary<string, Delegate> _scriptFunctions;
		ITypeSystemHost _typeSystemHost;
		JavaScriptExpression.ScriptOptions _options;

		/// <summary>
		/// Initializes a new instance of the <see cref="OBBEBEX.Sigma.Scripting.JavaScript.MemberExpression"/> class.
		/// </summary>
		/// <param name="token">The source token.</param>
		/// <param name="scope">The scope in which the expression exists.
		/// This is used to search for a type, function or variable matching the expression.</param>
		/// <param name="options">Options for script evaluation</param>
		/// <param name="globalTypes">Static classes defined in global scope</param>
		/// <param name="globalObjects">CLR instances defined in global scope</param>
		/// <param name="scriptFunctions">.NET delegates defined in global scope</param>
		public MemberExpression( Token token, IScope scope, JavaScriptExpression.ScriptOptions options,
				IList<Type> globalTypes, IList<object> globalObjects,
				Dictionary<string,Delegate> scriptFunctions  )
			: base(token)
		{
			_options = options;
			// Rule 31 is the identifier-only form, so a primary node has no target child and
			// Target returns null for it.
			IsPrimary = ((NonterminalToken)token).Rule.Id == 31;
			_scope = scope;
			_typeSystemHost = _scope.TypeSystemHost;
			_globalTypes = globalTypes;
			_globalObjects = globalObjects;
			_scriptFunctions = scriptFunctions;
			// Starting as UnknownTarget means an uninitialized node defers all resolution to
			// runtime. CompiledOK is set to true here without any check.
			_expressionType = MemberExpressionType.UnknownTarget;
			CompiledOK = true;
		}

		/// <summary>
		/// Runs the classification even if it has already run, overwriting any earlier result; the
		/// scope is used for shadowing checks and no context is given.
		/// </summary>
		internal void InitializeInScope( IScope scope )
		{
			_Initialize( (NonterminalToken)Token, scope, null );
		}

		internal void InitializeInContext( IContext context )
		{
			_Initialize( (NonterminalToken)Token, null, context );
		}

		public bool IsPrimary { get; private set; }

		#endregion // Constructors

		#region Properties

		public IEnumerable<object> GlobalObjects => _globalObjects;

		public IEnumerable<Type> GlobalTypes => _globalTypes;

		/// <summary>
		/// The target of the member expression
		/// </summary>
		/// <value>The target.</value>
		public JavaScriptElement Target
		{
			// For target.member nodes the first child token carries the target element. The result
			// is null for primary nodes or when the token is not a NonterminalToken.
			get
			{
				if( IsPrimary )
					return null;
				JavaScriptElement target = null;
				NonterminalToken nt = Token as NonterminalToken;
				if( nt != null )
				{
					target = nt.Tokens[0].UserObject as JavaScriptElement;
				}
				return target;
			}
		}

		string _memberName;

		public string MemberName
		{
			// Initializes lazily with the constructor's scope and no context, so no shadowing
			// check against runtime variables happens here.
			get
			{
				if( !_initialized )
				{
					_Initialize( Token as NonterminalToken, _scope, null );
				}
				return _memberName;
			}
		}

		string _fullMemberRef;
		string _targetRef;
		ScriptType _memberType;
		/// <summary>
		/// Ignores its scope argument and binds the whole expression text through _scope. On
		/// success it marks the node as MemberIsType and as initialized, which skips _Initialize.
		/// On failure it returns the earlier _memberType, possibly null, and leaves _initialized
		/// unchanged.
		/// </summary>
		public ScriptType MemberType( IScope scope )
		{
			_fullMemberRef = Expression;
			Type memberType = Scope.TryBindType( _scope, _fullMemberRef );
			if( memberType != null )
			{
				_memberType = new CLRType( memberType );
				_expressionType = MemberExpressionType.MemberIsType;
				_initialized = true;
			}
			return _memberType;
		}

		/// <summary>
		/// Lazy initialization with a runtime context; the shadowing check then uses the context's
		/// variables instead of scope variables and parameters.
		/// </summary>
		public ScriptType MemberType( IContext context )
		{
			if( !_initialized )
			{
				_Initialize( Token as NonterminalToken, null, context );
			}
			return _memberType;
		}

		ScriptType _targetType;
		/// <summary>
		/// _targetType is only assigned when a dotted node resolves as TargetIsType, so this
		/// returns null for every other classification.
		/// </summary>
		public ScriptType TargetType( IScope scope )
		{
			if( !_initialized )
			{
				_Initialize( Token as NonterminalToken, scope, null );
			}
			return _targetType;
		}

		public ScriptType TargetType( IContext context )
		{
			if( !_initialized )
			{
				_Initialize( Token as NonterminalToken, null, context );
			}
			return _targetType;
		}

		/// <summary>
		/// Drives the dispatch in Evaluate, Assign and ComputeType; _Initialize picks the value and
		/// can later demote type classifications to UnknownTarget.
		/// </summary>
		public enum MemberExpressionType
		{
			/// <summary>
			/// The expression is a reference to a class, struct or interface
			/// </summary>
			MemberIsType,
			/// <summary>
			/// The expression itself is not a type, but its target is,
			/// </summary>
			TargetIsType,
			/// <summary>
			/// The member- and target expression must be evaluated in context
			/// </summary>
			UnknownTarget,
			/// <summary>
			/// Targets and member names are CLR objects
			/// </summary>
			InstanceCommand,
			/// <summary>
			/// Targets and member names are CLR classes and static commands
			/// </summary>
			StaticCommand,
			/// <summary>
			/// The member expression is a function available on a CLR type
			/// </summary>
			MemberIsFunction,
			/// <summary>
			/// The member expression refers to a registered callback
			/// </summary>
			MemberIsRegisteredScriptFunction,
		}

		private MemberExpressionType _expressionType;

		public MemberExpressionType ExpressionType( IScope scope )
		{
			if( !_initialized )
			{
				_Initialize( Token as NonterminalToken, scope, null );
			}
			return _expressionType;
		}

		public MemberExpressionType ExpressionType( IContext context )
		{
			if( !_initialized )
			{
				_Initialize( Token as NonterminalToken, null, context );
			}
			return _expressionType;
		}

		/// <summary>
		/// Set only when a bare identifier matched a key in the registered script-function
		/// dictionary; Evaluate returns the delegate itself without invoking it.
		/// </summary>
		public Delegate ScriptFunction { get; private set; }

		/// <summary>
		/// Returned by Evaluate when a member cannot be read directly: either a type target with no
		/// matching property, or a runtime object with no property, field or dynamic member
		/// support. Which of Target or TargetType is filled depends on the constructor used.
		/// </summary>
		public class DeferredMemberInvocation
		{
			internal DeferredMemberInvocation( object target, string memberName )
			{
				Target = target;
				MemberName = memberName;
			}

			internal DeferredMemberInvocation( ScriptType targetType, string memberName )
			{
				TargetType = targetType;
				MemberName = memberName;
			}

			public ScriptType TargetType { get; set; }

			public object Target { get; private set; }

			public string MemberName { get; private set; }
		}

		#endregion // Properties

		public bool CompiledOK { get; internal set; }

		/// <summary>
		/// Set at the end of every _Initialize call, whatever the classification turned out to be.
		/// </summary>
		bool _initialized = false;
		/// <summary>
		/// The global object whose type exposed the member; only used for InstanceCommand.
		/// </summary>
		object _memberInstance;
		MemberInfo _targetMember;

		/// <summary>
		/// Fills the member, target and full references and picks a classification. Bare
		/// identifiers try host types, then global objects, global static types, script functions
		/// and scope-bound CLR types, in that order. Dotted nodes try the full reference as a host
		/// type, then the target as a host type, then the target as a CLR type, then the full
		/// reference as a CLR type. The block after the switch demotes type results whose names are
		/// shadowed by variables.
		/// </summary>
		void _Initialize( NonterminalToken ntToken, IScope scope, IContext context )
		{
			switch( ntToken.Rule.Id )
			{
				case 31:
				{
					// MemberExpression := Identifier

					_memberName = _fullMemberRef = this.Expression;
					// An empty target reference, because a bare identifier has no target part.
					_targetRef = "";

					// Is this identifier a registered type?
					var dt = _typeSystemHost.FindType( _fullMemberRef );
					if( dt != null )
					{
						_memberType = new DynamicType( dt );
						_expressionType = MemberExpressionType.MemberIsType;
					}

					// If it is a class instance, a static or it possibly refers to a type in global scope,
					// we know the type already. Otherwise, we may need the context at runtime.
					else if( ntToken.Tokens[0].UserObject is PrimaryExpression )
					{
						// member is an identifier or a literal
						// first, find a global object matching

						MemberInfo[] mbrs = null;
						// Objects are searched in list order and the first whose runtime type has
						// a member with this exact name wins. The match includes methods as well
						// as properties and fields, because GetMembers returns all member kinds.
						foreach( var o in _globalObjects )
						{
							mbrs = o.GetType().GetMembers( _memberName );
							if( mbrs.Length > 0 )
							{
								this._memberType = new CLRType( o.GetType(), _options );
								this._memberInstance = o;
								this._expressionType = MemberExpressionType.InstanceCommand;
								break;
							}

							// The convention-based match runs per object, right after that
							// object's exact lookup fails. So a convention match on an earlier
							// object beats an exact match on a later one; for example, with
							// objects A and B, a convention hit on A is taken before B is tried.
							if( _options.AcceptJavaScriptMemberNameConventions )
							{
								mbrs = o.GetType().GetMembers( _memberName, m => ScriptHelper.CompareMemberNames( _memberName, m.Name ) );
								if( mbrs.Length > 0 )
								{
									this._memberType = new CLRType( o.GetType(), _options );
									this._memberInstance = o;
									this._expressionType = MemberExpressionType.InstanceCommand;
									break;
								}
							}
						}

						// mbrs is still null only when there are no global objects, and has length
						// zero when none matched; either way the static types get their turn.
						if( mbrs == null || mbrs.Length == 0 )
						{
							// Is member a known class?
							foreach( var t in _globalTypes )
							{
								// Same order as for instances: an exact name first, then the
								// convention match for each type, with the first type that matches
								// giving StaticCommand.
								mbrs = t.GetMembers( _memberName );
								if( mbrs.Length > 0 )
								{
									_memberType = new CLRType( t, _options );
									_expressionType = MemberExpressionType.StaticCommand;
									break;
								}

								if( _options.AcceptJavaScriptMemberNameConventions )
								{
									mbrs = t.GetMembers( _memberName, m => ScriptHelper.CompareMemberNames( _memberName, m.Name ) );
									if( mbrs.Any( m => ScriptHelper.CompareMemberNames( _memberName, m.Name ) ) )
									{
										_memberType = new CLRType( t, _options );
										_expressionType = MemberExpressionType.StaticCommand;
										break;
									}
								}
							}
						}

						// now try the registered script-callable functions
						if( mbrs == null || mbrs.Length == 0 )
						{
							// Script functions are only consulted after no CLR member matched.
							// Putting the delegate's MethodInfo into mbrs makes the scope lookup
							// below skip.
							if( _scriptFunctions.ContainsKey( _memberName ) )
							{
								var d = _scriptFunctions[_memberName];
								mbrs = new MemberInfo[] { d.GetMethodInfo() };
								this.ScriptFunction = d;
								_expressionType = MemberExpressionType.MemberIsRegisteredScriptFunction;
							}
						}

						if( mbrs == null || mbrs.Length == 0 )
						{
							// Is member a type (local variables/parameters are already resolved)?
							var mt = OBBEBEX.Sigma.Scripting.Core.Scope.TryBindType( _scope, _fullMemberRef, ParameterAttributes.None, false );
							if( mt != null )
							{
								_memberType = new CLRType( mt,_options );
								_expressionType = MemberExpressionType.MemberIsType;
							}
							else
							{
								_expressionType = MemberExpressionType.UnknownTarget;
							}
						}
					}
					else
					{
						_expressionType = MemberExpressionType.UnknownTarget;
					}
					break;
				}

				default:
				{
					// Child 0 is the target and child 2 the member; child 1 is not read. The full
					// reference is checked before the target, so a complete qualified type name
					// resolves as a type before its prefix is tried as a target type.
					var targetExpr = ntToken.Tokens[0].UserObject as JavaScriptElement;
					var memberRefExpr = ntToken.Tokens[2].UserObject as JavaScriptElement;
					_memberName = memberRefExpr.Expression;
					_targetRef = targetExpr.Expression;
					_fullMemberRef = this.Expression;

					var dt =  _typeSystemHost.FindType( _fullMemberRef );
					if( dt != null )
					{
						_memberType = new DynamicType( dt );
						_expressionType = MemberExpressionType.MemberIsType;
					}
					else
					{
						dt = _typeSystemHost.FindType( _targetRef );
						if( dt != null )
						{
							_targetType = new DynamicType( dt );
							_expressionType = MemberExpressionType.TargetIsType;
						}
						else
						{
							// The target binds as a CLR type, so the member is read as a static
							// member of that type.
							var tt = OBBEBEX.Sigma.Scripting.Core.Scope.TryBindType( _scope, _targetRef, ParameterAttributes.None, false );
							if( tt != null )
							{
								_targetType = new CLRType( tt, _options );
								_expressionType = MemberExpressionType.TargetIsType;
							}
							else
							{
								var mt = OBBEBEX.Sigma.Scripting.Core.Scope.TryBindType( _scope, _fullMemberRef, ParameterAttributes.None, false );
								if( mt != null )
								{
									_memberType = new CLRType( mt, _options );
									_expressionType = MemberExpressionType.MemberIsType;
								}
								else
								{
									_expressionType = MemberExpressionType.UnknownTarget;
								}
							}
						}
					}
					break;
				}
			}

			// A target name that is also a scope variable, a scope parameter or a context variable
			// refers to a value, not to the type, so the node falls back to runtime evaluation.
			// With no scope and no context, only the global-object check below applies.
			if( this._expressionType == MemberExpressionType.TargetIsType )
			{
				// may not be a local var or a method parameter or a class member
				if( scope != null )
				{
					if( scope.HasVariable( _targetRef ) || scope.HasParameter( _targetRef ) )
					{
						_expressionType = MemberExpressionType.UnknownTarget;
					}
				}
				else if( context != null )
				{
					if( context.HasVariable( _targetRef ) )
					{
						_expressionType = MemberExpressionType.UnknownTarget;
					}
				}

				if( _expressionType == MemberExpressionType.TargetIsType )
				{
					// A member of any global object with the target's name also shadows the type,
					// for example a global property whose name equals a class name.
					foreach( var o in _globalObjects )
					{
						var mbrs = o.GetType().GetMembers( _targetRef );
						if( mbrs != null && mbrs.Length > 0 )
						{
							_expressionType = MemberExpressionType.UnknownTarget;
							break;
						}
					}
				}
			}
			else if( this._expressionType == MemberExpressionType.MemberIsType )
			{
				// A type member is demoted the same way when its name is a variable or parameter.
				// No global-object check is done for this case.
				if( scope != null )
				{
					if( scope.HasVariable( _memberName ) || scope.HasParameter( _memberName ) )
					{
						_expressionType = MemberExpressionType.UnknownTarget;
					}
				}
				else if( context != null )
				{
					if( context.HasVariable( _memberName ) )
					{
						_expressionType = MemberExpressionType.UnknownTarget;
					}
				}
			}
			_initialized = true;
		}

		/// <summary>
		/// Initializes lazily with the runtime context if needed, then dispatches. InstanceCommand,
		/// registered functions and StaticCommand are handled before the rule 31 test, so a bare
		/// identifier with any other classification is evaluated through its child. The final
		/// switch only applies to dotted nodes.
		/// </summary>
		public override object Evaluate( IContext context, object input )
		{
			object retVal = null;
			NonterminalToken ntToken = Token as NonterminalToken;
			if( !_initialized )
			{
				_Initialize( ntToken, null, context );
			}
			// Reads a property through its getter, otherwise a field, from the captured global
			// object. If the name matched neither, for example because it named a method, the
			// instance itself is returned.
			if( this._expressionType == MemberExpressionType.InstanceCommand )
			{
				Type t = _memberInstance.GetType();
				var pi = CLRType.GetProperty( t, _memberName, _options );
				if( pi != null )
				{
					var getter = pi.GetGetMethod();
					if( getter != null )
					{
						return getter.Invoke( _memberInstance, new object[] { } );
					}
					else
					{
						string msg = string.Format( "Property {0} has no getter", _memberName );
						OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
						throw new ScriptException( msg, this.LineNo, this.ColumnNo );
					}
				}
				var fi = CLRType.GetField( t, _memberName, _options );
				if( fi != null )
				{
					return fi.GetValue( _memberInstance );
				}
				return _memberInstance;
			}
			else if( this._expressionType == MemberExpressionType.MemberIsRegisteredScriptFunction )
			{
				// Returns the delegate rather than calling it.
				return this.ScriptFunction;
			}
			else if( _expressionType == MemberExpressionType.StaticCommand && _memberType is CLRType )
			{
				Type t = ( (CLRType)_memberType ).Type;
				var pi = CLRType.GetStaticProperty( t, _memberName, _options );
				if( pi != null )
				{
					var getter = pi.GetGetMethod();
					if( getter != null )
					{
						return getter.Invoke( null, new object[] { } );
					}
					else
					{
						string msg = string.Format( "Property {0} has no getter", _memberName );
						OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
						throw new ScriptException( msg, this.LineNo, this.ColumnNo );
					}
				}
				var fi = CLRType.GetStaticField( t, _memberName, _options );
				if( fi != null )
				{
					return fi.GetValue( null );
				}
				return t;
			}
			else if( ntToken.Rule.Id == 31 ) // primary expression
			{
				var primary = ntToken.Tokens[0].UserObject as JavaScriptElement;
				var result = primary.Evaluate( context, input );
				if( result is ScriptType )
				{
					_expressionType = MemberExpressionType.MemberIsType;
					_memberType = result as ScriptType;
				}
				return result;
			}
			switch( _expressionType )
			{
				// Returns the ScriptType describing the type, not an instance of it.
				case MemberExpressionType.MemberIsType:
					retVal = _memberType;
					break;

				case MemberExpressionType.TargetIsType:
					// A static property on the target type is read immediately; any other member
					// name is returned as a deferred invocation for the caller to resolve.
					if( _targetType.HasProperty( _memberName ) )
					{
						retVal = _targetType.GetPropertyValue( _memberName );
					}
					else
					{
						retVal = new DeferredMemberInvocation( _targetType, _memberName );
					}
					break;

				case MemberExpressionType.UnknownTarget:
					var targetExp = ( ntToken.Tokens[0].UserObject as JavaScriptElement );
					// The target is evaluated on every call with a null input, then members are
					// tried in order: CLR property, CLR field, IDynamicObject, dynamic
					// meta-object, and finally a deferred invocation.
					var target = targetExp.Evaluate( context, null );
					if( target != null )
					{
						Type t = target.GetType();
						// note: the getter/setter is CASE sensitive, because it is CLS-protocol!
						PropertyInfo pi = CLRType.GetProperty( t, _memberName, _options );
						if( pi != null )
						{
							MethodInfo getter = pi.GetGetMethod();
							if( getter != null )
							{
								retVal = getter.Invoke( target, new object[] { } );
							}
							else
							{
								string msg = string.Format( "Property {0} has no getter", _memberName );
								OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
								throw new ScriptException( msg, this.LineNo, this.ColumnNo );
							}
						}
						else
						{
							var fi = CLRType.GetField( t, _memberName, _options );
							if( fi != null )
							{
								retVal = fi.GetValue( target );
							}
							else if( target is IDynamicObject )
							{
								var td = target as IDynamicObject;
								// An IDynamicObject without the property yields the target object
								// itself, not null.
								if( td.HasProperty( _memberName ) )
								{
									retVal = td.GetProperty( _memberName );
								}
								else
								{
									retVal = target;
								}
							}
							else if( target is IDynamicMetaObjectProvider )
							{
								// A new C# runtime-binder call site is built on each evaluation. A
								// member the dynamic object does not have surfaces as the binder's
								// exception instead of a deferred invocation.
								var callsite = CallSite<Func<CallSite, object, object>>.Create(
									Microsoft.CSharp.RuntimeBinder.Binder.GetMember( CSharpBinderFlags.None, _memberName, target.GetType(),
										new CSharpArgumentInfo[]
										{ CSharpArgumentInfo.Create( CSharpArgumentInfoFlags.None, null ) } ) );
								retVal = callsite.Target( callsite, target );
							}
							else
							{
								retVal = new DeferredMemberInvocation( target, _memberName );
							}
						}
					}
					else
					{
						// A null target is reported as a ScriptException wrapping a
						// NullReferenceException, with the node's line and column.
						string msg = string.Format( "Target for expression was null: {0}", Expression );
						OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
						var nre = new NullReferenceException( msg );
						throw new ScriptException( msg, this.LineNo, this.ColumnNo, nre );
					}

					break;
			}
			// Stays null when the classification matches none of the branches.
			return retVal;
		}

		/// <summary>
		/// Bare identifiers forward the assignment to their child. TargetIsType writes a static
		/// property through the ScriptType. UnknownTarget writes an instance member of the
		/// runtime-evaluated target. Any other classification of a dotted node falls through the
		/// switch without writing.
		/// </summary>
		public override void Assign( IContext context, object input )
		{
			NonterminalToken ntToken = Token as NonterminalToken;
			if( !_initialized )
			{
				_Initialize( ntToken, null, context );
			}
			if( ntToken.Rule.Id == 31 ) // primary expression
			{
				var targetExp = ( ntToken.Tokens[0].UserObject as JavaScriptElement );
				targetExp.Assign( context, input );
				return;
			}
			switch( _expressionType )
			{
				case MemberExpressionType.TargetIsType:
					_targetType.SetPropertyValue( _memberName, input, context );
					break;

				case MemberExpressionType.UnknownTarget:
					var targetExp = ( ntToken.Tokens[0].UserObject as JavaScriptElement );
					var target = targetExp.Evaluate( context, null );
					if( target != null )
					{
						Type t = target.GetType();
						PropertyInfo pi = CLRType.GetProperty( t, _memberName, _options ); // note: the getter/setter is CASE sensitive, because it is CLS-protocol!
						if( pi != null )
						{
							MethodInfo setter = pi.GetSetMethod();
							if( setter != null )
							{
								// The old value is only read when an after-change callback exists.
								// Otherwise the before-change callback receives null as the old
								// value even if the property held something.
								object oldValue = null;
								IContextCallback ctxCb = context as IContextCallback;
								if( ctxCb != null && ctxCb.OnInstancePropertyChanged != null )
								{
									MethodInfo getter = pi.GetGetMethod();
									if( getter != null )
									{
										oldValue = getter.Invoke( target, new object[] { } );
									}
								}
								if( ctxCb != null && ctxCb.BeforeInstancePropertyChanged != null )
								{
									ctxCb.BeforeInstancePropertyChanged( target, _memberName, oldValue, input );
								}

								// Null handling: a reference-type property takes null directly. A
								// value type takes the result of an implicit operator whose
								// parameter is a reference type, or null if it is Nullable<T>, or
								// else the assignment throws. For int? the implicit operator takes
								// int, a value type, so the Nullable check is what accepts the
								// null.
								if( input == null )
								{
									if( !TypeExtensions.IsValueType( pi.PropertyType ) )
									{
										setter.Invoke( target, new object[] { null } );
									}
									else
									{
										var m = pi.PropertyType.GetMethods().FirstOrDefault( x => x.Name == "op_Implicit" && !TypeExtensions.IsValueType( x.GetParameters().First().ParameterType ) );
										if( m != null )
										{
											object v = m.Invoke( null, new object[] { null } );
											setter.Invoke( target, new object[] { v } );
										}
										else if( pi.PropertyType.GetTypeInfo().IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof( Nullable<> ) )
										{
											setter.Invoke( target, new object[] { null } );
										}
										else
										{
											string msg = string.Format( "Property {0} is a value type and can not be assigned null", _memberName );
											OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
											throw new ScriptException( msg, this.LineNo, this.ColumnNo );
										}
									}
								}
								else if( pi.PropertyType.IsAssignableFrom( input.GetType() ) )
								{
									setter.Invoke( target, new object[] { input } );
								}
								else
								{
									// bool properties are never converted; assigning a number or a
									// string to one throws.
									if( pi.PropertyType == typeof( bool ) )
									{
										string msg = string.Format( " Line {0}, column {1}: Property {2} of type bool can not be implicitly converted from values of other types.", LineNo, ColumnNo, _memberName );
										OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
										throw new ScriptException( msg, this.LineNo, this.ColumnNo );
									}
									// GetRuntimeMethod needs an op_Implicit on the property type
									// whose parameter is exactly input's runtime type; operators
									// declared on the input's type are not looked up here.
									var m = pi.PropertyType.GetRuntimeMethod( "op_Implicit", new Type[] { input.GetType() } );
									if( m != null )
									{
										object convertedValue = m.Invoke( null, new object[] { input } );
										setter.Invoke( target, new object[] { convertedValue } );
									}
									else if( _scope is OBBEBEX.Sigma.Scripting.Core.Scope && ( (OBBEBEX.Sigma.Scripting.Core.Scope)_scope ).TypeConverterProvider != null )
									{
										var ctp = ( (OBBEBEX.Sigma.Scripting.Core.Scope)_scope ).TypeConverterProvider;
										var converter = ctp.GetConverter( input.GetType() );
										if( converter != null && converter.CanConvertTo( pi.PropertyType ) )
										{
											var convInput = converter.ConvertTo( input, pi.PropertyType );
											setter.Invoke( target, new object[] { convInput } );
										}
										else
										{
											var propertyConverter = ctp.GetConverter( pi.PropertyType );
											if( propertyConverter != null && propertyConverter.CanConvertTo( pi.PropertyType ) )
											{
												var convInput = propertyConverter.ConvertTo( input, pi.PropertyType );
												setter.Invoke( target, new object[] { convInput } );
											}
											else if( propertyConverter != null && propertyConverter.CanConvertFrom( input.GetType() ) )
											{
												var convInput = propertyConverter.ConvertFrom( input );
												setter.Invoke( target, new object[] { convInput } );
											}
											else
											{
												string msg = string.Format( "Property {0} of type {1} can not be assigned with value of type {2}. No type conversion available", _memberName, pi.PropertyType.Name, input.GetType().Name );
												OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
												throw new ScriptException( msg, this.LineNo, this.ColumnNo );
											}
										}
									}
									else
									{
										// Without a provider, the standard TypeDescriptor
										// converters are used. For example, the string "12"
										// assigned to an int property fails the string converter's
										// CanConvertTo, but the Int32 converter's ConvertFrom
										// turns it into 12.
										var inputTypeDesc = TypeDescriptor.GetConverter( input.GetType() );
										var propTypeDesc = TypeDescriptor.GetConverter( pi.PropertyType );
										if( inputTypeDesc.CanConvertTo( pi.PropertyType ) )
										{
											var convInput = inputTypeDesc.ConvertTo( input, pi.PropertyType );
											setter.Invoke( target, new object[] { convInput } );
										}
										else if( propTypeDesc.CanConvertFrom( input.GetType() ) )
										{
											var convInput = propTypeDesc.ConvertFrom( input );
											setter.Invoke( target, new object[] { convInput } );
										}
										else
										{
											string msg = string.Format( "Property {0} of type {1} can not be assigned with value of type {2}. No type conversion available", _memberName, pi.PropertyType.Name, input.GetType().Name );
											OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
											throw new ScriptException( msg, this.LineNo, this.ColumnNo );
										}
									}
								}

								// Fires only after a successful set and reports the original
								// input, not the converted value that was stored.
								if( ctxCb != null && ctxCb.OnInstancePropertyChanged != null )
								{
									ctxCb.OnInstancePropertyChanged( target, _memberName, oldValue, input );
								}
							}
							else
							{
								string msg = string.Format( "Property {0} has no setter", _memberName );
								OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
								throw new ScriptException( msg, this.LineNo, this.ColumnNo );
							}
						}
						else
						{
							// Field writes use the raw input with no null handling or conversion,
							// but the same before and after callbacks are raised.
							var fi = CLRType.GetField( t, _memberName, _options );
							if( fi != null )
							{
								object oldValue = null;
								IContextCallback ctxCb = context as IContextCallback;
								if( ctxCb != null && ctxCb.OnInstancePropertyChanged != null )
								{
									oldValue = fi.GetValue( target );
								}
								if( ctxCb != null && ctxCb.BeforeInstancePropertyChanged != null )
								{
									ctxCb.BeforeInstancePropertyChanged( target, _memberName, oldValue, input );
								}

								fi.SetValue( target, input );

								if( ctxCb != null && ctxCb.OnInstancePropertyChanged != null )
								{
									ctxCb.OnInstancePropertyChanged( target, _memberName, oldValue, input );
								}
							}
							else
							{
								// An IDynamicObject can only be written through a property it
								// already reports. A dynamic meta-object is set through a binder
								// call site and counted as success once the call returns. Neither
								// path raises the change callbacks.
								bool succ = false;
								if( target is IDynamicObject )
								{
									var td = target as IDynamicObject;
									if( td.HasProperty( _memberName ) )
									{
										td.SetProperty( _memberName, input );
										succ = true;
									}
								}
								else if( target is IDynamicMetaObjectProvider )
								{
									var callsite = CallSite<Action<CallSite, object, object>>.Create(
										Microsoft.CSharp.RuntimeBinder.Binder.SetMember( CSharpBinderFlags.None, _memberName, target.GetType(),
											new CSharpArgumentInfo[]
											{
												CSharpArgumentInfo.Create( CSharpArgumentInfoFlags.None, null ),
												CSharpArgumentInfo.Create( CSharpArgumentInfoFlags.None, null )
											} ) );
									callsite.Update( callsite, target, input );
									succ = true;
								}

								if( !succ )
								{
									string msg = string.Format( "Target type {0} has no instance property or field {1}", t.Name, _memberName );
									OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
									throw new ScriptException( msg, this.LineNo, this.ColumnNo );
								}
							}
						}
					}
					else
					{
						string msg = string.Format( "Target for expression was null: {0}", Expression );
						OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
						var nre = new NullReferenceException( msg );
						throw new ScriptException( msg, this.LineNo, this.ColumnNo, nre );
					}

					break;
			}
		}

		/// <summary>
		/// Infers the static result type of the node. Before the first initialization, the caller's
		/// using namespaces are added to the captured scope so the type bindings in _Initialize can
		/// see them.
		/// </summary>
		public override Type ComputeType( IScope scope, Type inputType )
		{
			Type retVal = null;
			NonterminalToken ntToken = Token as NonterminalToken;
			if( !_initialized )
			{
				if( scope != null )
				{
					_scope.AddNamespaces( scope.UsingNamespaces );
				}
				_Initialize( ntToken, scope, null );
			}
			switch( _expressionType )
			{
				case MemberExpressionType.MemberIsType:
					retVal = _memberType.TypeOfType;
					break;

				case MemberExpressionType.TargetIsType:
					// Takes the first member returned for the name; a method gives its return
					// type. An empty result leaves the type null instead of throwing.
					MemberInfo[] mbrs = _targetType.GetPropertyOrFieldInfo( _memberName, scope );
					if( mbrs.Length > 0 )
					{
						MemberInfo mbr = mbrs[0];
						if( mbr is PropertyInfo )
						{
							retVal = ( mbr as PropertyInfo ).PropertyType;
						}
						else if( mbr is FieldInfo )
						{
							retVal = ( mbr as FieldInfo ).FieldType;
						}
						else if( mbr is MethodInfo )
						{
							retVal = ( mbr as MethodInfo ).ReturnType;
						}
						else
						{
							string msg = string.Format( "MemberExpression.ComputeType: Unable to determine return type of expression {0}", Expression );
							OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( msg );
							throw new ScriptException( msg, this.LineNo, this.ColumnNo );
						}
					}
					break;

				default:
					//  parser should only accept primary or "member of member" syntax.
					var targetType = ( ntToken.Tokens[0].UserObject as JavaScriptElement ).ComputeType( scope, null );
					if( targetType == null )
					{
						return null;
					}

					if( ntToken.Rule.Id == 31 ) // rule 31 := Identifier  
					{
						// For a bare identifier, child 0 is the identifier itself, so its type is
						// the node's type.
						return targetType;
					}
					// Uses the member child's literal value as the name, not _memberName, and
					// looks it up on the computed target type. A member that is neither a property
					// nor a field, for example a method, yields the target type.
					var mbrsf = _GetPropertyOrFieldInfo( scope, targetType );
					if( mbrsf.GetLength( 0 ) > 0 )
					{
						var mbr = mbrsf[0];
						if( mbr is PropertyInfo )
						{
							retVal = ( mbr as PropertyInfo ).PropertyType;
						}
						else if( mbr is FieldInfo )
						{
							retVal = ( mbr as FieldInfo ).FieldType;
						}
						else
						{
							retVal = targetType;
						}
					}
					else
					{
						// No member matched, so the node's literal text is put in the error
						// message along with its position.
						string lit = ComputeLiteralValue( null );
						throw new ScriptException( string.Format( "Unable to determine the return type of the expression {0}. Line {1}, column {2}", lit, LineNo, ColumnNo ), LineNo, ColumnNo );
					}

					break;
			}
			return retVal;
		}

		/// <summary>
		/// Only valid for dotted nodes, since it reads the third child token.
		/// </summary>
		private MemberInfo[] _GetPropertyOrFieldInfo( IScope scope, Type targetType )
		{
			var memberRef = ( Token as NonterminalToken ).Tokens[2].UserObject as JavaScriptElement;
			string memberName = memberRef.ComputeLiteralValue( null );
			return targetType.FindTypeMember( memberName );
		}

		/// <summary>
		/// Merges the caller's using namespaces into the captured scope, skipping duplicates, then
		/// reclassifies even if the node was already initialized.
		/// </summary>
		internal void Reinitialize( IScope scope )
		{
			foreach( string n in scope.UsingNamespaces )
			{
				if( !_scope.UsingNamespaces.Contains( n ) )
				{
					_scope.UsingNamespaces.Add( n );
				}
			}
			_Initialize( Token as NonterminalToken, scope, null );
		}

		/// <summary>
		/// Ignores the context and binds _fullMemberRef, which _Initialize or MemberType(IScope)
		/// sets. On success it overwrites the classification with MemberIsType and returns the
		/// Type; on failure it returns null and leaves the state unchanged.
		/// </summary>
		public Type EvaluateAsType( IContext context )
		{
			var mt = OBBEBEX.Sigma.Scripting.Core.Scope.TryBindType( _scope, _fullMemberRef );
			Type retVal = null;
			if( mt != null )
			{
				_memberType = new CLRType( mt,_options );
				_expressionType = MemberExpressionType.MemberIsType;
				_initialized = true;
				retVal = mt;
			}
			return retVal;
		}
	}
}
