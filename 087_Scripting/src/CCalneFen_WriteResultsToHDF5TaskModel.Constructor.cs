/*
 * Declares the empty parameterless constructor of a partial task model class; it does no work.
 */
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public CCalneFen_WriteResultsToHDF5TaskModel()
        {
        }
    }
}
