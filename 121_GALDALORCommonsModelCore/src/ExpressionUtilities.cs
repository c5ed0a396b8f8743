/*
 * Extracts a member or method name from a lambda expression tree. Each public overload passes the
 * lambda's body to the private GetName. That method reads method calls, member accesses, and
 * member accesses wrapped in a conversion, and gives an empty string for any other body.
 * GetPropertyInfo returns a PropertyInfo only when the body is a direct member access.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace GALDALOR.Commons.ModelCore
{
	public static class ExpressionUtilities
	{
		public static string GetName<T>(this Expression<Action<T>> methodExpression)
		{
			return GetName(methodExpression.Body);
		}

		public static string GetName(Expression<Action> methodExpression)
		{
			return GetName(methodExpression.Body);
		}

		public static string GetName<T>(Expression<Func<T>> memberAccessExpression)
		{
			return GetName(memberAccessExpression.Body);
		}

		public static string GetName<T1, T2>(Expression<Func<T1, T2>> memberAccessExpression)
		{
			return GetName(memberAccessExpression.Body);
		}

		public static PropertyInfo GetPropertyInfo<T1, T2>(Expression<Func<T1, T2>> memberAccessExpression)
		{
            Expression body = memberAccessExpression.Body;
            if (memberAccessExpression.Body.NodeType == ExpressionType.MemberAccess) // To make sure its the right type
            {
                var lambdaBody = (MemberExpression)body;
                // A field access is also a MemberExpression, but the as-cast turns its FieldInfo
                // into null.
                return lambdaBody.Member as PropertyInfo;
            }

            return null;			
		}

		public static bool Equals<T1, T2>(this string input, Expression<Func<T1, T2>> memberAccessExpression)
		{
			// GetName never returns null, so a null input always compares unequal.
			return string.Equals(input, GetName(memberAccessExpression));
		}
	
		private static string GetName(Expression expression)
		{
			switch (expression.NodeType)
			{
				case ExpressionType.Call:
					var methodCallExpression = (MethodCallExpression)expression;
					return methodCallExpression.Method.Name;				
				// A Convert node appears when a value-type member is boxed, e.g. x => x.Count in a
				// Func<T, object>. The member beneath the conversion is the one named.
				case ExpressionType.Convert:					
					var unaryExpression = expression as UnaryExpression;
					var unaryMemberExpression = unaryExpression.Operand as MemberExpression;
					if (unaryMemberExpression == null)
					{
						break;
					}
					return unaryMemberExpression.Member.Name;
				case ExpressionType.MemberAccess:
					var memberAccessExpression = (MemberExpression)expression;					
					return memberAccessExpression.Member.Name;
			}

			return string.Empty;
		}
	}
}
