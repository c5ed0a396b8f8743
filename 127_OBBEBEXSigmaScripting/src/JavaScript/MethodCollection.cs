/*
 * Holds script methods keyed by Name, so adding a second method with the same name throws. The +
 * operator adds to the same collection and returns it. ContainsKey reports false while the lookup
 * dictionary has not been created.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class MethodCollection : KeyedCollection<string, Method>
    {
        protected override string GetKeyForItem(Method item)
        {
            return item.Name;
        }


        public static MethodCollection operator +(MethodCollection c, Method p)
        {
            c.Add(p);
            return c;
        }

        public new bool ContainsKey(string methodName)
        {
            if (Dictionary == null)
                return false;
            return Dictionary.ContainsKey(methodName);
        }
    }
}
