// Report rows of the loading conditions and compartment loads, written from their RU-NAV twins (069's
// Interfaces LoadCondition and CompartmentLoad) with the CSR-H hull types.
using System.Collections.Generic;

namespace CTasks_CSRH_WordTrvBhdReport.Interfaces
{
    public class LoadCondition
    {
        public string CondName { get; set; }
        public GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition LC { get; set; }
    }

    public class ListLoadCondition : List<LoadCondition> { }

    public class CompartmentLoad
    {
        public string CompName { get; set; }
        public GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue Load { get; set; }
        public string LCName { get; set; }
    }

    public class ListCompartmentLoad : List<CompartmentLoad> { }
}
