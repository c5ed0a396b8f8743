/*
 * Gives the partial task model class, derived from TaskDiagramBase, an empty parameterless
 * constructor.
 */
using GALDALOR.ShipRules.Common;
using RuleInterfaces;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase
    {
        public CCSRHPrescriptive_WriteResultsToHDF5TaskModel()
        {
        }
    }
}
