/*
 * Searches a tree of activity view models one level at a time and returns the first match on the
 * shallowest level that has one, or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{

    public static class ActivityViewModelExtension
    {
        public static ActivityViewModel Find(this IEnumerable<ActivityViewModel> source, Func<ActivityViewModel, bool> predicate)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var result = source.FirstOrDefault(predicate);
            if (result == null && source.Any())
            {
                // Collects the children of every node on this level and searches them as the next
                // level, so a shallower match always wins. A level with no nodes ends the search
                // with null.
                result = source.SelectMany(x => x.Children).Find(predicate);
            }

            return result;
        }
    }

}
