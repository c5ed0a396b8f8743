/*
 * Navigates the object tree formed by parent, child and referrer relations. Upward walks follow
 * GetParent until it yields null, while downward and referrer walks use breadth-first queues. The
 * enumerations are lazy iterators, so the tree is read as the caller consumes them. Root lookups
 * also drive the modified flag and the slash-separated path of an object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GALDALOR.Commons.ModelCore
{
    public static class RelationalObjectExtensions
    {
        /// <summary>
        /// Tests the source before its descendants, so a matching source is returned without
        /// walking the tree; gives null when nothing matches.
        /// </summary>
        public static IRelationalObject GetDescendant(this IRelationalObject source, Func<IRelationalObject, bool> predicate)
        {
            if (predicate(source))
            {
                return source;
            }

            return source.GetDescendants().FirstOrDefault(predicate);
        }

        public static IEnumerable<T> GetDescendants<T>(this IRelationalObject source, bool includeSource = false)
            where T : IRelationalObject
        {
            return source.GetDescendants(includeSource).OfType<T>();
        }

        public static IEnumerable<IRelationalObject> GetDescendants(this IRelationalObject source, bool includeSource = false)
        {
            if (includeSource)
            {
                yield return source;
            }

            //First breadth, then depth
            Queue<IRelationalObject> queue = new Queue<IRelationalObject>(source.GetChildren());
            while (queue.Count > 0)
            {
                var child = queue.Dequeue();
                yield return child;
                foreach(var grandChild in child.GetChildren())
                {
                    queue.Enqueue(grandChild);
                }
            }
        }

        /// <summary>
        /// Walks referrers of referrers breadth-first, like GetDescendants but along referrer
        /// links, and never yields the source.
        /// </summary>
        public static IEnumerable<IRelationalObject> GetAllReferrers(this IRelationalObject source)
        {
            //First breadth, then depth
            Queue<IRelationalObject> queue = new Queue<IRelationalObject>(source.GetReferrers());
            while (queue.Count > 0)
            {
                var child = queue.Dequeue();
                yield return child;
                foreach (var referrer in child.GetReferrers().ToArray())
                {
                    queue.Enqueue(referrer);
                }
            }
        }

        public static IRelationalObject GetAncestor(this IRelationalObject source, Func<IRelationalObject, bool> predicate, bool includeSource = false)
        {
            return source.GetAncestors(includeSource).FirstOrDefault(predicate);
        }

        public static T GetAncestor<T>(this IRelationalObject source, bool includeSource = false)
            where T : IRelationalObject
        {
            // Returns the nearest ancestor that is a T, checking the source first only when
            // includeSource is true.
            return (T)source.GetAncestors(includeSource).FirstOrDefault(o => o is T);
        }

        public static IEnumerable<IRelationalObject> GetAncestors(this IRelationalObject source, bool includeSource = false)
        {
            var current = source;
            if (includeSource)
            {
                yield return current;
            }

            while (true)
            {
                // Stops at the first object that has no parent relation or whose parent target is
                // gone.
                var next = current.GetParent();
                if (next == null)
                {
                    break;
                }

                current = next;
                yield return current;
            }
        }

        public static IRelationalObject GetParent(this IRelationalObject source)
        {
            Relation parent = source.GetParentRelation();
            if (parent == null)
            {
                return null;
            }

            return parent.Target;
        }

        /// <summary>
        /// Returns the source itself when it has no parent, so a non-null source never gives null.
        /// </summary>
        public static IRelationalObject GetRoot(this IRelationalObject source)
        {
            var root = source;
            while (true)
            {
                var parent = root.GetParent();
                if (parent == null)
                {
                    break;
                }

                root = parent;
            }

            return root;
        }

        /// <summary>
        /// A null source, or a root that is not an IModifiableObject, leaves nothing marked.
        /// </summary>
        public static void SetRootModified(this IRelationalObject source)
        {
            if (source == null)
            {
                return;
            }

            var root = source.GetRoot();
            if (root is IModifiableObject rootObject)
            {
                rootObject.IsModified = true;
            }
        }

        /// <summary>
        /// Three-way result: null for a null source or an unmodifiable root, otherwise the root's
        /// flag.
        /// </summary>
        public static bool? IsRootModified(this IRelationalObject source)
        {
            if (source == null)
            {
                return null;
            }

            var root = source.GetRoot();
            if (root is IModifiableObject rootObject)
            {
                return rootObject.IsModified;
            }

            return null;
        }

        public static void SetParent(this IRelationalObject source, IRelationalObject parent)
        {
            // Wraps the parent in a plain Relation that carries no property name or index; passing
            // null detaches the source.
            source.SetParentRelation(parent != null ? new Relation(parent) : null);
        }

        public static string GetPath(this IRelationalObject source)
        {
            var result = new StringBuilder();

            // Names are prepended while walking up, so the root comes first: a child named Beam
            // under a root named Model gives "/Model/Beam". Objects that are not scriptable, or
            // that have no variable name, use ToString.
            for (var current = source; current != null; current = current.GetParent())
            {
                var name = (current as IScriptableObject)?.GetVariableName() ?? current.ToString();
                result.Insert(0, "/" + name);
            }

            return result.ToString();
        }
    }
}
