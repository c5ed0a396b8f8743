// RuleInterfaces.MELVENIX_RV5: the position summary row of the connection scan of 034's aggregation
// (CDNV_RV5_Aggregation_ScanIPcConnections), the same-named GALRETO row like the rows in Rows.cs.
using System;

namespace RuleInterfaces.MELVENIX_RV5
{
    [Serializable] public class PositionTrvBhdConnectionStrengthSummary : global::RuleInterfaces.GALRETO.PositionTrvBhdConnectionStrengthSummary { }
    public class ListPositionTrvBhdConnectionStrengthSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<PositionTrvBhdConnectionStrengthSummary, ListPositionTrvBhdConnectionStrengthSummary> { }
}
