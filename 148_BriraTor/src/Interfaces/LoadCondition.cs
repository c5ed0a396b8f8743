// Report rows of the loading conditions and compartment loads that the RV5 reports (148, 076) fill, written from their
// RU-NAV twins (069's Interfaces LoadCondition and CompartmentLoad) with the RV5 hull types.
using System.Collections.Generic;

namespace BriraTor.Interfaces
{
    public class LoadCondition
    {
        public string CondName { get; set; }
        public GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition LC { get; set; }
    }

    public class ListLoadCondition : List<LoadCondition> { }

    public class CompartmentLoad
    {
        public string CompName { get; set; }
        public GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad Load { get; set; }
        public string LCName { get; set; }
    }

    public class ListCompartmentLoad : List<CompartmentLoad> { }
}
