namespace Scripting
{
    using System; 
    using Allegro.TaskExecution; 
    using GALDALOR.ShipRules.Common; 
    using GALDALOR.Nauticus.Hull.HullModel; 
    using GALDALOR.Nauticus.Hull.FatigueComponent; 
    using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel; 
    using static GALDALOR.ShipRules.Common.DiagramLink; 
	
    /// <summary>
    /// Task diagram, CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress : TaskDiagramBase
    {
        /// <summary>
        /// Used for accessing all rule bases.
        /// </summary>
        /// <remarks>
        /// Calling static rules will impact performance a lot. Use a local Rules object instance for best performance
        /// <code>
        /// LocalRules r = Rules;              // get local copy of rules
        /// r.SomeRule(x);                     // faster
        /// Rules.SomeRule(x);                 // much slower
        /// </code>
        /// </remarks>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

		
		

        /// <summary>
        /// <para>Principal stresses</para>
        /// </summary>
        /// <param name="SigX">-</param>
        /// <param name="SigY">-</param>
        /// <param name="SigXY">-</param>
        /// <param name="Sig1P">-</param>
        /// <param name="Sig2P">-</param>
        /// <param name="fi_degP">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Principal_stresses(ref System.Double SigX, ref System.Double SigY, ref System.Double SigXY, ref System.Double Sig1P, ref System.Double Sig2P, ref System.Double fi_degP, IRuleService Service = null)
        {
			// The rule returns both principal stresses and the angle in degrees, computed from the
			// in-plane components SigX, SigY and SigXY.
			Rules.GetPrincipalStress(SigX, SigY, SigXY, out Sig1P , out Sig2P , out fi_degP);
            return true;
        }

        /// <summary>
        /// <para>Runs the diagram and passes input parameters and output parameters</para>
        /// </summary>
        /// <param name="SigX">-</param>
        /// <param name="SigY">-</param>
        /// <param name="SigXY">-</param>
        /// <param name="Sig1P">-</param>
        /// <param name="Sig2P">-</param>
        /// <param name="fi_degP">-</param>
		/// <param name="Service">Other available services (default=null)</param>
	   /// <returns>True as long as no fatal error occurs</returns>
        public static bool RunLinkCompiled(ref System.Double SigX, ref System.Double SigY, ref System.Double SigXY, ref System.Double Sig1P, ref System.Double Sig2P, ref System.Double fi_degP, IRuleService Service = null)
        {
			// A null service falls back to the shared GlobalService.
			Service = Service ?? GlobalService;
			Principal_stresses(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        }
    }
}
