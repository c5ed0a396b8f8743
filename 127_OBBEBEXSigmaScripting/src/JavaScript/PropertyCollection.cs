/*
 * Holds properties keyed by Name, so a duplicate name throws on add. The + operator adds to the
 * same collection and returns it. ContainsKey reports false while the lookup dictionary has not
 * been created.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class PropertyCollection : KeyedCollection<string, Property>
    {
        protected override string GetKeyForItem(Property item)
        {
            return item.Name;
        }


        public static PropertyCollection operator +(PropertyCollection c, Property p)
        {
            c.Add(p);
            return c;
        }

        public new bool ContainsKey(string propertyName)
        {
            if (Dictionary == null)
                return false;
            return Dictionary.ContainsKey(propertyName);
        }
    }
}
