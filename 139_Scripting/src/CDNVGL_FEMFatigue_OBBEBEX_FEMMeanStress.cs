// Begin Custom using statements:
#region Custom using statements
using RuleInterfaces.MELVENIX_RV5;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.CLRImport;
#endregion
namespace Scripting {
	public class CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress : TaskDiagramBase {
		#region Properties
		public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance;} }
		#endregion

		#region Helper functions
		public static bool Calc_Sigma_mean
		(
			ref double S_XX_1,
			ref double S_XX_2,
			ref double S_YY_1,
			ref double S_YY_2,
			ref double SigMean1,
			ref double SigMean2,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    // Gives the mean stress at two points from the normal stresses in the two in-plane
			    // directions; the formula itself lies in the rule base.
			    Rules.GetSigmaMean(S_XX_1, S_XX_2, S_YY_1, S_YY_2, out SigMean1, out SigMean2);

			}
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Wraps the mean stress rule call so it can be linked as its own task.
		/// </summary>
		public static bool RunLinkCompiled
		(
			ref double S_XX_1,
			ref double S_XX_2,
			ref double S_YY_1,
			ref double S_YY_2,
			ref double SigMean1,
			ref double SigMean2,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			// Note: The output parameters of this or called methods
			// won't be updated until the execution successfully completes

			// Don't change this. It makes our Service variable point to global if null.
			Service ??= GlobalService;
			// No local variable declarations found.

			Calc_Sigma_mean(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref SigMean1, ref SigMean2, Service);
			return true;
		}
		
		#endregion
	}
}
