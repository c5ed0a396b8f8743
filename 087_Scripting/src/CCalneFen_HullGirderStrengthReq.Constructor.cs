/*
 * Gives the class a public parameterless constructor whose body does no work.
 */
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    public partial class CCalneFen_HullGirderStrengthReq : TaskDiagramBase
    {
        public CCalneFen_HullGirderStrengthReq()
        {
        }
    }
}
