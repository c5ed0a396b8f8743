// Members of Activity that this version's files call and no file of it holds (Activity.5, another version,
// names them as wrappers of bodies that no part holds).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Common.Helpers;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity
    {
        /// <summary>The selector applied to this activity and to every activity under it, depth first.</summary>
        public IEnumerable<T> GetAllActivityProperties<T>(Func<Activity, T> selector)
        {
            yield return selector(this);
            if (this is CompositeActivity composite)
            {
                foreach (var child in composite.Activities.ToList())
                {
                    foreach (var item in child.GetAllActivityProperties(selector))
                    {
                        yield return item;
                    }
                }
            }
        }

    }
}
