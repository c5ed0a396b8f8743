namespace Scripting
{
    #region Using directives

    using GALDALOR.ShipRules;
    using Allegro.TaskExecution;
    using RuleInterfaces.CSRH;

    #endregion

    /// <summary>
    /// Gives the principal stresses and their angle in degrees for one plane stress state.
    /// </summary>
    public class CCSRH_FEMFatigue_PrincipalStress: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <returns>AllRuleBases</returns>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

#region Generated Functions

        #region Method: 'Principal stresses' (id:40bcffea_95ac_4dc3_8ced_e7242d1d16b9)
        /// <summary>
        /// Calling method: Principal stresses
        /// Outputs: Sig1, Sig2, fi_deg
        /// </summary>
        public static bool Principal_stresses(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1, ref double Sig2, ref double fi_deg //Optional input(s)
                                              , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Link method invocation
            Rules.GetPrincipalStress(SigX, SigY, SigXY, out Sig1, out Sig2, out fi_deg);
            // //--End of link

            return true;

        }
        #endregion //End: 'Principal stresses'
#endregion //End: Generated Functions

#region Link Compiled. note: This region can not be edited in the rule editor.
        /// <summary>
        /// Runs a compiled version of the rule
        /// </summary>
        /// 
        /// <param name="SigX"></param>
        /// <param name="SigY"></param>
        /// <param name="SigXY"></param>
        /// <param name="Sig1"></param>
        /// <param name="Sig2"></param>
        /// <param name="fi_deg"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool RunLinkCompiled(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1, ref double Sig2, ref double fi_deg
                                           //Optional input(s)
                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // A null Service falls back to the global service.
            Service = Service ?? GlobalService;

                Principal_stresses(ref SigX,
                                   ref SigY,
                                   ref SigXY,
                                   ref Sig1,
                                   ref Sig2,
                                   ref fi_deg,
                                   Service);
            return true;


        }
#endregion Link Compiled.

    }
}
