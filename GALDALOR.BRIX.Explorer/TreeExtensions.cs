using System;
using System.Collections.Generic;

namespace GALDALOR.BRIX.Explorer
{
    public static class TreeExtensions
    {
        /// <summary>The node and all below it, each node before its children, children in their order.</summary>
        public static IEnumerable<T> AsDepthFirstEnumerable<T>(this T root, Func<T, IEnumerable<T>> children)
        {
            var stack = new Stack<T>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                yield return node;
                var list = new List<T>(children(node) ?? new T[0]);
                for (var i = list.Count - 1; i >= 0; i--)
                {
                    stack.Push(list[i]);
                }
            }
        }
    }
}
