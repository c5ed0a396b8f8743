// Stand-in for the hull application's RU-NAV ship model lists (GALDALOR.Nauticus.Hull.Model, absent host): the lists of
// load scenarios, load cases, wave conditions and loading conditions the RU_NAV hull girder tasks (004) loop over.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    public class ListRUNAVLoadScenarioEnum : List<RUNAVLoadScenarioEnum> { }

    public class ListRUNAVLoadCaseEnum : List<RUNAVLoadCaseEnum> { }

    public class ListRUNAVSagHogCreHolEnum : List<RUNAVSagHogCreHolEnum> { }

    public class ListRUNAVLoadingCondition : List<RUNAVLoadingCondition> { }
}
