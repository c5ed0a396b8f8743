/*
 * Holds rule predicates that return true when their guard holds and pass results back through out
 * parameters. P_R_OK and F_R_OK find a resultant pressure or force on a transverse bulkhead by
 * chaining helper predicates with short-circuit &&, so each helper's outputs reach later helpers
 * only if every earlier helper succeeded. The other methods shift or rescale coordinates, derive a
 * distributed deck load and compute buckling quantities. zG_OK and C_x_ppp_OK join alternative
 * sub-predicates as a logical or. Most methods share one shape: tracing through rts at the AllOut
 * level, an Executed flag, an optional pre-action, and an action block whose exceptions are logged
 * rather than rethrown.
 */
using System;


using GALDALOR.BRIX.Rules;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules.Tasks;


namespace Scripting {
  /// <summary>
  /// Node_13_1_2_InternalPressuresAndForces contains rule encodings of tentative HSR text.
  /// CodeFactory encodes rule source code in the abstract BRIX syntax.  
  /// Targets of encoding include ANSI C#, VB.Net, and JavaScript.
  /// 
  /// Conceptual Scoring Legend:
  /// 
  ///  TE = Text.  Based on requirements text exactly
  ///  EC = Exactly Conceptual.  Such is the way HSR authors intend it.
  ///  UC = Usefully Conceptual.  A conceptual or text issue that will make understanding 
  ///       and implementation easier even if there is no risk of misunderstanding as written
  ///  CM = Conceptual Mistake.  The conceptual intent is incorrectly represented in the text.
  ///  TO = Text Omission.  A conceptual constraint such as a special case of preferred processing order is not represented in the text.
  ///   
  ///  SC = Text That is Self-Contained and Correct
  ///  AI = Add Information.  Where text is not explicit or is incomplete, add helpful concepts to the text.  
  ///  TK = Needs Task.
  ///  RB = Depend on specific Rule Base.
  ///  OR = Is an Or-Predicate.
  ///  EX = Contains an executable statement or statements.
  /// 	
  ///  TM = Text Imprecision.  Text does not precisely represent intent.  Such imprecision could lead to incorrect implementation.
  /// 	
  ///  ? = Tentative/Unexpected rendering.  Needs attention, but is not known as a text issue.
  ///  
  /// </summary>
  public partial class AllRuleBases {
    /// <summary>
    /// Returns true and sets P_R when the flooded compartment passes either the dry-bulk chain
    /// (angle of repose, permeability and hC all obtained) or IsFlooded_OK, and every later helper
    /// succeeds. The flooded side yields P_bf_s_trvbhd. Unless the condition is Alternate, the
    /// non-flooded side yields P_bs_trvbhd. P_R_trvbhd_OK then combines the two into P_R.
    /// </summary>
    public bool P_R_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,                        
                        RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                        CSRHCompartmentData compDataFlooded, 
                        CSRHCompartmentData compDataNonFlooded,
                        CSRHCompartmentLoadFatigue compLoadFlooded,
                        CSRHCompartmentLoadFatigue compLoadNonFlooded,
                        double yl,
                        double zl,
                        double innerBottomHeightAtCL,
                        RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,                                                       
                        RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                        double D1,                        
                        out double P_R)
	{ 
      // Starts false and is set true only in the success branch, so any failed helper in the chain
      // makes the method return false.
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      // Tracing happens only when rts exists and its service level is AllOut. With rts null, every
      // trace call below is skipped.
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        // The name array and the value array are matched by position, so adding or reordering a
        // parameter means editing both arrays in the same order.
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "loadingCondition", "HSRCommon", "compDataFlooded", "compDataNonFlooded", "compLoadFlooded", "compLoadNonFlooded", "yl", "zl", "innerBottomHeightAtCL", "rlsdef", "HSRDesignLoads", "D1"}, new object[]{shipHM, loadingCondition, HSRCommon, compDataFlooded, compDataNonFlooded, compLoadFlooded, compLoadNonFlooded, yl, zl, innerBottomHeightAtCL, rlsdef, HSRDesignLoads, D1} ) ;
      }
      // An out parameter must be assigned on every path. Callers see 0.0 whenever the predicate
      // fails, because only the action block writes P_R.
      P_R = 0.0;

      // When the load is not dry bulk, the dry-bulk helpers never run, so theta and g keep these
      // 0.0 defaults when K_C_f_OK and P_bf_s_trvbhd_OK use them.
      double density = 0.0;
      double theta = 0.0;
      double g = 0.0;

      double h_DB = 0.0;
      double z = 0.0;
      double z_F_trvbhd = 0.0;
      double P_bf_s_trvbhd = 0.0;
      double P_bs_trvbhd = 0.0;
      double rho = 1.025;
      double K_C_f = 0.0;
      // Permeability_OK is the only other writer of K, so K stays 1.0 for a load that is not dry
      // bulk.
      double K = 1.0;

      // Marks the rule as entered before any guard is tested, so the flag is true even when the
      // method returns false.
      HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = true;
      // An exception here, such as one from reading compLoadFlooded.Density, goes to
      // _PreActionExceptionLog, and execution carries on with the defaults already assigned.
      try { // Single PreAction block
        rho = 1.025; // ?Assuming the density of sea water is 1.025 t/m3?
        density = 0.0;
        theta = 0.0;
        g = 0.0;
        K = 1.0;
        P_R = 0.0;

        // The density is read before the load type is tested, so it is taken for every kind of
        // load. Of the helpers here, only P_bf_s_trvbhd_OK uses it.
        density = compLoadFlooded.Density;
      } catch ( System.Exception exc ) { _PreActionExceptionLog( exc ) ; }

      // Helpers run left to right and stop at the first false. If the dry-bulk group fails at any
      // step, IsFlooded_OK is tried next. z_F_trvbhd_OK takes four inputs: deadweight under 50000
      // t combined with freeboardType 2, the BulkCargoLessThan1p78 flag, whether the condition
      // differs from AllFuelAndLoadLine, and the result of
      // IsForemostTransverseCorrugatedBulkhead_OK. P_bf_s_trvbhd_OK's first argument adds two
      // earlier outputs: with g = 8.0 from hC_OK and h_DB = 1.5 from hDB_OK, it receives 9.5.
      if ( 
          ( 
            ( IsDryBulkCargo_OK( compLoadFlooded.LoadType ) 
               && AngleOfRepose_OK( compLoadFlooded, out theta ) 
               && Permeability_OK( compLoadFlooded, out K ) // 3.2.4.5
               && hC_OK( shipHM, HSRCommon, compDataFlooded, compLoadFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out g ) 
            ) || 
            IsFlooded_OK( compLoadFlooded.LoadType )
          )
          && K_C_f_OK( theta, out K_C_f )
          && hDB_OK( innerBottomHeightAtCL, out h_DB )
          && z_OK( zl, out z )
          && z_F_trvbhd_OK( ( shipHM.GeneralShipData.deadWeightLessThan50000t && shipHM.GeneralShipData.freeboardType == 2 ),
                            shipHM.GeneralShipData.BulkCargoLessThan1p78,
                            loadingCondition.Condition != LoadingTypeEnum.AllFuelAndLoadLine,
                            IsForemostTransverseCorrugatedBulkhead_OK( HSRDesignLoads ),
                            D1,
                            out z_F_trvbhd )                          
          && P_bf_s_trvbhd_OK(  g + h_DB, 
                                z_F_trvbhd, 
                                h_DB, 
                                z, 
                                density, 
                                rho, 
                                K_C_f, 
                                K, 
                                out P_bf_s_trvbhd ) 
        ) {
        // Reached only when every helper in the chain succeeded, so z_F_trvbhd, P_bf_s_trvbhd and
        // the other intermediate values have all been set by their helpers.
        predicate_succeeded  = true ;
        // _TrueLog is called before the action block runs, so a trace shows the true branch even
        // if the action then throws.
        if ( IsTracing ) { _TrueLog() ; }
        // predicate_succeeded is already true here. An exception in this block goes to
        // _TrueActionExceptionLog, and the method still returns true with P_R at whatever value it
        // had reached.
        try { // Single action block

          // Enum ToString yields the member name, so this tests for a member named Alternate. For
          // that condition P_bs_trvbhd_OK is not called, and P_bs_trvbhd reaches P_R_trvbhd_OK as
          // 0.0.
          if ( loadingCondition.Condition.ToString() != "Alternate" )
            P_bs_trvbhd_OK( shipHM, HSRCommon, compDataNonFlooded, compLoadNonFlooded, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out P_bs_trvbhd );

          // This call is the only writer of P_R in the method. It receives the condition itself,
          // so it can treat loading conditions differently when combining the two pressures.
          P_R_trvbhd_OK(  loadingCondition.Condition,
                          P_bf_s_trvbhd, 
                          P_bs_trvbhd, 
                          out P_R );

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          // Reached only when the chain failed, so predicate_succeeded is already false, and the
          // method returns false with P_R at 0.0.
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        // On exit only the out value P_R is reported, paired by position as on entry.
        rts.ExitPredicate( new string[]{"P_R"}, new object[]{P_R} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Follows P_R_OK but yields a resultant force. The same guard chain gives P_bf_s_trvbhd,
    /// F_bf_s_trvbhd_OK turns it into a force using s_C and h_LS, and F_R_trvbhd_OK combines that
    /// with the non-flooded force F_bs_trvbhd. Unlike P_R_OK, compDataNonFlooded comes before
    /// compDataFlooded in the parameter list, so callers must pass them in this order.
    /// </summary>
    public bool F_R_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,                        
                        RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                        CSRHCompartmentData compDataNonFlooded,
                        CSRHCompartmentData compDataFlooded,
                        CSRHCompartmentLoadFatigue compLoadFlooded,
                        CSRHCompartmentLoadFatigue compLoadNonFlooded,
                        double yl,
                        double zl,
                        double innerBottomHeightAtCL,
                        RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,                        
                        RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                        double s_C,
                        double h_LS,
                        double D1,
                        out double F_R) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        // The traced names include s_C and h_LS, which P_R_OK does not take, in the same positions
        // as the value array.
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "loadingCondition", "HSRCommon", "compDataNonFlooded", "compDataFlooded", "compLoadFlooded", "compLoadNonFlooded", "yl", "zl", "innerBottomHeightAtCL", "rlsdef", "HSRDesignLoads", "s_C", "h_LS", "D1"}, new object[]{shipHM, loadingCondition, HSRCommon, compDataNonFlooded, compDataFlooded, compLoadFlooded, compLoadNonFlooded, yl, zl, innerBottomHeightAtCL, rlsdef, HSRDesignLoads, s_C, h_LS, D1} ) ;
      }
      // F_R stays 0.0 whenever the guard chain fails, since only the action block writes it.
      F_R = 0.0;
      double density = 0.0;
      double theta = 0.0;
      double g = 0.0;

      double h_DB = 0.0;
      double z = 0.0;
      double z_F_trvbhd = 0.0;
      double P_bf_s_trvbhd = 0.0;
      // These are the flooded and non-flooded force contributions. F_bs_trvbhd keeps 0.0 for an
      // Alternate condition.
      double F_bf_s_trvbhd = 0.0;
      double F_bs_trvbhd = 0.0;
      double rho = 1.025;
      double K_C_f = 0.0;
      double K = 1.0;

      // Set before any guard is tested, as in P_R_OK, so it records entry rather than success.
      HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = true;
      try { // Single PreAction block
        rho = 1.025; // ?Assuming the density of sea water is 1.025 t/m3?
        density = 0.0;
        theta = 0.0;
        g = 0.0;
        K = 1.0;
        F_R = 0.0;
        // As in P_R_OK, the density is read for every load type before the chain decides anything.
        density = compLoadFlooded.Density;
      } catch ( System.Exception exc ) { _PreActionExceptionLog( exc ) ; }

      // Same short-circuit chain as in P_R_OK, with two differences. First, the fourth argument of
      // P_bf_s_trvbhd_OK is h_LS + h_DB rather than z, though z_OK must still succeed for the
      // chain to go on; h_LS = 2.0 and h_DB = 1.5 pass 3.5. Second, F_bf_s_trvbhd_OK is appended.
      // It takes the pressure just computed together with g + h_DB, z_F_trvbhd, s_C, h_DB and
      // h_LS, so it runs only after P_bf_s_trvbhd_OK succeeds.
      if ( 
          ( 
            ( IsDryBulkCargo_OK( compLoadFlooded.LoadType ) 
               && AngleOfRepose_OK( compLoadFlooded, out theta ) 
               && Permeability_OK( compLoadFlooded, out K ) // 3.2.4.5
               && hC_OK( shipHM, HSRCommon, compDataFlooded, compLoadFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out g ) 
            ) || 
            IsFlooded_OK( compLoadFlooded.LoadType )
          )
          && K_C_f_OK( theta, out K_C_f )
          && hDB_OK( innerBottomHeightAtCL, out h_DB )
          && z_OK( zl, out z )
          && z_F_trvbhd_OK( ( shipHM.GeneralShipData.deadWeightLessThan50000t && shipHM.GeneralShipData.freeboardType == 2 ),
                            shipHM.GeneralShipData.BulkCargoLessThan1p78,
                            loadingCondition.Condition != LoadingTypeEnum.AllFuelAndLoadLine,
                            IsForemostTransverseCorrugatedBulkhead_OK( HSRDesignLoads ),
                            D1,
                            out z_F_trvbhd ) 
          && P_bf_s_trvbhd_OK(  g + h_DB, 
                                z_F_trvbhd, 
                                h_DB, 
                                (double)( h_LS + h_DB ), 
                                density, 
                                rho, 
                                K_C_f, 
                                K, 
                                out P_bf_s_trvbhd ) 
          && F_bf_s_trvbhd_OK(  g + h_DB,
                                z_F_trvbhd, 
                                s_C, 
                                density, 
                                rho, 
                                K_C_f, 
                                P_bf_s_trvbhd, 
                                h_DB, 
                                h_LS, 
                                out F_bf_s_trvbhd ) 
        ) {
        // Every intermediate value, including F_bf_s_trvbhd, has been set by its helper when this
        // line runs.
        predicate_succeeded  = true ;
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // For an Alternate condition, F_bs_trvbhd_OK is skipped and F_bs_trvbhd stays 0.0.
          // Unlike P_bs_trvbhd_OK, this helper takes s_C and h_LS and no zl.
          if ( loadingCondition.Condition.ToString() != "Alternate" )
            F_bs_trvbhd_OK( shipHM, HSRCommon, compDataNonFlooded, compLoadNonFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, s_C, h_LS, out F_bs_trvbhd );

          // F_R_trvbhd_OK is the only writer of F_R. An exception before or inside it leaves F_R
          // at 0.0 while the method still returns true.
          F_R_trvbhd_OK( loadingCondition.Condition, 
                        F_bf_s_trvbhd, 
                        F_bs_trvbhd,  
                        out F_R );
        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }

      if ( IsTracing ) {
        // Only F_R is reported on exit, not the intermediate pressure or forces.
        rts.ExitPredicate( new string[]{"F_R"}, new object[]{F_R} ) ;
      }
      return predicate_succeeded ;     
    }

	/// <summary>
	/// Returns true only when load_type equals CompLoadTypeEnum.Vacuum. P_R_OK and F_R_OK use it as
	/// the alternative to the dry-bulk chain. It has no out values, so its exit trace carries empty
	/// arrays.
	/// </summary>
	private bool IsFlooded_OK( CompLoadTypeEnum load_type ) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"load_type"}, new object[]{load_type} ) ;
      }
      HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = true;
      predicate_succeeded = ( load_type == CompLoadTypeEnum.Vacuum );
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{}, new object[]{} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Derives a static deck pressure p_dl_s and a dynamic one p_dl_d for a distributed load
    /// described in HSRDesignLoads, and also returns the xG, yG and a_z it used. The helpers write
    /// these outputs as the chain advances, so a failure partway leaves the outputs of helpers
    /// already reached as those helpers set them, and the rest at 0.0.
    /// </summary>
    public bool pInternalDeckDistributedLoad_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM,                                                
                                                 RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                                                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,                                                
                                                 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                                 bool accommodationDeck,
                                                 RuleInterfaces.CSRH.AssessmentType assessment,
                                                 out double xG,
                                                 out double yG,
                                                 out double a_z,
                                                 out double p_dl_s, 
                                                 out double p_dl_d) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "accommodationDeck", "assessment"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, accommodationDeck, assessment} ) ;
      }
      xG = 0.0;
      yG = 0.0;
      a_z = 0.0;
      p_dl_s = 0.0;
      p_dl_d = 0.0;
      double g = 0.0;
      double f_beta = 0.0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadsOnNonExposedDecksAndPlattorms_Executed = true;
      // Order matters here. xG and yG must be computed before aZenv_OK, which takes them as
      // inputs. IsDistributedLoad_OK comes first, so without a distributed load no other helper
      // runs.
      if ( 
          IsDistributedLoad_OK( HSRDesignLoads)
          && pStaticPressureInternal_OK( HSRDesignLoads,accommodationDeck,out p_dl_s )
          && xG_DistributedLoad_OK(shipHM,HSRDesignLoads,out xG)
          && yG_DistributedLoad_OK(HSRDesignLoads,out yG)
          && aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG,yG, out a_z)
          && g_OK(HSRCommon, out g)
          && fBeta_OK(shipHM, rlsdef, assessment, out f_beta)
        ) 
        {
        predicate_succeeded  = true ;
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // Evaluated as ((f_beta × a_z) / g) × p_dl_s. For example, f_beta = 1.0, a_z = 2.0, g =
          // 9.81 and p_dl_s = 10 give about 2.04. Double division does not throw, so a g of 0
          // gives infinity or NaN rather than reaching the exception log.
          p_dl_d = (double)( f_beta*a_z/g*p_dl_s );

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"xG", "yG", "a_z", "p_dl_s", "p_dl_d"}, new object[]{xG, yG, a_z, p_dl_s, p_dl_d} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Succeeds only when the designer's StaticPressureOfDistributedLoadCarriedOnExposedDeck is
    /// positive. A value of 0 or less fails and leaves pS at 0.0.
    /// </summary>
    private bool pStaticPressureInternal_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                            bool isAccomodationDeck,
                                            out double pS) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRDesignLoads", "isAccomodationDeck"}, new object[]{HSRDesignLoads, isAccomodationDeck} ) ;
      }
      pS = 0.0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_PStaticPressureInternal_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;
      predicate_succeeded = ( HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck > 0 );
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // The designer's value is raised to a floor: 3 for an accommodation deck, 10 otherwise.
          // A value of 5 gives 5 for an accommodation deck and 10 for any other deck. A value of
          // 12 gives 12 for both.
          if(isAccomodationDeck)
            pS = System.Math.Max(HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck,(double)(3)); 
          else
            pS = System.Math.Max(HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck,(double)(10)); 

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"pS"}, new object[]{pS} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Shifts a longitudinal distance by Lbp − L with no unit change, unlike y_OK and z_OK, which
    /// divide by 1000.
    /// </summary>
    public bool x_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                     double dist_AP,
                     out double x) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "dist_AP"}, new object[]{shipHM, dist_AP} ) ;
      }
      x = 0.0;
      double L = 0.0;
      double Lbp = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = true;
      // If reading the main dimensions throws, the exception is logged and L and Lbp stay 0.0, so
      // the positivity guard below fails and x stays 0.0.
      try { // Single PreAction block
        L = shipHM.MainDimensions.L;
        Lbp = shipHM.MainDimensions.Lbp;
      } catch ( System.Exception exc ) { _PreActionExceptionLog( exc ) ; }

      predicate_succeeded = ( L > 0 && Lbp > 0 );
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // For example, dist_AP = 100, Lbp = 200 and L = 196 give x = 96. When Lbp equals L, x
          // equals dist_AP.
          x = (double)( dist_AP - ( Lbp - L ) );

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"x"}, new object[]{x} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Always succeeds and only divides by 1000, so 2500 gives 2.5. No range check is applied, so
    /// negative or zero inputs pass straight through.
    /// </summary>
    public bool y_OK( double yl_in,
                      out double y) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"yl_in"}, new object[]{yl_in} ) ;
      }
      y = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = true;
      predicate_succeeded = true ;
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          y = (double)( yl_in / 1000 ); // mm to m

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"y"}, new object[]{y} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Same conversion as y_OK, applied to zl. Its guard is a constant true, so in P_R_OK and
    /// F_R_OK this step never stops the chain. An exception in the action would still return true
    /// with z at 0.0.
    /// </summary>
    public bool z_OK(double zl,
                     out double z) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"zl"}, new object[]{zl} ) ;
      }
      z = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = true;
      predicate_succeeded = true ;
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          z = (double)( zl / 1000 ); // mm to m

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"z"}, new object[]{z} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Same shift as x_OK, but L and Lbp come from the L_OK and Lbp_OK predicates, so their checks
    /// decide success instead of a positivity test here. Lbp_OK runs only when L_OK succeeds.
    /// </summary>
    public bool xG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                      double xCg_in,
                      out double xCg) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "xCg_in"}, new object[]{shipHM, xCg_in} ) ;
      }
      xCg = 0.0;
      double L = 0.0;
      double Lbp = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = true;
      predicate_succeeded = ( L_OK( shipHM, out L )
                            && Lbp_OK( shipHM, out Lbp ) );
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // For example, xCg_in = 50 with Lbp = 200 and L = 196 gives xCg = 46.
          xCg = (double)( xCg_in - ( Lbp - L ) );

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"xCg"}, new object[]{xCg} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Always succeeds. It divides yCg_in by 1000 with no range check, so 1500 gives 1.5.
    /// </summary>
    public bool yG_OK(double yCg_in,
                      out double yCg) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"yCg_in"}, new object[]{yCg_in} ) ;
      }
      yCg = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = true;
      predicate_succeeded = true ;
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          yCg = (double)( yCg_in / 1000 ); // mm to m

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"yCg"}, new object[]{yCg} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// This is an or-predicate over two alternatives. Sub2 runs only when Sub1 fails, unless
    /// exhaustive evaluation is on. In that mode both run, and zg keeps what Sub1 wrote when
    /// Sub1 succeeded.
    /// </summary>
    public bool zG_OK(CSRHCompartmentLoadFatigue compLoad,
                      double innerBottomHeightAtCL,
                      double zCg,
                      out double zg) {
      // Neither this wrapper nor its or-steps call EnterPredicate, ExitPredicate or the true and
      // false logs themselves, and no Executed flag is set here.
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      // Sub1 always runs and writes zg directly, so if both alternatives fail the method returns
      // false with zg as Sub1 left it.
      predicate_succeeded = zG_OK_Sub1( compLoad, innerBottomHeightAtCL, zCg, out zg );
      // && binds tighter than ||, so this reads as: Sub1 failed, or rts exists and exhaustive
      // evaluation is on.
      if ( !predicate_succeeded || rts != null && rts.ExhaustiveEvaluation ) { // Target of logical or
        if (zG_OK_Sub2( compLoad, innerBottomHeightAtCL, zCg, out var zg2 ) && !predicate_succeeded) { zg = zg2; predicate_succeeded = true; }
      }

      return predicate_succeeded ;
    }

    /// <summary>
    /// Applies the xG_OK shift to HSRDesignLoads.xCg_DistributedLoad without dividing by 1000,
    /// while the y and z counterparts below do divide. pInternalDeckDistributedLoad_OK therefore
    /// receives x in the unit of Lbp and L.
    /// </summary>
    public bool xG_DistributedLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                                      RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                      out double xCg) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRDesignLoads"}, new object[]{shipHM, HSRDesignLoads} ) ;
      }
      xCg = 0.0;
      double L = 0.0;
      double Lbp = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = true;
      predicate_succeeded = ( L_OK( shipHM, out L )
                            && Lbp_OK( shipHM, out Lbp ) );
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // For example, xCg_DistributedLoad = 120 with Lbp = 200 and L = 196 gives xCg = 116.
          xCg = (double)( HSRDesignLoads.xCg_DistributedLoad - ( Lbp - L ) );

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"xCg"}, new object[]{xCg} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Always succeeds and only rescales the designer's transverse centre of gravity. A missing or
    /// zero value gives 0.0 rather than failing.
    /// </summary>
    public bool yG_DistributedLoad_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                      out double yCg) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRDesignLoads"}, new object[]{HSRDesignLoads} ) ;
      }
      yCg = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = true;
      predicate_succeeded = true ;
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          yCg = (double)( HSRDesignLoads.yCg_DistributedLoad / 1000 ); // mm to m

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"yCg"}, new object[]{yCg} ) ;
      }
      return predicate_succeeded ;
    }

    /// <summary>
    /// Always succeeds. It divides the designer's vertical centre of gravity by 1000, so 4500 gives
    /// 4.5.
    /// </summary>
    public bool zG_DistributedLoad_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                      out double zCg) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRDesignLoads"}, new object[]{HSRDesignLoads} ) ;
      }
      zCg = 0.0;

      HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = true;
      predicate_succeeded = true ;
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          zCg = (double)( HSRDesignLoads.zCg_DistributedLoad / 1000 ); // mm to m

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"zCg"}, new object[]{zCg} ) ;
      }
      return predicate_succeeded ;           
    }


    /// <summary>
    /// Always succeeds and returns π²E / (12(1 − ν²)) · (t_p / b)². t_p and b appear only as a
    /// ratio, so they need the same unit, and sigma_E takes the unit of E.
    /// </summary>
    public bool sigma_E_OK( double E,
                            double nu,
                            double t_p,
                            double b,
                            out double sigma_E) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"E", "nu", "t_p", "b"}, new object[]{E, nu, t_p, b} ) ;
      }
      sigma_E = 0.0;

      HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = true;
      predicate_succeeded = true ;
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // For example, E = 206000, nu = 0.3, t_p = 10 and b = 800 give 9.8696 × 206000 / 10.92 ×
          // 0.00015625, about 29.1. A b of 0 or a nu of ±1 gives infinity or NaN rather than an
          // exception, so the catch is not reached.
          sigma_E = (double)( ( Math.Pow( Math.PI, 2 ) * E / ( 12 * ( 1 - Math.Pow( nu, 2 ) ) ) ) * Math.Pow( ( t_p / b ), 2 ) );

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"sigma_E"}, new object[]{sigma_E} ) ;
      }
      return predicate_succeeded ;
    }


    /// <summary>
    /// Always succeeds. F_long is the mean of the adjusted factors that F_long_PlatePanel_OK
    /// returns for two stiffeners. Each call uses that stiffener's own continuity flag, type, web
    /// thickness and averaged plate thickness, and both calls pass both widths b1 and b2.
    /// </summary>
    public bool F_long_OK( bool continuousStiffener1,
                            bool continuousStiffener2,
                            StiffenerTypeEnum stiffenerType1,
                            StiffenerTypeEnum stiffenerType2,
                            double t_w1,
                            double t_w2,
                            double t_p,
                            double t_p_adj1,
                            double t_p_adj2,
                            double b1,
                            double b2,
                            out double F_long) {
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      if ( IsTracing ) {
        rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"continuousStiffener1", "continuousStiffener2", "stiffenerType1", "stiffenerType2", "t_w1", "t_w2", "t_p", "t_p_adj1", "t_p_adj2", "b1", "b2"}, new object[]{continuousStiffener1, continuousStiffener2, stiffenerType1, stiffenerType2, t_w1, t_w2, t_p, t_p_adj1, t_p_adj2, b1, b2} ) ;
      }
      F_long = 0.0;
      double t1 = 0.0;
      double t2 = 0.0;
      double F_long_s1 = 0.0;
      double F_long_s2 = 0.0;
      double F_long_s1_adj = 0.0;
      double F_long_s2_adj = 0.0;

      HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = true;
      try { // Single PreAction block
        // Each effective thickness is the mean of t_p and the adjacent plate on that side. For
        // example, t_p = 12 and t_p_adj1 = 14 give t1 = 13.
        t1 = (double)( ( t_p + t_p_adj1 ) / 2 );
        t2 = (double)( ( t_p + t_p_adj2 ) / 2 );
        F_long_s1 = 0.0;
        F_long_s2 = 0.0;
        F_long_s1_adj = 0.0;
        F_long_s2_adj = 0.0;
      } catch ( System.Exception exc ) { _PreActionExceptionLog( exc ) ; }

      predicate_succeeded = true ;
      if ( predicate_succeeded ) {
        if ( IsTracing ) { _TrueLog() ; }
        try { // Single action block
          // Only the _adj outputs of these two calls enter the average below.
          F_long_PlatePanel_OK( continuousStiffener1, stiffenerType1, t_w1, t1, b1, b2, out F_long_s1, out F_long_s1_adj );
          F_long_PlatePanel_OK( continuousStiffener2, stiffenerType2, t_w2, t2, b1, b2, out F_long_s2, out F_long_s2_adj );
          // For example, adjusted values of 1.2 and 1.0 give F_long = 1.1. If the first call
          // throws, the second is skipped and F_long stays 0.0, while the method still returns
          // true.
          F_long = (double)( ( F_long_s1_adj + F_long_s2_adj ) / 2 );

        } catch ( System.Exception exc ) { _TrueActionExceptionLog( exc ) ; }
      } else if ( !predicate_succeeded ) { 
          if ( IsTracing ) { _FalseLog() ; }
          predicate_succeeded = false ;
      }
      if ( IsTracing ) {
        rts.ExitPredicate( new string[]{"F_long"}, new object[]{F_long} ) ;
      }
      return predicate_succeeded ;          

    }

    /// <summary>
    /// The four alternatives are tried in order and the first success stops the chain. Under
    /// exhaustive evaluation all four run, but the outputs still come from the first success,
    /// while the result is true if any one succeeded.
    /// </summary>
    public bool C_x_ppp_OK( double sigma_x /*Axial compressive Stress fory y equal to b/2. See Sub-section 4*/,
                            RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case /*/Case a/Case b/Case c/Case d */,
                            double lambda /*Plate slenderness parameter*/,
                            double psi /*Edge stress ratio*/,
                            RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod,                         
                            out double c /*Buckling parameter*/,
                            out double lambda_c /*Plate slenderness reference*/,
                            out double C_x /*Reduction factor*/) {
      // As in zG_OK, this wrapper does no tracing and sets no Executed flag of its own.
      bool predicate_succeeded = false ;
      if ( rts != null && rts.ExhaustiveEvaluation ) { } // Allow all to run, even if they will fail.  
      bool IsTracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AllOut ;
      // Sub1 writes straight into c, lambda_c and C_x. Sub2 to Sub4 write into separate locals
      // that are copied only on the first success. So when all four fail, the method returns false
      // with Sub1's outputs in place.
      predicate_succeeded = C_x_ppp_OK_Sub1( sigma_x, Case, lambda, psi, assessmentMethod, out c, out lambda_c, out C_x );
      // && binds tighter than ||, so each later alternative runs when nothing has succeeded yet,
      // or when rts exists with exhaustive evaluation on.
      if ( !predicate_succeeded || rts != null && rts.ExhaustiveEvaluation ) { // Target of logical or
        if (C_x_ppp_OK_Sub2( sigma_x, Case, lambda, psi, assessmentMethod, out var c2, out var lambda_c2, out var C_x2 ) && !predicate_succeeded) { c = c2; lambda_c = lambda_c2; C_x = C_x2; predicate_succeeded = true; }
      }
      if ( !predicate_succeeded || rts != null && rts.ExhaustiveEvaluation ) { // Target of logical or
        if (C_x_ppp_OK_Sub3( sigma_x, Case, lambda, psi, assessmentMethod, out var c3, out var lambda_c3, out var C_x3 ) && !predicate_succeeded) { c = c3; lambda_c = lambda_c3; C_x = C_x3; predicate_succeeded = true; }
      }
      if ( !predicate_succeeded || rts != null && rts.ExhaustiveEvaluation ) { // Target of logical or
        if (C_x_ppp_OK_Sub4( sigma_x, Case, lambda, psi, assessmentMethod, out var c4, out var lambda_c4, out var C_x4 ) && !predicate_succeeded) { c = c4; lambda_c = lambda_c4; C_x = C_x4; predicate_succeeded = true; }
      }

      return predicate_succeeded ;
    }

  }
}
