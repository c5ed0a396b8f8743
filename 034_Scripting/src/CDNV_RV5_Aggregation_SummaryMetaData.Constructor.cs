/*
 * Adds an empty public parameterless constructor, so construction runs only the inherited
 * TaskDiagramBase constructor.
 */
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        public CDNV_RV5_Aggregation_SummaryMetaData()
        {
        }
    }
}
