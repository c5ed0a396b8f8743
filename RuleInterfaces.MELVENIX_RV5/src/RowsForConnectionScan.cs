// RuleInterfaces.MELVENIX_RV5: the position summary rows of the connection scans of 034's aggregation
// (CDNV_RV5_Aggregation_ScanIPcConnections, _ScanConnectionStrength), the same-named sibling rows like the rows in
// Rows.cs (the connection-strength one beside ScantlingConnectionStrengthSummary's).
using System;

namespace RuleInterfaces.MELVENIX_RV5
{
    [Serializable] public class PositionTrvBhdConnectionStrengthSummary : global::RuleInterfaces.GALRETO.PositionTrvBhdConnectionStrengthSummary { }
    public class ListPositionTrvBhdConnectionStrengthSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<PositionTrvBhdConnectionStrengthSummary, ListPositionTrvBhdConnectionStrengthSummary> { }
    [Serializable] public class PositionConnectionStrengthSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.PositionConnectionStrengthSummary { }
    public class ListPositionConnectionStrengthSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<PositionConnectionStrengthSummary, ListPositionConnectionStrengthSummary> { }
}
