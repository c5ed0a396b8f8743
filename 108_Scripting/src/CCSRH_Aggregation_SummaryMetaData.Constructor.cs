/*
 * Declares the parameterless constructor for this TaskDiagramBase-derived partial class.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
    public partial class CCSRH_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        /// <summary>
        /// Adds no setup of its own; all initialization happens in the base constructor.
        /// </summary>
        public CCSRH_Aggregation_SummaryMetaData() : base()
        {
        }
    }
}
