/*
 * Declares the partial task-diagram class for prescriptive calculations; its constructor does
 * nothing.
 */
namespace Scripting
{
    using GALDALOR.ShipRules.Common;
	public partial class CCalneFen_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {
		#region All decisions and tasks
        public CCalneFen_PrescriptiveCalculationsTaskModel()
        {
        }
        #endregion
    }
}
