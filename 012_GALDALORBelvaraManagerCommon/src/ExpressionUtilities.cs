namespace GALDALOR.Belvara.Manager.Common
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public static class ExpressionUtilities
    {
        #region Methods

        #region Get Methods

        /// <summary>
        /// Gets the name of the method or property.
        /// </summary>
        /// <typeparam name="T">Type any value</typeparam>
        /// <param name="memberAccessExpression"></param>
        /// <returns>
        /// The method name by the member of the memberAccessExpression
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string GetName<T>(this Expression<Func<T>> memberAccessExpression)
        {
            // Only a call, a member access or a conversion around a member is recognised; any
            // other body yields an empty string rather than an exception.
            switch (memberAccessExpression.Body.NodeType)
            {
                // For a lambda such as () => Foo(), this is the called method's name, "Foo",
                // whatever its arguments.
                case ExpressionType.Call:

                    var methodCallExpression = (MethodCallExpression)memberAccessExpression.Body;

                    return methodCallExpression.Method.Name;

                case ExpressionType.MemberAccess:

                    var memberAccess = (MemberExpression)memberAccessExpression.Body;

                    return memberAccess.Member.Name;

                // A member of value type returned through an object or interface result is wrapped
                // in a Convert node, e.g. () => (object)Count, so the member is read from the
                // operand.
                case ExpressionType.Convert:

                    if (((UnaryExpression)memberAccessExpression.Body).Operand is MemberExpression member)
                    {
                        return member.Member.Name;
                    }

                    // A conversion around anything but a member falls through to the empty result.
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the method or property.
        /// </summary>
        /// <typeparam name="T">Type any value</typeparam>
        /// <typeparam name="T2">Type any value</typeparam>
        /// <param name="memberAccessExpression"></param>
        /// <returns>
        /// The method name by the member of the memberAccessExpression
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetName<T, T2>(Expression<Func<T, T2>> memberAccessExpression)
        {
            // Same rules as the parameterless overload, for lambdas such as x => x.Name, which
            // gives "Name".
            switch (memberAccessExpression.Body.NodeType)
            {
                case ExpressionType.Call:

                    var methodCallExpression = (MethodCallExpression)memberAccessExpression.Body;

                    return methodCallExpression.Method.Name;

                case ExpressionType.MemberAccess:

                    var memberAccess = (MemberExpression)memberAccessExpression.Body;

                    return memberAccess.Member.Name;

                case ExpressionType.Convert:

                    if (((UnaryExpression)memberAccessExpression.Body).Operand is MemberExpression member)
                    {
                        return member.Member.Name;
                    }

                    break;
            }

            return string.Empty;
        }

        #endregion

        #region Get PropertyInfo Methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static PropertyInfo GetPropertyInfo<T, T2>(Expression<Func<T, T2>> memberAccessExpression)
        {
            // A conversion wrapper is not unwrapped here, so x => (object)x.Count gives null even
            // though GetName finds "Count".
            if (memberAccessExpression.Body.NodeType == ExpressionType.MemberAccess)
            {
                // A field access is also MemberAccess; the as cast turns it into null, not an
                // exception.
                return ((MemberExpression)memberAccessExpression.Body).Member as PropertyInfo;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static PropertyInfo GetPropertyInfo<T>(Expression<Func<T>> memberAccessExpression)
        {
            if (memberAccessExpression.Body.NodeType == ExpressionType.MemberAccess)
            {
                return ((MemberExpression)memberAccessExpression.Body).Member as PropertyInfo;
            }

            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Indicates whether the input name matches the lambda method or property name
        /// </summary>
        /// <typeparam name="T">Type any value</typeparam>
        /// <param name="input"></param>
        /// <param name="memberAccessExpression"></param>
        /// <returns>
        /// True if method or property name is the same, else false
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsPropertyOrMethod<T>(string input, Expression<Func<T>> memberAccessExpression)
        {
            // Ordinal, case-sensitive comparison; an unrecognised lambda gives an empty name, so
            // an empty input would then match.
            return string.Equals(input, GetName(memberAccessExpression));
        }

        /// <summary>
        /// Indicates whether the input name matches the lambda method or property name
        /// </summary>
        /// <typeparam name="T1">Type any value</typeparam>
        /// <typeparam name="T2">Type any value</typeparam>
        /// <param name="input"></param>
        /// <param name="memberAccessExpression"></param>
        /// <returns>
        /// True if method or property name is the same, else false
        /// </returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsPropertyOrMethod<T1, T2>(string input, Expression<Func<T1, T2>> memberAccessExpression)
        {
            // Matches the parameterless overload, but for lambdas taking one argument.
            return string.Equals(input, GetName(memberAccessExpression));
        }

        #endregion

        #endregion
    }
}
