/*
 * Drives the whole prescriptive calculation chain for every stiffener of one cross-section under
 * one loading condition, load case and load scenario. RunLinkCompiled copies its ref arguments
 * into locals and then processes the stiffeners concurrently with Parallel.For. Each iteration
 * keeps its own pressure, position and compartment slots, but shares the captured locals such as
 * Ship, loadingCondition and prCSDimensions. For each stiffener, the load scenario selects
 * sloshing, bottom slamming, bow impact or the general pressure path, and each path feeds the
 * buckling and local requirement task models. Every path can add end-connection load entries to a
 * list, which a final loop turns into connection-strength results before the locals are copied
 * back to the ref parameters.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Basis;
using System.Threading.Tasks;


namespace Scripting
{
  public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
  {
     /// <summary>
     /// Entry point for one cross-section. The ref parameters are copied into locals right below
     /// because C# does not let a lambda capture a ref parameter, and the Parallel.For body needs
     /// them. When Service is null it falls back to GlobalService, and that one instance is passed
     /// to every step of every stiffener.
     /// </summary>
     public static  bool RunLinkCompiled( ref Ship ShipParam, ref double M_swParam, ref double M_wv_LCParam, ref double M_wh_LCParam, ref double z_NParam, ref double I_yParam, ref double I_zParam, ref CSRHLoadingCondition loadingConditionParam, ref double XPositionInmmParam, ref CSRHLoadCaseEnum loadCaseParam, ref CSRHLoadScenarioEnum loadScenarioParam, ref CSRHSagHogEnum sagHogParam, ref HSRCommonType HSRCommonParam, ref RLOAD_SCENARIO rlsdef_inParam, ref HSRDesignLoadsType HSRDesignLoads_inParam, ref double Q_sw_posParam, ref double Q_sw_negParam, ref double Q_wv_LCParam, ref double deltaQ_mdfParam, ref int StiffenerRowIdParam, ref PrCrossSection prCrossSectionParam, ref CrossSectionDimensions prCSDimensionsParam, IRuleService Service = null )
     { if( Service == null ) Service = GlobalService;
    // From here to prCSDimensions, each ref argument is mirrored into a local. These locals are
    // declared outside the lambda, so all stiffener iterations capture the same variables. When a
    // step reassigns one of them through a ref argument, the new value is what any iteration that
    // reads it afterwards will see.
    Ship Ship = ShipParam;
    double M_sw = M_swParam;
    double M_wv_LC = M_wv_LCParam;
    double M_wh_LC = M_wh_LCParam;
    double z_N = z_NParam;
    double I_y = I_yParam;
    double I_z = I_zParam;
    CSRHLoadingCondition loadingCondition = loadingConditionParam;
    // Kept under its own name so that each iteration can start its own XPositionInmm from this
    // untouched value. The pressure calls below move the per-stiffener copy, and this input is
    // what goes back to the caller.
    double XPositionInmmInput = XPositionInmmParam;
    CSRHLoadCaseEnum loadCase = loadCaseParam;
    CSRHLoadScenarioEnum loadScenario = loadScenarioParam;
    CSRHSagHogEnum sagHog = sagHogParam;
    HSRCommonType HSRCommon = HSRCommonParam;
    RLOAD_SCENARIO rlsdef_in = rlsdef_inParam;
    HSRDesignLoadsType HSRDesignLoads_in = HSRDesignLoads_inParam;
    double Q_sw_pos = Q_sw_posParam;
    double Q_sw_neg = Q_sw_negParam;
    double Q_wv_LC = Q_wv_LCParam;
    double deltaQ_mdf = deltaQ_mdfParam;
    int StiffenerRowId = StiffenerRowIdParam;
    PrCrossSection prCrossSection = prCrossSectionParam;
    CrossSectionDimensions prCSDimensions = prCSDimensionsParam;

      // Read once, before the loop starts. Parallel.For runs indices 0 to count minus one, so the
      // prStiffeners list must keep its size and order while the stiffeners are processed. With
      // zero stiffeners the body never runs and the method goes straight to the write-back.
      int lTemp_numberOfStiffeners = prCrossSection.prStiffeners.Count;

      // Each index is one stiffener, and the iterations run on thread-pool threads in no fixed
      // order. Locals declared inside the body belong to that iteration only, while everything
      // declared above the loop is the same variable for all iterations. An exception from any
      // iteration surfaces from Parallel.For as an AggregateException, and the write-back below is
      // then never reached.
      Parallel.For(0,lTemp_numberOfStiffeners, iLoop_Stiffeners=>
       {

      PrStiffener stiffener;

      // Each iteration takes the element at its own index and hands it to the steps below, so
      // results recorded through it belong to this stiffener.
      stiffener = prCrossSection.prStiffeners[iLoop_Stiffeners];

      // Per-iteration copy of the input position. The CalculatePressure and deck pressure steps
      // can write a new position into it. Because it lives inside the lambda, the change stays
      // with this stiffener, and the next stiffener starts again from XPositionInmmInput.
      double XPositionInmm = XPositionInmmInput;

      // Given its value by the attached-plating call below and then passed by ref to every
      // CalculatePressure call of this stiffener. Whatever one of those calls leaves in it is what
      // the next call receives.
      bool lTemp_Plate_attachedToShellOrPlatformDeck=false;

      bool lTemp_Is_applicable_to_Yielding = false;


          attached_plating_is_superstructure_part_of_shell( ref stiffener, ref lTemp_Plate_attachedToShellOrPlatformDeck, Service );

          // Only this result gates the rest of the chain. When the flag stays false, the iteration
          // ends after these two calls, and the stiffener gets no pressures, scantling checks or
          // connection-strength results from this run. The attached-plating check above still runs
          // for such stiffeners.
          Yielding_applicable( ref stiffener, ref lTemp_Is_applicable_to_Yielding, Service );




         if ( lTemp_Is_applicable_to_Yielding )
         {
      // Every variable from here to AftSpan is scratch state for one stiffener. The literal
      // starting values are only defaults: the Variables call below receives almost all of them by
      // ref, so what it writes is what the pressure and scantling steps start from.
      PrPanel deckOrPlating = null;

      RLOAD_SCENARIO rlsdef_local = null;

      HSRDesignLoadsType HSRDesignLoads_local = null;

      ListDouble Thob = null;

      ListDouble Thtank = null;

      CSRHCompartmentData aftCompartment = null;

      CSRHCompartmentData fwdCompartment = null;

      CSRHCompartmentLoadFatigue aftFatigueLoad = null;

      CSRHCompartmentLoadFatigue fwdFatigueLoad = null;


      // PExtLocal through PTotFatigue_wv_LC form a bundle that every pressure step and every
      // LocalRequirements call receive together by ref. Each call therefore starts from what the
      // previous call left in them.
      double PExtLocal = 0;

      double PIntLocal = 0;

      double M_w_LC = 0;

      double Q_wv_LC_local = 0;

      double PTotDesign_wv_LC = 0;

      double PTotFatigue_wv_LC = 0;

      // The _M_WV, _M_WVFatigue and _M_WH parts, together with pCurrent and pAdjacent, hold the
      // current and adjacent compartment pressures at the stiffener position. The general-path
      // CalculatePressure calls update them, and the P___ pressure steps receive them.
      double pCurrent_M_WV = 0;

      double pAdjacent_M_WV = 0;

      double pCurrent_M_WVFatigue = 0;

      double pAdjacent_M_WVFatigue = 0;

      double pCurrent_M_WH = 0;

      double pAdjacent_M_WH = 0;

      double pCurrent = 0;

      double pAdjacent = 0;

      // pressure_s1, pressure_s2 and pressure_total are working slots. Many blocks load a value
      // into them, call a task model and copy the result out again, so their content at any point
      // depends on which block ran last.
      double pressure_s1 = 0;

      double pressure_s2 = 0;

      double pressure_total = 0;

      // Shared working slot for pressure detail. The end-connection blocks swap pressureDataAft or
      // pressureDataFwd into it before a call and copy it back afterwards, without restoring what
      // it held before.
      PressureData pressureData = null;

      string Condition_degreeOfDraught = "";

      string operational_Condition = "";

      double extCalcHeight = 0;

      CSRHSagHogEnum lTemp_sagHog = 0;

      EnumPressureActingOn aftCompartmentPressureActingOn = 0;

      EnumPressureActingOn forwardCompartmentPressureActingOn = 0;

      PrLocalScantling localScantlings = null;

      bool prExtBox = false;

      // Position handed to the sloshing task model. The end-connection sloshing blocks overwrite
      // it with SI_xPos_aftConnection or SI_xPos_fwdConnection, which is why the sloshing branch
      // stores its earlier value first.
      double SI_xPos_for_PmaxMaxAndRange = 0;

      VesselAreaEnum lTemp_VesselAreaEnum = 0;

      PrTransverseStiffener transverseStiffener = null;

      EnumStiffenerEndSupport endSupport = 0;

      double spanEnd1 = 0;

      double spanEnd2 = 0;

      double span = 0;

      double stiffenerDist = 0;

      // Plating on both sides of the stiffener. These are filled just before the plate thickness
      // arrays are built from them, and both are then passed to every buckling call.
      PrEPP eppIN = null;

      PrEPP eppOUT = null;

      // Outputs of the bottom slamming and bow impact task models: an applicable flag, one shared
      // position, and separate aft and forward end pressures. They are read only inside their own
      // scenario branch.
      bool slammingApplicable = false;

      double slammingXPos = 0;

      double slammingPressureAft = 0;

      double slammingPressureFwd = 0;

      bool impactApplicable = false;

      double impactXPos = 0;

      double impactPressureAft = 0;

      double impactPressureFwd = 0;

      // Set in this method only through the Variables call. It is then passed to every
      // end-connection setup and rule call in the final loop.
      double Q_sw_forconnstregth = 0;

      IPcStructurePart lTemp_IPcStructurePart_attachedPlate = null;

      IPcLocalScantlings localScantlingsDataOnPlate = null;

      // Per-end connection-strength state. The two flags decide whether each aft or forward block
      // below runs. The positions and per-end pressure slots are updated next to the stiffener's
      // own pressures in every branch.
      bool IsConnectionStrengthReqrdAft = false;

      bool IsConnectionStrengthReqrdFwd = false;

      double XPositionAftConnection = 0;

      double XPositionFwdConnection = 0;

      double pCurrentAft_M_WV = 0;

      double pAdjacentAft_M_WV = 0;

      double pCurrentAft_M_WVFatigue = 0;

      double pAdjacentAft_M_WVFatigue = 0;

      double pCurrentAft_M_WH = 0;

      double pAdjacentAft_M_WH = 0;

      double pCurrentAft = 0;

      double pAdjacentAft = 0;

      double pressureAft_s1 = 0;

      double pressureAft_s2 = 0;

      double pressureAft_total = 0;

      PressureData pressureDataAft = null;

      double pCurrentFwd_M_WV = 0;

      double pAdjacentFwd_M_WV = 0;

      double pCurrentFwd_M_WVFatigue = 0;

      double pAdjacentFwd_M_WVFatigue = 0;

      double pCurrentFwd_M_WH = 0;

      double pAdjacentFwd_M_WH = 0;

      double pCurrentFwd = 0;

      double pAdjacentFwd = 0;

      double pressureFwd_s1 = 0;

      double pressureFwd_s2 = 0;

      double pressureFwd_total = 0;

      PressureData pressureDataFwd = null;

      // Latest load entry built for each end. The producers in every branch receive these together
      // with the connection list, and the same slot is reused each time an end gets a new entry.
      ConnectionStrengthLoadData aftConnectionLoadData = null;

      ConnectionStrengthLoadData fwdConnectionLoadData = null;

      bool multipleAdjLoads = false;

      // Y coordinate at the side shell. It is set by the transom step below and then passed by ref
      // to each general-path CalculatePressure call in turn.
      double YAtSideShellAtLCPZ = 0;

      double AftSpanPoint = 0;

      double FwdSpanPoint = 0;

      // FwdSpan and AftSpan come from GetSpans. They go to every LocalRequirements call and to the
      // slamming and impact models.
      double FwdSpan = 0;

      double AftSpan = 0;


          // Gives this stiffener's scratch slots their starting values. It takes the per-iteration
          // XPositionInmm and stiffener as well as the shared loadingCondition and prCrossSection,
          // so it must run before any step that reads those slots.
          Variables2b8ddf20_d4e7_4c53_9c47_729b680b9d04( ref loadingCondition, ref XPositionInmm, ref prCrossSection, ref stiffener, ref deckOrPlating, ref rlsdef_local, ref HSRDesignLoads_local, ref Thob, ref Thtank, ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pCurrent_M_WV, ref pAdjacent_M_WV, ref pCurrent_M_WVFatigue, ref pAdjacent_M_WVFatigue, ref pCurrent_M_WH, ref pAdjacent_M_WH, ref pCurrent, ref pAdjacent, ref pressure_total, ref pressureData, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref lTemp_sagHog, ref aftCompartmentPressureActingOn, ref forwardCompartmentPressureActingOn, ref localScantlings, ref prExtBox, ref SI_xPos_for_PmaxMaxAndRange, ref lTemp_VesselAreaEnum, ref transverseStiffener, ref endSupport, ref spanEnd1, ref spanEnd2, ref span, ref stiffenerDist, ref eppIN, ref eppOUT, ref slammingApplicable, ref slammingXPos, ref slammingPressureAft, ref slammingPressureFwd, ref impactApplicable, ref impactXPos, ref impactPressureAft, ref impactPressureFwd, ref Q_sw_forconnstregth, ref lTemp_IPcStructurePart_attachedPlate, ref localScantlingsDataOnPlate, Service );


          // Does the same for the connection-strength slots: the aft and forward flags, positions,
          // pressure slots, pressure data and load entries. The flags are handed over again later
          // to Connection_strength_applicable.
          Variables_connection_strength( ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref XPositionAftConnection, ref XPositionFwdConnection, ref pCurrentAft_M_WV, ref pAdjacentAft_M_WV, ref pCurrentAft_M_WVFatigue, ref pAdjacentAft_M_WVFatigue, ref pCurrentAft_M_WH, ref pAdjacentAft_M_WH, ref pCurrentAft, ref pAdjacentAft, ref pressureAft_s1, ref pressureAft_s2, ref pressureAft_total, ref pressureDataAft, ref pCurrentFwd_M_WV, ref pAdjacentFwd_M_WV, ref pCurrentFwd_M_WVFatigue, ref pAdjacentFwd_M_WVFatigue, ref pCurrentFwd_M_WH, ref pAdjacentFwd_M_WH, ref pCurrentFwd, ref pAdjacentFwd, ref pressureFwd_s1, ref pressureFwd_s2, ref pressureFwd_total, ref pressureDataFwd, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, Service );


          // Needs only the cross-section and the stiffener. Its result is the YAtSideShellAtLCPZ
          // argument of every CalculatePressure call in the general path.
          YAtSideShellAtLCPZ_for_transom( ref prCrossSection, ref stiffener, ref YAtSideShellAtLCPZ, Service );


// Instantiate the input objects to the rule module

          Initialize_local_rule_interface_objects( ref Ship, ref loadScenario, ref rlsdef_in, ref HSRDesignLoads_in, ref rlsdef_local, ref HSRDesignLoads_local, Service );


          // rlsdef_local and HSRDesignLoads_local start null and are first handed over by ref to
          // the rule interface initialisation just above. This call passes HSRDesignLoads_local
          // on, so it has to stay after that initialisation.
          Update_co_ordinates_at_side_of_exposed_deck( ref stiffener, ref deckOrPlating, ref HSRDesignLoads_local, ref AftSpanPoint, ref FwdSpanPoint, Service );


          // The spans are fixed here, before any scenario branch, because every branch that runs
          // LocalRequirements, slamming or impact reads them.
          GetSpans( ref stiffener, ref FwdSpan, ref AftSpan, Service );

// Height of stiffener is available.

          if ( !( stiffener.Height < 0.1 ) )
          {

              // Everything from here to the end of the connection-strength loop runs only when
              // stiffener.Height is not below 0.1. For example, a height of 0.05 skips it, while
              // 0.1 passes because 0.1 < 0.1 is false. NaN also passes, because every comparison
              // with NaN is false.
              double lTemp_corrosionAdd = 0;

              double lTemp_webCorrAdd = 0;

              double lTemp_flangeCorrAdd = 0;

              double lTemp_holeCorrAdd = 0;

              // Connection-strength load entries for this stiffener. Every scenario branch can add
              // to the list, and the loop at the end walks all of its entries. It starts as null
              // and is first handed over by ref in Connection_strength_applicable.
              ListConnectionStrengthLoadData PressueListForConnectionStrength = null;

              // Positions of the aft and forward end connections. In the sloshing branch, each
              // end's sloshing call writes its position back here.
              double SI_xPos_aftConnection = 0;

              double SI_xPos_fwdConnection = 0;

              // Filled by Get_Compartments. The final loop later reuses it as the ref slot for the
              // compartment that each end connection abuts, so after the first general loop entry
              // it no longer holds what Get_Compartments set.
              CCompartment Compartment = null;

              CCompartment Compartment1 = null;

              Declare_connection_corr_add_variables( Service );


            // Get the stiffener corrosion additions.

              if ( stiffener.IsCorrosionAdditionWebOverridden )
              {

               // Use the stiffener user override value.

                  Set_overridden_corr_add( ref stiffener, ref lTemp_corrosionAdd, ref lTemp_webCorrAdd, ref lTemp_flangeCorrAdd, ref lTemp_holeCorrAdd, Service );

              }

              else
              {

               // Corrosion add for the stiffener needs to be computed.

                  HgStiffener hullGirderStiffener = null;

                  // plateLimitRefersCol2, corrStiffener, EMatPlate and corrPlate start empty. They
                  // are filled by the Set_rule_input call, which must run first because the
                  // corrosion rule call below takes all four.
                  bool plateLimitRefersCol2 = false;

                  RuleInterfaces.CSRH.ICorrStiffener corrStiffener = null;

                  MEnumSteelType EMatPlate = 0;

                  ICorrPlate corrPlate = null;

             // Set the rule input object with the data required to get the corrosion addition.

                    Set_rule_input89d1a8f9_79e7_4e98_8653_2340c1c54f46( ref Ship, ref stiffener, ref hullGirderStiffener, ref plateLimitRefersCol2, ref corrStiffener, ref EMatPlate, ref corrPlate, Service );

             // Call the rules to get the stiffener total corrosion addition value for local scantlings.

                    double corrAddParam = 0;

                    // Values are copied in and out around the rule call: corrAddParam carries the
                    // hole corrosion addition, and localShip carries Ship. Writing localShip back
                    // assigns the Ship variable shared by all iterations, so whatever the call
                    // leaves there is seen by every stiffener that reads Ship afterwards.
                    GALDALOR.Nauticus.Hull.Model.Ship localShip = null;

                    corrAddParam = lTemp_holeCorrAdd;

                    localShip = Ship;

                    // Returns the total, web and flange corrosion additions directly into this
                    // stiffener's lTemp_ slots, while the hole addition comes back through
                    // corrAddParam. lTemp_holeCorrAdd is later passed to every end-connection
                    // setup in the final loop.
                    Call_CCSRHPrescriptive_GetHSRtCorr_1900011ec1cf42_15f5_488f_99a0_b251b669a997( ref lTemp_corrosionAdd, ref lTemp_webCorrAdd, ref lTemp_flangeCorrAdd, ref plateLimitRefersCol2, ref corrStiffener, ref EMatPlate, ref corrPlate, ref corrAddParam, ref localShip, Service );

                    lTemp_holeCorrAdd = corrAddParam;

                    Ship = localShip;

              }

              // Receives the end flags, end positions, connection list and sloshing end positions
              // by ref. The flags and positions it leaves steer every end-connection block below,
              // in all four scenario branches.
              Connection_strength_applicable( ref XPositionInmm, ref prCrossSection, ref stiffener, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref XPositionAftConnection, ref XPositionFwdConnection, ref PressueListForConnectionStrength, ref SI_xPos_aftConnection, ref SI_xPos_fwdConnection, Service );


              // endSupport, spanEnd1 and spanEnd2 are read only by the buckling calls, which all
              // receive them by ref.
              End_constraint_and_span( ref stiffener, ref deckOrPlating, ref transverseStiffener, ref endSupport, ref spanEnd1, ref spanEnd2, Service );

              // Determines which compartment lies aft and which lies forward. Most blocks below
              // use the aft one as the current side and the forward one as the adjacent side.
              Get_Compartments( ref Ship, ref prCrossSection, ref stiffener, ref aftCompartment, ref fwdCompartment, ref Compartment, ref Compartment1, Service );

              // Looks up each compartment's load in the shared loading condition. A null load is
              // how the branches below tell that a side has nothing to check: sloshing skips that
              // side, and the general path skips its load-dependent checks.
              Get_Compartment_Loadse273b9af_7640_4119_93ac_48b25a11504a( ref loadingCondition, ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, Service );

                // Exactly one of four pressure sources runs for the stiffener: sloshing, bottom
                // slamming, bow impact, or the general path. The general path works through sea,
                // internal, bulk, ballast, steel coil and deck pressure steps. The
                // connection-strength loop after this chain runs for all four.
                if ( loadScenario == CSRHLoadScenarioEnum.Compartment_Sloshing )
                {
                    double Xposinm_store = 0;

                    // Saves the sloshing position before the end-connection blocks overwrite
                    // SI_xPos_for_PmaxMaxAndRange. The stored value is handed to every
                    // Connection_stength_load_data call in this branch.
                    Save_Xposinm( ref SI_xPos_for_PmaxMaxAndRange, ref Xposinm_store, Service );

                    if( aftFatigueLoad != null )
                    {
                      // Skips ballast compartments except on combination carriers. For example, an
                      // aft ballast compartment on a ship that is not a combination carrier fails
                      // both parts, so no aft sloshing pressure is computed, while a cargo
                      // compartment passes whatever the carrier type. The Type test sits inside
                      // the null check, so a compartment with no load is never inspected.
                      if( aftCompartment.Type != CSRCompartmentTypeEnum.Ballast || ( Ship.ApplicableRules.IsCSRCombinationCarrier && aftCompartment.Type == CSRCompartmentTypeEnum.Ballast ) )
                      {
                        double pressure_aft = 0;

                        // Every task model call in this branch uses the same copy-in, call,
                        // copy-back pattern. The compartment, load, scantling data and acting side
                        // go through numbered locals and are written back afterwards, so the call
                        // can replace any of them for the rest of the stiffener.
                        CSRHCompartmentData aftCompartment1 = null;

                        CSRHCompartmentLoadFatigue aftFatigueLoad1 = null;

                        IPcLocalScantlings localScantlingsData1 = null;

                        EnumPressureActingOn aftCompartmentPressureActingOn1 = 0;

                        aftCompartment1 = aftCompartment;

                        aftFatigueLoad1 = aftFatigueLoad;

                        localScantlingsData1 = localScantlingsDataOnPlate;

                        aftCompartmentPressureActingOn1 = aftCompartmentPressureActingOn;

                        // Computes the aft compartment sloshing pressure at
                        // SI_xPos_for_PmaxMaxAndRange, filling the shared pressure bundle and
                        // pressure_total.
                        Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref prExtBox, ref SI_xPos_for_PmaxMaxAndRange, ref localScantlingsData1, ref aftFatigueLoad1, ref aftCompartment1, ref aftCompartmentPressureActingOn1, Service );

                        aftCompartment = aftCompartment1;

                        aftFatigueLoad = aftFatigueLoad1;

                        localScantlingsDataOnPlate = localScantlingsData1;

                        aftCompartmentPressureActingOn = aftCompartmentPressureActingOn1;

                        // Keeps the aft sloshing pressure in pressure_aft before the end blocks
                        // reuse pressure_total. The saved value is passed to both end-connection
                        // data calls below.
                        Save_pressure( ref pressure_total, ref pressure_aft, Service );

                        // Runs the local requirements while the aft sloshing pressure is still in
                        // pressure_total and the bundle.
                        Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                        if( IsConnectionStrengthReqrdAft )
                        {
                            CSRHCompartmentData aftCompartment2 = null;

                            CSRHCompartmentLoadFatigue aftFatigueLoad2 = null;

                            IPcLocalScantlings localScantlingsData2 = null;

                            EnumPressureActingOn aftCompartmentPressureActingOn2 = 0;

                            // Moves the sloshing position to the aft end connection and loads that
                            // end's pressures into the shared slots, so the same sloshing model
                            // evaluates the end.
                            SI_xPos_for_PmaxMaxAndRange = SI_xPos_aftConnection;

                            aftCompartment2 = aftCompartment;

                            aftFatigueLoad2 = aftFatigueLoad;

                            localScantlingsData2 = localScantlingsDataOnPlate;

                            pressure_total = pressureAft_total;

                            pressure_s1 = pressureAft_s1;

                            pressure_s2 = pressureAft_s2;

                            aftCompartmentPressureActingOn2 = aftCompartmentPressureActingOn;

                            Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001af0ce01f_3ae3_45d4_90fd_359a1cde38ba( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref prExtBox, ref SI_xPos_for_PmaxMaxAndRange, ref aftFatigueLoad2, ref localScantlingsData2, ref aftCompartmentPressureActingOn2, ref aftCompartment2, Service );

                            // Writes the end's position and pressures back to their own slots.
                            // From here on, pressure_total and SI_xPos_for_PmaxMaxAndRange hold
                            // aft-end values, not the stiffener's.
                            SI_xPos_aftConnection = SI_xPos_for_PmaxMaxAndRange;

                            aftCompartment = aftCompartment2;

                            aftFatigueLoad = aftFatigueLoad2;

                            localScantlingsDataOnPlate = localScantlingsData2;

                            pressureAft_total = pressure_total;

                            pressureAft_s1 = pressure_s1;

                            pressureAft_s2 = pressure_s2;

                            aftCompartmentPressureActingOn = aftCompartmentPressureActingOn2;

                            // Records the aft end load. It receives the shared list, the
                            // aftConnectionLoadData slot, the saved pressure_aft and the stored
                            // original position.
                            Connection_stength_load_data_aft( ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref SI_xPos_for_PmaxMaxAndRange, ref pressureAft_total, ref aftConnectionLoadData, ref PressueListForConnectionStrength, ref pressure_aft, ref Xposinm_store, Service );

                        }

                        if( IsConnectionStrengthReqrdFwd )
                        {
                            CSRHCompartmentData aftCompartment3 = null;

                            CSRHCompartmentLoadFatigue aftFatigueLoad3 = null;

                            IPcLocalScantlings localScantlingsData3 = null;

                            EnumPressureActingOn aftCompartmentPressureActingOn3 = 0;

                            // Forward end against the aft compartment. It follows the same
                            // sequence as the aft end, starting from SI_xPos_fwdConnection and the
                            // forward pressures. Any shared slot it does not reload still holds
                            // what the aft-end block left.
                            SI_xPos_for_PmaxMaxAndRange = SI_xPos_fwdConnection;

                            aftCompartment3 = aftCompartment;

                            aftFatigueLoad3 = aftFatigueLoad;

                            localScantlingsData3 = localScantlingsDataOnPlate;

                            pressure_total = pressureFwd_total;

                            pressure_s1 = pressureFwd_s1;

                            pressure_s2 = pressureFwd_s2;

                            aftCompartmentPressureActingOn3 = aftCompartmentPressureActingOn;

                            Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000183bf88bf_a0dd_4867_a8d1_446ca9bdb7e0( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref prExtBox, ref SI_xPos_for_PmaxMaxAndRange, ref localScantlingsData3, ref aftFatigueLoad3, ref aftCompartment3, ref aftCompartmentPressureActingOn3, Service );

                            SI_xPos_fwdConnection = SI_xPos_for_PmaxMaxAndRange;

                            aftCompartment = aftCompartment3;

                            aftFatigueLoad = aftFatigueLoad3;

                            localScantlingsDataOnPlate = localScantlingsData3;

                            pressureFwd_total = pressure_total;

                            pressureFwd_s1 = pressure_s1;

                            pressureFwd_s2 = pressure_s2;

                            aftCompartmentPressureActingOn = aftCompartmentPressureActingOn3;

                            Connection_stength_load_data_fwd( ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref SI_xPos_for_PmaxMaxAndRange, ref pressureFwd_total, ref fwdConnectionLoadData, ref PressueListForConnectionStrength, ref pressure_aft, ref Xposinm_store, Service );

                        }

                      }
                    }

                    // Forward compartment, with the same type rule as the aft side. The &&
                    // short-circuit means fwdCompartment.Type is read only when fwdFatigueLoad is
                    // not null. This block runs whether or not the aft block ran, so both
                    // compartments can add entries for the same end.
                    if( fwdFatigueLoad != null && ( fwdCompartment.Type != CSRCompartmentTypeEnum.Ballast || ( Ship.ApplicableRules.IsCSRCombinationCarrier && fwdCompartment.Type == CSRCompartmentTypeEnum.Ballast ) ) )
                    {
                        double pressure_forward = 0;

                        CSRHCompartmentData fwdCompartment1 = null;

                        CSRHCompartmentLoadFatigue fwdFatigueLoad1 = null;

                        IPcLocalScantlings localScantlingsData4 = null;

                        EnumPressureActingOn forwardCompartmentPressureActingOn1 = 0;

                        fwdCompartment1 = fwdCompartment;

                        fwdFatigueLoad1 = fwdFatigueLoad;

                        localScantlingsData4 = localScantlingsDataOnPlate;

                        forwardCompartmentPressureActingOn1 = forwardCompartmentPressureActingOn;

                        // The forward compartment sloshing call overwrites the bundle the aft
                        // block left, so the LocalRequirements call below sees only the forward
                        // value.
                        Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001cb1ed062_89d8_4791_be43_80f06b90272a( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref prExtBox, ref SI_xPos_for_PmaxMaxAndRange, ref fwdFatigueLoad1, ref localScantlingsData4, ref forwardCompartmentPressureActingOn1, ref fwdCompartment1, Service );

                        fwdCompartment = fwdCompartment1;

                        fwdFatigueLoad = fwdFatigueLoad1;

                        localScantlingsDataOnPlate = localScantlingsData4;

                        forwardCompartmentPressureActingOn = forwardCompartmentPressureActingOn1;

                        // pressure_forward takes the role that pressure_aft had above. It is the
                        // saved stiffener pressure handed to this block's end-connection data
                        // calls.
                        Save_pressurea077fa00_4ad3_4f46_b503_53a740195899( ref pressure_total, ref pressure_forward, Service );

                        Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001949ae1b7_d252_4d38_9f8c_d9bbec036a13( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                        if( IsConnectionStrengthReqrdAft )
                        {
                            CSRHCompartmentData fwdCompartment2 = null;

                            CSRHCompartmentLoadFatigue fwdFatigueLoad2 = null;

                            IPcLocalScantlings localScantlingsData5 = null;

                            EnumPressureActingOn forwardCompartmentPressureActingOn2 = 0;

                            // Aft end again, now against the forward compartment. The result
                            // overwrites SI_xPos_aftConnection and the pressureAft_ slots left by
                            // the aft compartment block, and the same aftConnectionLoadData slot
                            // and list are handed over.
                            SI_xPos_for_PmaxMaxAndRange = SI_xPos_aftConnection;

                            fwdCompartment2 = fwdCompartment;

                            fwdFatigueLoad2 = fwdFatigueLoad;

                            localScantlingsData5 = localScantlingsDataOnPlate;

                            pressure_total = pressureAft_total;

                            pressure_s1 = pressureAft_s1;

                            pressure_s2 = pressureAft_s2;

                            forwardCompartmentPressureActingOn2 = forwardCompartmentPressureActingOn;

                            Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000119b34617_6dad_4a42_8b24_57078adc4df6( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref prExtBox, ref SI_xPos_for_PmaxMaxAndRange, ref localScantlingsData5, ref fwdFatigueLoad2, ref fwdCompartment2, ref forwardCompartmentPressureActingOn2, Service );

                            SI_xPos_aftConnection = SI_xPos_for_PmaxMaxAndRange;

                            fwdCompartment = fwdCompartment2;

                            fwdFatigueLoad = fwdFatigueLoad2;

                            localScantlingsDataOnPlate = localScantlingsData5;

                            pressureAft_total = pressure_total;

                            pressureAft_s1 = pressure_s1;

                            pressureAft_s2 = pressure_s2;

                            forwardCompartmentPressureActingOn = forwardCompartmentPressureActingOn2;

                            Connection_stength_load_data_aft0a5b374a_c9bb_4c14_8fad_4da436a7a115( ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref SI_xPos_for_PmaxMaxAndRange, ref pressureAft_total, ref aftConnectionLoadData, ref PressueListForConnectionStrength, ref pressure_forward, ref Xposinm_store, Service );

                        }

                        if( IsConnectionStrengthReqrdFwd )
                        {
                            CSRHCompartmentData fwdCompartment3 = null;

                            CSRHCompartmentLoadFatigue fwdFatigueLoad3 = null;

                            IPcLocalScantlings localScantlingsData6 = null;

                            EnumPressureActingOn forwardCompartmentPressureActingOn3 = 0;

                            // Forward end against the forward compartment, written back to
                            // SI_xPos_fwdConnection and the pressureFwd_ slots.
                            SI_xPos_for_PmaxMaxAndRange = SI_xPos_fwdConnection;

                            fwdCompartment3 = fwdCompartment;

                            fwdFatigueLoad3 = fwdFatigueLoad;

                            localScantlingsData6 = localScantlingsDataOnPlate;

                            pressure_total = pressureFwd_total;

                            pressure_s1 = pressureFwd_s1;

                            pressure_s2 = pressureFwd_s2;

                            forwardCompartmentPressureActingOn3 = forwardCompartmentPressureActingOn;

                            Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001af379e13_90ff_4cd7_8221_a80aa720d118( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref prExtBox, ref SI_xPos_for_PmaxMaxAndRange, ref fwdFatigueLoad3, ref localScantlingsData6, ref forwardCompartmentPressureActingOn3, ref fwdCompartment3, Service );

                            SI_xPos_fwdConnection = SI_xPos_for_PmaxMaxAndRange;

                            fwdCompartment = fwdCompartment3;

                            fwdFatigueLoad = fwdFatigueLoad3;

                            localScantlingsDataOnPlate = localScantlingsData6;

                            pressureFwd_total = pressure_total;

                            pressureFwd_s1 = pressure_s1;

                            pressureFwd_s2 = pressure_s2;

                            forwardCompartmentPressureActingOn = forwardCompartmentPressureActingOn3;

                            Connection_stength_load_data_fwde675b88b_182a_42ba_8e23_9340535713cb( ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref SI_xPos_for_PmaxMaxAndRange, ref pressureFwd_total, ref fwdConnectionLoadData, ref PressueListForConnectionStrength, ref pressure_forward, ref Xposinm_store, Service );

                        }

                    }
                }

                else if ( loadScenario == CSRHLoadScenarioEnum.Dynamic_Load_Set3_1_1_2_5 )
                {
                    // Bottom slamming model. It sets slammingApplicable, one position, and
                    // separate aft and forward end pressures, using the compartments found above
                    // and the spans from GetSpans.
                    Call_CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBottomSlammingTaskModel_190001( ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref stiffener, ref aftCompartment, ref fwdCompartment, ref slammingApplicable, ref slammingXPos, ref slammingPressureAft, ref slammingPressureFwd, ref FwdSpan, ref AftSpan, Service );

                    // Adds an end load only when that end needs checking and slamming applies.
                    // Both ends use slammingXPos and differ only in pressure. When slamming does
                    // not apply, no entry is added here even if an end needs checking.
                    if( IsConnectionStrengthReqrdAft && slammingApplicable )
                    {
                        ConnectionStrengthLoadData connectionStrengthLoadData = null;

                        Add_connection_strength_data_aft( ref slammingXPos, ref slammingPressureAft, ref PressueListForConnectionStrength, ref connectionStrengthLoadData, Service );

                    }

                    if( IsConnectionStrengthReqrdFwd && slammingApplicable )
                    {
                        ConnectionStrengthLoadData connectionStrengthLoadData1 = null;

                        Add_connection_strength_data_fwd( ref slammingXPos, ref slammingPressureFwd, ref PressueListForConnectionStrength, ref connectionStrengthLoadData1, Service );

                    }

                }

                else if ( loadScenario == CSRHLoadScenarioEnum.Dynamic_Load_Set3_1_1_2_2_and_3_1_1_2_3 )
                {
                    // Bow impact model, shaped like the slamming branch but taking no
                    // compartments. It returns an applicable flag, one position and one pressure
                    // per end.
                    Call_CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBowImpactTaskModel_190001( ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref stiffener, ref impactApplicable, ref impactXPos, ref impactPressureAft, ref impactPressureFwd, ref FwdSpan, ref AftSpan, Service );

                    if( IsConnectionStrengthReqrdAft && impactApplicable )
                    {
                        ConnectionStrengthLoadData connectionStrengthLoadData2 = null;

                        Add_connection_strength_data_afte24eb2fb_8d05_41ce_888f_e8e9462c8b9e( ref impactXPos, ref impactPressureAft, ref PressueListForConnectionStrength, ref connectionStrengthLoadData2, Service );

                    }

                    if( IsConnectionStrengthReqrdFwd && impactApplicable )
                    {
                        ConnectionStrengthLoadData connectionStrengthLoadData3 = null;

                        Add_connection_strength_data_fwda4185503_2e23_40e5_97b3_62d744eb363a( ref impactXPos, ref impactPressureFwd, ref PressueListForConnectionStrength, ref connectionStrengthLoadData3, Service );

                    }

                }


                else
                {
                    // Start of the general path. The current-compartment step fills these location
                    // and level slots, which are then carried through every CalculatePressure call
                    // and replaced by what each call returns.
                    bool sloshAvailable = false;

                    PrLCP lcp = null;

                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pressLev1 = 0;

                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 pressLev2 = 0;

                    bool IsForwardCompartment = false;

                    double PxLocal_dummy = 0;

                    IPcLoadCalculationPoint prLocalScantling = null;

                    PrLocalScantling singleReqrdLocalScantlings = null;

                    bool IsStiffenerOnDeckOrPlatform = false;

                    HSRDesignLoadsType hSRDesignLoads = null;


                    // Sets the side flag, pressure levels, load calculation point, sloshing
                    // availability and scantling point that the CalculatePressure calls need.
                    // PxLocal_dummy is filled here as well and passed by ref to every pressure
                    // call.
                    Pressure_current_compartment( ref stiffener, ref IsForwardCompartment, ref pressLev2, ref pressLev1, ref lcp, ref sloshAvailable, ref prLocalScantling, ref PxLocal_dummy, Service );


                    double PxLocal = 0;

                    IPcLoadCalculationPoint prLocalScantling2 = null;

                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pressLev11 = 0;

                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 pressLev21 = 0;

                    CSRHCompartmentData aftCompartment4 = null;

                    CSRHCompartmentLoadFatigue aftFatigueLoad4 = null;

                    double pressure_M_WV = 0;

                    double pressure_M_WVFatigue = 0;

                    double pressure_M_WH = 0;

                    // The pressure call starts from the stiffener position and the stored
                    // current-side pressures. XPositionInmm takes the position it returns, so
                    // later steps of this stiffener use the moved position.
                    PxLocal = XPositionInmm;

                    prLocalScantling2 = prLocalScantling;

                    pressLev11 = pressLev1;

                    pressLev21 = pressLev2;

                    aftCompartment4 = aftCompartment;

                    aftFatigueLoad4 = aftFatigueLoad;

                    pressure_M_WV = pCurrent_M_WV;

                    pressure_M_WVFatigue = pCurrent_M_WVFatigue;

                    pressure_M_WH = pCurrent_M_WH;

                    pressure_total = pCurrent;

                    // Pressure at the stiffener for the current compartment. The results go back
                    // into pCurrent and its _M_WV, _M_WVFatigue and _M_WH parts.
                    Call_CCSRHPrescriptive_CalculatePressure_190001( ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref lTemp_Plate_attachedToShellOrPlatformDeck, ref rlsdef_local, ref HSRDesignLoads_local, ref pressure_total, ref pressureData, ref YAtSideShellAtLCPZ, ref IsForwardCompartment, ref sloshAvailable, ref PxLocal_dummy, ref PxLocal, ref prLocalScantling2, ref pressLev11, ref pressLev21, ref aftCompartment4, ref aftFatigueLoad4, ref pressure_M_WV, ref pressure_M_WVFatigue, ref pressure_M_WH, Service );

                    XPositionInmm = PxLocal;

                    prLocalScantling = prLocalScantling2;

                    pressLev1 = pressLev11;

                    pressLev2 = pressLev21;

                    aftCompartment = aftCompartment4;

                    aftFatigueLoad = aftFatigueLoad4;

                    pCurrent_M_WV = pressure_M_WV;

                    pCurrent_M_WVFatigue = pressure_M_WVFatigue;

                    pCurrent_M_WH = pressure_M_WH;

                    pCurrent = pressure_total;


                // Current-side pressure at the aft end position, using the aft pressure slots.
                // This block and the forward one start from the level and scantling-point values
                // that the previous call left.
                if( IsConnectionStrengthReqrdAft )
                {


                      double PxLocalAftConn = 0;

                      IPcLoadCalculationPoint prLocalScantling3 = null;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pressLev12 = 0;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 pressLev22 = 0;

                      CSRHCompartmentData aftCompartment5 = null;

                      CSRHCompartmentLoadFatigue aftFatigueLoad5 = null;

                      double pressure_M_WV1 = 0;

                      double pressure_M_WVFatigue1 = 0;

                      double pressure_M_WH1 = 0;


                      PxLocalAftConn = XPositionAftConnection;

                      prLocalScantling3 = prLocalScantling;

                      pressLev12 = pressLev1;

                      pressLev22 = pressLev2;

                      aftCompartment5 = aftCompartment;

                      aftFatigueLoad5 = aftFatigueLoad;

                      // pressureData takes the aft end data for the call and is copied back to
                      // pressureDataAft afterwards. It is not restored, so the next call starts
                      // with the aft data still in pressureData.
                      pressureData = pressureDataAft;

                      pressure_M_WV1 = pCurrentAft_M_WV;

                      pressure_M_WVFatigue1 = pCurrentAft_M_WVFatigue;

                      pressure_M_WH1 = pCurrentAft_M_WH;

                      pressure_total = pCurrentAft;

                      // The arguments appear in reverse order compared with the call at the
                      // stiffener position. C# binds ref arguments by position, so this order has
                      // to match this method's own declaration.
                      Call_CCSRHPrescriptive_CalculatePressure_19000111e74217_09ed_4e20_bdcb_84dcb8c7a1e5( ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref lTemp_Plate_attachedToShellOrPlatformDeck, ref rlsdef_local, ref HSRDesignLoads_local, ref pressure_total, ref pressureData, ref YAtSideShellAtLCPZ, ref IsForwardCompartment, ref sloshAvailable, ref PxLocal_dummy, ref pressure_M_WH1, ref pressure_M_WVFatigue1, ref pressure_M_WV1, ref aftFatigueLoad5, ref aftCompartment5, ref pressLev22, ref pressLev12, ref prLocalScantling3, ref PxLocalAftConn, Service );

                      XPositionAftConnection = PxLocalAftConn;

                      prLocalScantling = prLocalScantling3;

                      pressLev1 = pressLev12;

                      pressLev2 = pressLev22;

                      aftCompartment = aftCompartment5;

                      aftFatigueLoad = aftFatigueLoad5;

                      pressureDataAft = pressureData;

                      pCurrentAft_M_WV = pressure_M_WV1;

                      pCurrentAft_M_WVFatigue = pressure_M_WVFatigue1;

                      pCurrentAft_M_WH = pressure_M_WH1;

                      pCurrentAft = pressure_total;

                }


                // Forward end position, following the aft block with pressureDataFwd and the
                // pCurrentFwd slots.
                if( IsConnectionStrengthReqrdFwd )
                {


                      double PxLocalFwdConn = 0;

                      IPcLoadCalculationPoint prLocalScantling4 = null;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pressLev13 = 0;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 pressLev23 = 0;

                      CSRHCompartmentData aftCompartment6 = null;

                      CSRHCompartmentLoadFatigue aftFatigueLoad6 = null;

                      double pressure_M_WV2 = 0;

                      double pressure_M_WVFatigue2 = 0;

                      double pressure_M_WH2 = 0;

                      PxLocalFwdConn = XPositionFwdConnection;

                      prLocalScantling4 = prLocalScantling;

                      pressLev13 = pressLev1;

                      pressLev23 = pressLev2;

                      aftCompartment6 = aftCompartment;

                      aftFatigueLoad6 = aftFatigueLoad;

                      pressureData = pressureDataFwd;

                      pressure_M_WV2 = pCurrentFwd_M_WV;

                      pressure_M_WVFatigue2 = pCurrentFwd_M_WVFatigue;

                      pressure_M_WH2 = pCurrentFwd_M_WH;

                      pressure_total = pCurrentFwd;

                      Call_CCSRHPrescriptive_CalculatePressure_190001b111eca7_df37_49b6_88ab_e9615004cdfc( ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref lTemp_Plate_attachedToShellOrPlatformDeck, ref rlsdef_local, ref HSRDesignLoads_local, ref pressure_total, ref pressureData, ref YAtSideShellAtLCPZ, ref IsForwardCompartment, ref sloshAvailable, ref PxLocal_dummy, ref PxLocalFwdConn, ref prLocalScantling4, ref pressLev13, ref pressLev23, ref aftCompartment6, ref aftFatigueLoad6, ref pressure_M_WV2, ref pressure_M_WVFatigue2, ref pressure_M_WH2, Service );

                      XPositionFwdConnection = PxLocalFwdConn;

                      prLocalScantling = prLocalScantling4;

                      pressLev1 = pressLev13;

                      pressLev2 = pressLev23;

                      aftCompartment = aftCompartment6;

                      aftFatigueLoad = aftFatigueLoad6;

                      pressureDataFwd = pressureData;

                      pCurrentFwd_M_WV = pressure_M_WV2;

                      pCurrentFwd_M_WVFatigue = pressure_M_WVFatigue2;

                      pCurrentFwd_M_WH = pressure_M_WH2;

                      pCurrentFwd = pressure_total;


                }


                      // Switches the location and level slots to the adjacent side. The adjacent
                      // calls pass fwdCompartment and fwdFatigueLoad where the current-side calls
                      // passed the aft ones.
                      Pressure_adjacent_compartment( ref stiffener, ref IsForwardCompartment, ref pressLev2, ref pressLev1, ref lcp, ref sloshAvailable, ref prLocalScantling, ref PxLocal_dummy, Service );


                      double PxLocalAdjacent = 0;

                      IPcLoadCalculationPoint prLocalScantling5 = null;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pressLev14 = 0;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 pressLev24 = 0;

                      CSRHCompartmentData fwdCompartment4 = null;

                      CSRHCompartmentLoadFatigue fwdFatigueLoad4 = null;

                      double pressure_M_WV3 = 0;

                      double pressure_M_WVFatigue3 = 0;

                      double pressure_M_WH3 = 0;

                      // Starts from XPositionInmm as the current-side call left it. Any move that
                      // the adjacent call returns is kept for the rest of the stiffener.
                      PxLocalAdjacent = XPositionInmm;

                      prLocalScantling5 = prLocalScantling;

                      pressLev14 = pressLev1;

                      pressLev24 = pressLev2;

                      fwdCompartment4 = fwdCompartment;

                      fwdFatigueLoad4 = fwdFatigueLoad;

                      pressure_M_WV3 = pAdjacent_M_WV;

                      pressure_M_WVFatigue3 = pAdjacent_M_WVFatigue;

                      pressure_M_WH3 = pAdjacent_M_WH;

                      pressure_total = pAdjacent;

                      // Adjacent pressure at the stiffener, returned into pAdjacent and its parts.
                      // pressureData is not reset before this call, so it holds whatever the last
                      // end block left.
                      Call_CCSRHPrescriptive_CalculatePressure_190001ff3468b6_499b_4a4b_801c_5096413404d0( ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref lTemp_Plate_attachedToShellOrPlatformDeck, ref rlsdef_local, ref HSRDesignLoads_local, ref pressure_total, ref pressureData, ref YAtSideShellAtLCPZ, ref IsForwardCompartment, ref sloshAvailable, ref PxLocal_dummy, ref pressure_M_WH3, ref pressure_M_WVFatigue3, ref pressure_M_WV3, ref fwdFatigueLoad4, ref fwdCompartment4, ref pressLev24, ref pressLev14, ref prLocalScantling5, ref PxLocalAdjacent, Service );

                      XPositionInmm = PxLocalAdjacent;

                      prLocalScantling = prLocalScantling5;

                      pressLev1 = pressLev14;

                      pressLev2 = pressLev24;

                      fwdCompartment = fwdCompartment4;

                      fwdFatigueLoad = fwdFatigueLoad4;

                      pAdjacent_M_WV = pressure_M_WV3;

                      pAdjacent_M_WVFatigue = pressure_M_WVFatigue3;

                      pAdjacent_M_WH = pressure_M_WH3;

                      pAdjacent = pressure_total;


                // Adjacent pressure at the aft end position. The results come back into
                // pAdjacentAft, its fatigue and _M_WH parts, and pressureDataAft.
                if( IsConnectionStrengthReqrdAft )
                {

                      double PxLocalAftConn2 = 0;

                      IPcLoadCalculationPoint prLocalScantling6 = null;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pressLev15 = 0;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 pressLev25 = 0;

                      CSRHCompartmentData fwdCompartment5 = null;

                      CSRHCompartmentLoadFatigue fwdFatigueLoad5 = null;

                      double pressure_M_WV4 = 0;

                      double pressure_M_WVFatigue4 = 0;

                      double pressure_M_WH4 = 0;

                      double initialPressure_M_WV4 = 0;

                      bool plateAttachedFlag = lTemp_Plate_attachedToShellOrPlatformDeck;

                      PxLocalAftConn2 = XPositionAftConnection;

                      prLocalScantling6 = prLocalScantling;

                      pressLev15 = pressLev1;

                      pressLev25 = pressLev2;

                      fwdCompartment5 = fwdCompartment;

                      fwdFatigueLoad5 = fwdFatigueLoad;

                      pressureData = pressureDataAft;

                      pressure_M_WV4 = initialPressure_M_WV4;

                      pressure_M_WVFatigue4 = pAdjacentAft_M_WVFatigue;

                      pressure_M_WH4 = pAdjacentAft_M_WH;

                      pressure_total = pAdjacentAft;

                      // The attached-plate flag goes into this call as computed. Whatever the call
                      // leaves in it stays for every later pressure call of this stiffener,
                      // including the forward block below.
                      lTemp_Plate_attachedToShellOrPlatformDeck = plateAttachedFlag;

                      Call_CCSRHPrescriptive_CalculatePressure_19000170626174_90b2_4106_b9d2_237928a069d8( ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref lTemp_Plate_attachedToShellOrPlatformDeck, ref rlsdef_local, ref HSRDesignLoads_local, ref pressure_total, ref pressureData, ref YAtSideShellAtLCPZ, ref IsForwardCompartment, ref sloshAvailable, ref PxLocal_dummy, ref PxLocalAftConn2, ref prLocalScantling6, ref pressLev15, ref pressLev25, ref fwdCompartment5, ref fwdFatigueLoad5, ref pressure_M_WV4, ref pressure_M_WVFatigue4, ref pressure_M_WH4, Service );

                      XPositionAftConnection = PxLocalAftConn2;

                      prLocalScantling = prLocalScantling6;

                      pressLev1 = pressLev15;

                      pressLev2 = pressLev25;

                      fwdCompartment = fwdCompartment5;

                      fwdFatigueLoad = fwdFatigueLoad5;

                      pressureDataAft = pressureData;

                      pAdjacentAft_M_WVFatigue = pressure_M_WVFatigue4;

                      pAdjacentAft_M_WH = pressure_M_WH4;

                      pAdjacentAft = pressure_total;

                      plateAttachedFlag = lTemp_Plate_attachedToShellOrPlatformDeck;

                }


                // Adjacent pressure at the forward end position. The results come back into
                // pAdjacentFwd, its three parts, and pressureDataFwd.
                if( IsConnectionStrengthReqrdFwd )
                {

                      double PxLocalFwdConn2 = 0;

                      IPcLoadCalculationPoint prLocalScantling7 = null;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pressLev16 = 0;

                      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 pressLev26 = 0;

                      CSRHCompartmentData fwdCompartment6 = null;

                      CSRHCompartmentLoadFatigue fwdFatigueLoad6 = null;

                      double pressure_M_WV5 = 0;

                      double pressure_M_WVFatigue5 = 0;

                      double pressure_M_WH5 = 0;

                      PxLocalFwdConn2 = XPositionFwdConnection;

                      prLocalScantling7 = prLocalScantling;

                      pressLev16 = pressLev1;

                      pressLev26 = pressLev2;

                      fwdCompartment6 = fwdCompartment;

                      fwdFatigueLoad6 = fwdFatigueLoad;

                      pressureData = pressureDataFwd;

                      pressure_M_WV5 = pAdjacentFwd_M_WV;

                      pressure_M_WVFatigue5 = pAdjacentFwd_M_WVFatigue;

                      pressure_M_WH5 = pAdjacentFwd_M_WH;

                      pressure_total = pAdjacentFwd;

                      Call_CCSRHPrescriptive_CalculatePressure_190001f839f844_5587_4318_be81_8c16ff49bf2e( ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref lTemp_Plate_attachedToShellOrPlatformDeck, ref rlsdef_local, ref HSRDesignLoads_local, ref pressure_total, ref pressureData, ref YAtSideShellAtLCPZ, ref IsForwardCompartment, ref sloshAvailable, ref PxLocal_dummy, ref pressure_M_WH5, ref pressure_M_WVFatigue5, ref pressure_M_WV5, ref fwdFatigueLoad6, ref fwdCompartment6, ref pressLev26, ref pressLev16, ref prLocalScantling7, ref PxLocalFwdConn2, Service );

                      XPositionFwdConnection = PxLocalFwdConn2;

                      prLocalScantling = prLocalScantling7;

                      pressLev1 = pressLev16;

                      pressLev2 = pressLev26;

                      fwdCompartment = fwdCompartment6;

                      fwdFatigueLoad = fwdFatigueLoad6;

                      pressureDataFwd = pressureData;

                      pAdjacentFwd_M_WV = pressure_M_WV5;

                      pAdjacentFwd_M_WVFatigue = pressure_M_WVFatigue5;

                      pAdjacentFwd_M_WH = pressure_M_WH5;

                      pAdjacentFwd = pressure_total;

                }


                     // eppIN and eppOUT must be set before the thickness arrays just below are
                     // built from them. Both then go to every buckling call.
                     Get_attached_platingf2cfc412_3138_4f13_ab99_aa7e6fe8b353( ref stiffener, ref eppIN, ref eppOUT, Service );

// Initialize Thob Array and Thtank Array

                     Initialize_Plate_thickness_arraydebcd77b_682b_4dce_baa5_768337cbdfcd( ref Thob, ref Thtank, ref eppIN, ref eppOUT, Service );

                  // The first block handles an external compartment on either side, but only
                  // outside the AP ship and LC SF optimisation scenarios. In those two scenarios
                  // an external stiffener gets only the deck step further down.
                  if( aftCompartment.IsExternal || fwdCompartment.IsExternal )
                  {


                        if( ( loadScenario != CSRHLoadScenarioEnum.Dynamic_AP_Ship ) && ( loadScenario != CSRHLoadScenarioEnum.Dynamic_LC_SF_Optimization_Case ) )
                        {

                              // Each pressure source here runs four steps in a fixed order: design
                              // load set, the pressure step that fills pressure_total, then the
                              // buckling and local requirement calls that read it. Reordering them
                              // would check the stiffener against the previous source's pressure.
                              Design_Load_Sete3031772_e32a_4a13_b5a7_68f3aea21ed7( ref loadingCondition, ref loadCase, ref aftCompartment, ref fwdCompartment, ref operational_Condition, Service );

                              P___Sea_Pressure( ref aftCompartment, ref fwdCompartment, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pCurrent_M_WV, ref pAdjacent_M_WV, ref pCurrent_M_WVFatigue, ref pAdjacent_M_WVFatigue, ref pCurrent, ref pAdjacent, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref pCurrentAft, ref pAdjacentAft, ref pressureAft_total, ref pCurrentFwd, ref pAdjacentFwd, ref pressureFwd_total, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, ref PressueListForConnectionStrength, Service );

                              // Buckling also receives the cross-section, row id and the plate
                              // thickness arrays built above, which no other step in this block
                              // needs.
                              Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_190001( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );

                              Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001f6fd61e4_2b97_4bb8_93a9_4558eafa547d( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                              // Cargo checks run only when at least one side has a load. The first
                              // choice picks internal pressure or pressure difference. A second,
                              // independent choice adds bulk or ballast checks.
                              if ( ( aftFatigueLoad != null ) || ( fwdFatigueLoad != null ) )
                              {


                                    // Oil cargo on either side, or an exposed deck stiffener,
                                    // takes the internal pressure step. Any other loaded case
                                    // takes the pressure difference step. For example, an exposed
                                    // deck stiffener next to a ballast load still takes the
                                    // internal pressure step.
                                    if ( ( ( aftFatigueLoad != null ) && ( aftFatigueLoad.IsOilCargoLoad == true ) ) || ( ( fwdFatigueLoad != null ) && ( fwdFatigueLoad.IsOilCargoLoad == true ) ) || ( stiffener.IsExposedDeck == true ) )
                                    {

                                          Design_Load_Set701d779a_46bb_45a9_8f99_281c1ea1e474( ref loadingCondition, ref loadCase, ref loadScenario, ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, ref operational_Condition, Service );

                                          P___Internal_Pressure( ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pCurrent_M_WV, ref pAdjacent_M_WV, ref pCurrent_M_WVFatigue, ref pAdjacent_M_WVFatigue, ref pCurrent, ref pAdjacent, ref pressure_s1, ref pressure_s2, ref pressure_total, ref pressureData, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref pCurrentAft, ref pAdjacentAft, ref pressureAft_total, ref pCurrentFwd, ref pAdjacentFwd, ref pressureFwd_total, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, ref PressueListForConnectionStrength, Service );

                                          Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_1900018006bebe_3dda_4ba7_9d57_ca39302e259b( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );

                                          Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_19000154785a30_e480_4f3a_8fe3_a6c4fb69d591( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                                    }

                                    else
                                    {

                                          Design_Load_Set4f003cbb_fda4_4d3d_82fa_82d8eb83ec98( ref loadingCondition, ref loadCase, ref loadScenario, ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, ref operational_Condition, Service );

                                          P___Pressure_Difference( ref Ship, ref loadingCondition, ref loadCase, ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pCurrent_M_WV, ref pAdjacent_M_WV, ref pCurrent_M_WVFatigue, ref pAdjacent_M_WVFatigue, ref pCurrent_M_WH, ref pAdjacent_M_WH, ref pCurrent, ref pAdjacent, ref pressure_s1, ref pressure_s2, ref pressure_total, ref pressureData, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref pCurrentAft_M_WH, ref pAdjacentAft_M_WH, ref pCurrentAft, ref pAdjacentAft, ref pressureAft_total, ref pCurrentFwd_M_WH, ref pAdjacentFwd_M_WH, ref pCurrentFwd, ref pAdjacentFwd, ref pressureFwd_total, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, ref PressueListForConnectionStrength, Service );

                                          Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_190001dff3eed8_2ec3_4752_aec7_04239ac99632( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );

                                          Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001ae8ff73c_f779_42ea_a734_0ce50bfc7c60( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                                          // Runs after the difference checks, so the bulk and
                                          // ballast steps below start from whatever it leaves in
                                          // extCalcHeight and in loadingCondition, which all
                                          // iterations share.
                                          Reset_draught( ref loadingCondition, ref extCalcHeight, Service );

                                    }


                                    // Bulk cargo on either side adds a bulk pressure check on top
                                    // of the choice above.
                                    if ( ( ( aftFatigueLoad != null ) && ( aftFatigueLoad.IsBulkCargoLoad == true ) ) || ( ( fwdFatigueLoad != null ) && ( fwdFatigueLoad.IsBulkCargoLoad == true ) ) )
                                    {


                                          Desin_Load_Set( ref loadingCondition, ref loadCase, ref loadScenario, ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, ref operational_Condition, Service );

                                          P___Bulk_Pressure( ref aftFatigueLoad, ref fwdFatigueLoad, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pCurrent_M_WV, ref pAdjacent_M_WV, ref pCurrent_M_WVFatigue, ref pAdjacent_M_WVFatigue, ref pCurrent, ref pAdjacent, ref pressure_s1, ref pressure_s2, ref pressure_total, ref pressureData, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref pCurrentAft, ref pAdjacentAft, ref pressureAft_total, ref pCurrentFwd, ref pAdjacentFwd, ref pressureFwd_total, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, ref PressueListForConnectionStrength, Service );

                                          Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_19000127c62573_b2e1_4435_870f_6156ec123763( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );

                                          Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_1900011ee84102_f33c_40d2_a7e8_4825ba7babc3( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                                    }

                                    else if ( ( false == loadingCondition.IsDynamicCondition( loadCase ) ) && ( ( ( aftCompartment.Type == CSRCompartmentTypeEnum.Ballast ) && ( ( aftFatigueLoad != null ) && ( aftFatigueLoad.IsWaterBallastLoad == true ) ) ) || ( ( fwdCompartment.Type == CSRCompartmentTypeEnum.Ballast ) && ( ( fwdFatigueLoad != null ) && ( fwdFatigueLoad.IsWaterBallastLoad == true ) ) ) ) )
                                    {

                                          // Reached only when neither side has bulk cargo. It also
                                          // needs a non-dynamic loading condition for this load
                                          // case, and a ballast compartment with a water ballast
                                          // load on at least one side. A ballast compartment
                                          // holding any other load does not qualify.
                                          Desin_Load_Set6045cdea_244d_42e3_8aff_9fdae8ea3993( ref loadingCondition, ref loadCase, ref loadScenario, ref aftCompartment, ref fwdCompartment, ref aftFatigueLoad, ref fwdFatigueLoad, ref operational_Condition, Service );

                                          P___Internal_Pressure7be0e61f_a8b8_4824_bdab_342d14730d4a( ref aftFatigueLoad, ref fwdFatigueLoad, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pCurrent_M_WV, ref pAdjacent_M_WV, ref pCurrent_M_WVFatigue, ref pAdjacent_M_WVFatigue, ref pCurrent, ref pAdjacent, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref pCurrentAft, ref pAdjacentAft, ref pressureAft_total, ref pCurrentFwd, ref pAdjacentFwd, ref pressureFwd_total, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, ref PressueListForConnectionStrength, Service );

                                          Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_190001a67f1092_fcf3_464d_92aa_a3204215b839( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );

                                          Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001033b30fe_4d9b_4c54_9052_3a1989896838( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                                    }

                              }

                        }

                  }

                  else if ( ( stiffener.IsWatertight == true ) || ( ( loadScenario != CSRHLoadScenarioEnum.Dynamic_AP_Ship ) && ( loadScenario != CSRHLoadScenarioEnum.Dynamic_LC_SF_Optimization_Case ) ) )
                  {


                        // Reached when neither side is external and either the stiffener is
                        // watertight or the scenario is neither AP ship nor LC SF optimisation. A
                        // watertight stiffener therefore enters even in those two scenarios. The
                        // current (aft) side is checked first, then the adjacent (forward) side.
                        Design_Load_Setaf5158ed_5bee_4d2a_87db_e30efde04624( ref loadingCondition, ref loadCase, ref loadScenario, ref aftCompartment, ref aftFatigueLoad, ref operational_Condition, Service );

                        // Receives only the current-side slots and the two end totals. The
                        // adjacent slots keep what the general pressure calls left until the
                        // adjacent step below.
                        P___Pressure_Current_Compartment( ref aftFatigueLoad, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pCurrent_M_WV, ref pCurrent_M_WVFatigue, ref pCurrent, ref pressure_s1, ref pressure_s2, ref pressure_total, ref pressureData, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref pCurrentAft, ref pressureAft_total, ref pCurrentFwd, ref pressureFwd_total, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, ref PressueListForConnectionStrength, Service );

                        // Buckling runs for the current side even when aftFatigueLoad is null.
                        // Only the local requirements below depend on a load.
                        Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_1900010038f116_a7d5_447f_8e7a_c419a9e31b67( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );


                        if ( aftFatigueLoad != null )
                        {


                              // Steel coil loads use their own local requirements model. It takes
                              // the rule interface objects and the cross-section dimensions
                              // instead of the pressure bundle.
                              if( aftFatigueLoad.LoadType == CompLoadTypeEnum.Steelcoil )
                              {

                                    // The locals named _fwdFatigueLoad and _fwdCompartment here
                                    // carry the aft load and compartment. Ship, the load, the
                                    // compartment and prCSDimensions go in and come back, and Ship
                                    // and prCSDimensions are shared by all iterations.
                                    Ship local_IMillSt_A_CSRHLoad_Ship = null;

                                    CSRHCompartmentLoadFatigue local_IMillSt_A_CSRHLoad_fwdFatigueLoad = null;

                                    CSRHCompartmentData local_IMillSt_A_CSRHLoad_fwdCompartment = null;

                                    CrossSectionDimensions local_IMillSt_A_CSRHLoad_prCSDimensions = null;

                                    local_IMillSt_A_CSRHLoad_Ship = Ship;

                                    local_IMillSt_A_CSRHLoad_fwdFatigueLoad = aftFatigueLoad;

                                    local_IMillSt_A_CSRHLoad_fwdCompartment = aftCompartment;

                                    local_IMillSt_A_CSRHLoad_prCSDimensions = prCSDimensions;

                                    Call_CCSRHPrescriptive_LocalRequirementsSteelCoilStiffenerTaskModel_190001( ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref stiffener, ref rlsdef_local, ref HSRDesignLoads_local, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, ref local_IMillSt_A_CSRHLoad_Ship, ref local_IMillSt_A_CSRHLoad_fwdFatigueLoad, ref local_IMillSt_A_CSRHLoad_fwdCompartment, ref local_IMillSt_A_CSRHLoad_prCSDimensions, Service );

                                    Ship = local_IMillSt_A_CSRHLoad_Ship;

                                    aftFatigueLoad = local_IMillSt_A_CSRHLoad_fwdFatigueLoad;

                                    aftCompartment = local_IMillSt_A_CSRHLoad_fwdCompartment;

                                    prCSDimensions = local_IMillSt_A_CSRHLoad_prCSDimensions;


                              }

                              else
                              {


                                    Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_1900014306ec53_ee6e_4d8c_aa07_de4369767f4b( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                              }

                        }


                        // On the adjacent side, the design load set, pressure step and buckling
                        // run whether or not fwdFatigueLoad is null. The local requirements depend
                        // on the load, as on the aft side.
                        Design_Load_Setc3914afa_efb2_44c3_9c6d_313a42a19939( ref loadingCondition, ref loadCase, ref loadScenario, ref fwdCompartment, ref fwdFatigueLoad, ref operational_Condition, Service );

                        // Fills only the adjacent slots and end totals, leaving pCurrent as the
                        // current-side step set it.
                        P___Pressure_Adjacent_Compartment( ref fwdFatigueLoad, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pAdjacent_M_WV, ref pAdjacent_M_WVFatigue, ref pAdjacent, ref pressure_s1, ref pressure_s2, ref pressure_total, ref pressureData, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref IsConnectionStrengthReqrdAft, ref IsConnectionStrengthReqrdFwd, ref pAdjacentAft, ref pressureAft_total, ref pAdjacentFwd, ref pressureFwd_total, ref aftConnectionLoadData, ref fwdConnectionLoadData, ref multipleAdjLoads, ref PressueListForConnectionStrength, Service );

                        Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_190001b5e182a9_331e_4c61_bc0b_f5185073fafd( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );


                        if( fwdFatigueLoad != null )
                        {


                              if( fwdFatigueLoad.LoadType == CompLoadTypeEnum.Steelcoil )
                              {

                                    Ship local_IMillSt_A_CSRHLoad_Ship2 = null;

                                    CSRHCompartmentLoadFatigue local_IMillSt_A_CSRHLoad_fwdFatigueLoad2 = null;

                                    CSRHCompartmentData local_IMillSt_A_CSRHLoad_fwdCompartment2 = null;

                                    CrossSectionDimensions local_IMillSt_A_CSRHLoad_prCSDimensions2 = null;

                                    local_IMillSt_A_CSRHLoad_Ship2 = Ship;

                                    local_IMillSt_A_CSRHLoad_fwdFatigueLoad2 = fwdFatigueLoad;

                                    local_IMillSt_A_CSRHLoad_fwdCompartment2 = fwdCompartment;

                                    local_IMillSt_A_CSRHLoad_prCSDimensions2 = prCSDimensions;

                                    // The arguments appear in reverse order compared with the aft
                                    // steel coil call. Binding is positional, so each call follows
                                    // its own method's declaration.
                                    Call_CCSRHPrescriptive_LocalRequirementsSteelCoilStiffenerTaskModel_190001439c9ddd_9e6a_4617_b280_e85bd7dcc656( ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref stiffener, ref rlsdef_local, ref HSRDesignLoads_local, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, ref local_IMillSt_A_CSRHLoad_prCSDimensions2, ref local_IMillSt_A_CSRHLoad_fwdCompartment2, ref local_IMillSt_A_CSRHLoad_fwdFatigueLoad2, ref local_IMillSt_A_CSRHLoad_Ship2, Service );

                                    Ship = local_IMillSt_A_CSRHLoad_Ship2;

                                    fwdFatigueLoad = local_IMillSt_A_CSRHLoad_fwdFatigueLoad2;

                                    fwdCompartment = local_IMillSt_A_CSRHLoad_fwdCompartment2;

                                    prCSDimensions = local_IMillSt_A_CSRHLoad_prCSDimensions2;


                              }

                              else
                              {


                                    Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_1900019604242c_bd17_412d_bcb4_a8c752fef17e( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                              }

                        }

                  }


                  // Runs after whichever block above was taken, and also when neither was. It
                  // fills singleReqrdLocalScantlings, IsStiffenerOnDeckOrPlatform and
                  // hSRDesignLoads, which the deck pressure calls need and which are null or false
                  // until this point.
                  Deck_Loads( ref stiffener, ref PExtLocal, ref PIntLocal, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref singleReqrdLocalScantlings, ref IsStiffenerOnDeckOrPlatform, ref hSRDesignLoads, Service );

                  double deck_pressure_s1 = 0;

                  double deck_pressure_s2 = 0;

                  double deck_pressure_total = 0;

                  double deck_Q_wv_LC_local = 0;

                  double deck_PTotDesign_wv_LC = 0;

                  double deck_XPositionInmm = 0;

                  // The deck model receives the current pressures and position, and its results
                  // replace them. The test and checks below therefore use the deck result,
                  // including any position it returns.
                  deck_pressure_s1 = pressure_s1;

                  deck_pressure_s2 = pressure_s2;

                  deck_pressure_total = pressure_total;

                  deck_Q_wv_LC_local = Q_wv_LC_local;

                  deck_PTotDesign_wv_LC = PTotDesign_wv_LC;

                  deck_XPositionInmm = XPositionInmm;

                    Call_CCSRHPrescriptive_PressureForDeckTaskModel_190001( ref Ship, ref loadingCondition, ref loadScenario, ref HSRCommon, ref rlsdef_local, ref M_w_LC, ref Condition_degreeOfDraught, ref operational_Condition, ref singleReqrdLocalScantlings, ref IsStiffenerOnDeckOrPlatform, ref hSRDesignLoads, ref deck_pressure_s1, ref deck_pressure_s2, ref deck_pressure_total, ref deck_Q_wv_LC_local, ref deck_PTotDesign_wv_LC, ref deck_XPositionInmm, Service );

                    pressure_s1 = deck_pressure_s1;

                    pressure_s2 = deck_pressure_s2;

                    pressure_total = deck_pressure_total;

                    Q_wv_LC_local = deck_Q_wv_LC_local;

                    PTotDesign_wv_LC = deck_PTotDesign_wv_LC;

                    XPositionInmm = deck_XPositionInmm;


                  // The extra checks run only for a non-zero deck result. For example, -12.5 and
                  // 3.0 pass, while 0.0 and -0.0 do not, and NaN fails because every comparison
                  // with NaN is false.
                  if( System.Math.Abs( pressure_total ) > 0.0 )
                  {


                        Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_19000176a559e5_0f08_438c_a820_1709db68ea36( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref stiffener, ref deckOrPlating, ref Thob, ref Thtank, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref endSupport, ref spanEnd1, ref spanEnd2, ref eppIN, ref eppOUT, Service );

                        Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_19000112a15445_53e6_4536_a072_c2e6ef7e2d7d( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref PExtLocal, ref PIntLocal, ref M_w_LC, ref Q_wv_LC_local, ref PTotDesign_wv_LC, ref PTotFatigue_wv_LC, ref pressure_s1, ref pressure_s2, ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref FwdSpan, ref AftSpan, Service );

                        // Deck pressure for the aft end, starting from the aft pressure slots.
                        // Q_wv_LC_local and PTotDesign_wv_LC also come back from this call into
                        // the shared slots, so the forward block starts from the values it leaves.
                        if( IsConnectionStrengthReqrdAft )
                        {

                              double aft_pressure_s1 = 0;

                              double aft_pressure_s2 = 0;

                              double aft_pressure_total = 0;

                              double aft_Q_wv_LC_local = 0;

                              double aft_PTotDesign_wv_LC = 0;

                              double aft_XPosition = 0;

                              aft_pressure_s1 = pressureAft_s1;

                              aft_pressure_s2 = pressureAft_s2;

                              aft_pressure_total = pressureAft_total;

                              aft_Q_wv_LC_local = Q_wv_LC_local;

                              aft_PTotDesign_wv_LC = PTotDesign_wv_LC;

                              aft_XPosition = XPositionAftConnection;

                              // The six values are passed in reverse order compared with the
                              // stiffener deck call. Binding is positional, so the order has to
                              // match this method's own declaration.
                              Call_CCSRHPrescriptive_PressureForDeckTaskModel_190001cb2104ea_7218_4aff_a64d_876ed4d3e735( ref Ship, ref loadingCondition, ref loadScenario, ref HSRCommon, ref rlsdef_local, ref M_w_LC, ref Condition_degreeOfDraught, ref operational_Condition, ref singleReqrdLocalScantlings, ref IsStiffenerOnDeckOrPlatform, ref hSRDesignLoads, ref aft_XPosition, ref aft_PTotDesign_wv_LC, ref aft_Q_wv_LC_local, ref aft_pressure_total, ref aft_pressure_s2, ref aft_pressure_s1, Service );

                              pressureAft_s1 = aft_pressure_s1;

                              pressureAft_s2 = aft_pressure_s2;

                              pressureAft_total = aft_pressure_total;

                              Q_wv_LC_local = aft_Q_wv_LC_local;

                              PTotDesign_wv_LC = aft_PTotDesign_wv_LC;

                              XPositionAftConnection = aft_XPosition;

                              // Records the aft deck load. It receives both the stiffener's
                              // pressure_total and the aft end total.
                              Connection_stength_load_data_aftd57b0abc_292c_4659_9905_57209c576240( ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref pressureAft_total, ref aftConnectionLoadData, ref PressueListForConnectionStrength, Service );

                        }

                        // Forward end deck pressure, using the same steps with the forward slots
                        // and position.
                        if( IsConnectionStrengthReqrdFwd )
                        {

                              double fwd_pressure_s1 = 0;

                              double fwd_pressure_s2 = 0;

                              double fwd_pressure_total = 0;

                              double fwd_Q_wv_LC_local = 0;

                              double fwd_PTotDesign_wv_LC = 0;

                              double fwd_XPosition = 0;

                              fwd_pressure_s1 = pressureFwd_s1;

                              fwd_pressure_s2 = pressureFwd_s2;

                              fwd_pressure_total = pressureFwd_total;

                              fwd_Q_wv_LC_local = Q_wv_LC_local;

                              fwd_PTotDesign_wv_LC = PTotDesign_wv_LC;

                              fwd_XPosition = XPositionFwdConnection;

                              Call_CCSRHPrescriptive_PressureForDeckTaskModel_1900013ccce39c_39e5_48c5_9671_043e88cb693e( ref Ship, ref loadingCondition, ref loadScenario, ref HSRCommon, ref rlsdef_local, ref M_w_LC, ref Condition_degreeOfDraught, ref operational_Condition, ref singleReqrdLocalScantlings, ref IsStiffenerOnDeckOrPlatform, ref hSRDesignLoads, ref fwd_pressure_s1, ref fwd_pressure_s2, ref fwd_pressure_total, ref fwd_Q_wv_LC_local, ref fwd_PTotDesign_wv_LC, ref fwd_XPosition, Service );

                              pressureFwd_s1 = fwd_pressure_s1;

                              pressureFwd_s2 = fwd_pressure_s2;

                              pressureFwd_total = fwd_pressure_total;

                              Q_wv_LC_local = fwd_Q_wv_LC_local;

                              PTotDesign_wv_LC = fwd_PTotDesign_wv_LC;

                              XPositionFwdConnection = fwd_XPosition;

                              Connection_stength_load_data_fwde14e4890_01d6_41a4_9a83_73c4413f6adf( ref pressure_total, ref Condition_degreeOfDraught, ref operational_Condition, ref extCalcHeight, ref pressureFwd_total, ref fwdConnectionLoadData, ref PressueListForConnectionStrength, Service );

                        }

                  }

                }

                  // Turns each collected load entry into connection-strength results, one after
                  // another inside this iteration. cnt is read once, so entries added during the
                  // loop would not be visited. The list holds entries from whichever branch ran,
                  // in the order they were added.
                  for( int intLoop = 0, cnt = PressueListForConnectionStrength.Count; intLoop < cnt; intLoop++ )
                  {

                      ConnectionStrengthLoadData connectionStrengthLoadData4 = null;

                      connectionStrengthLoadData4 = PressueListForConnectionStrength[intLoop];

                      // Entries whose design load set is "-" are skipped and produce no result.
                      if( connectionStrengthLoadData4.designLoadSet != "-" )
                      {

                            // An AftFwd value of 0 selects the aft end. Any other value, not only
                            // 1, takes the forward branch.
                            if( connectionStrengthLoadData4.AftFwd == 0 )
                            {

                                // For slamming and impact scenarios under a rule edition below
                                // 202001, the entry goes through the impact model, and continue
                                // skips the general end check for it. From 202001 on, these
                                // entries fall through to the general check like any other entry.
                                if( ( loadScenario == CSRHLoadScenarioEnum.Dynamic_Load_Set3_1_1_2_5 ) || ( loadScenario == CSRHLoadScenarioEnum.Dynamic_Load_Set3_1_1_2_2_and_3_1_1_2_3 ) )
                                  {
                                      if( Ship.ApplicableRules.RuleEdition < 202001 )
                                      {
                                          ConnectionStrengthDataImpact cnSdataImpact = null;

                                          double impactLoadForAftEnd = 0;

                                          double impactLoadForFwdEnd = 0;

                                          EnumSlotType slotTypeForImpactLoads = 0;

                                          Slot slot = null;

                                          EndConnection endConnection = null;

                                          double spanIn_1 = 0;

                                          double stiffenerDist_1 = 0;

                                          double span_1 = 0;

                                          double singleHullTransTankDist_1 = 0;

                                          double singleHullRadius_1 = 0;

                                          double singleHullLongiSpacing_1 = 0;

                                          double singleHullWebThickness_1 = 0;

                                          double stiffenerCenter_1 = 0;

                                          WeldingStiffenerResults weldingResults = null;

                                          // Fills the slot, end connection, spans, impact loads
                                          // and single hull values for the aft end from this
                                          // entry, the stiffener and the hole corrosion addition.
                                          Set_end_connection_aft_data( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref operational_Condition, ref extCalcHeight, ref Q_sw_forconnstregth, ref lTemp_holeCorrAdd, ref slot, ref endConnection, ref spanIn_1, ref stiffenerDist_1, ref span_1, ref impactLoadForFwdEnd, ref slotTypeForImpactLoads, ref impactLoadForAftEnd, ref cnSdataImpact, ref connectionStrengthLoadData4, ref weldingResults, ref stiffenerCenter_1, ref singleHullWebThickness_1, ref singleHullLongiSpacing_1, ref singleHullRadius_1, ref singleHullTransTankDist_1, Service );

                                          double stiffenerCenter_param = 0;

                                          stiffenerCenter_param = stiffenerCenter_1;

                                          // The centre position goes to the impact model through a
                                          // separate local, which is copied back afterwards.
                                          Call_CCSRHPrescriptive_ConnectionStrengthStiffenersImpactTaskModel_190001( ref Ship, ref XPositionInmm, ref stiffener, ref Q_sw_forconnstregth, ref spanIn_1, ref stiffenerDist_1, ref span_1, ref impactLoadForFwdEnd, ref slotTypeForImpactLoads, ref impactLoadForAftEnd, ref cnSdataImpact, ref weldingResults, ref singleHullRadius_1, ref singleHullTransTankDist_1, ref stiffenerCenter_param, Service );

                                          stiffenerCenter_1 = stiffenerCenter_param;
                                          continue;
                                      }
                                  }

                                  // General aft end check. These slots start empty for every
                                  // entry, and the setup call fills them from the entry, the
                                  // stiffener, its plating and the loading condition.
                                  ConnectionStrengthData cnSdata = null;

                                  EnumAcceptanceCriteriaSet criteriaSet = 0;

                                  double Yspan = 0;

                                  double flangeCalcHeight = 0;

                                  Slot slot1 = null;

                                  EndConnection endConnection1 = null;

                                  bool weldFlangeWithoutCutout = false;

                                  bool compTableUsedForWebWeld = false;

                                  double flangeCalcDist = 0;

                                  double flangeCalcThickness = 0;

                                  CCompartment compartmentOnWhichAbutDone_1 = null;

                                  double pressure = 0;

                                  double loadDistance = 0;

                                  double bulkDesityCorrection_1 = 0;

                                  double M_w_ForAlignment = 0;

                                  double pI_WV_Fatigue_ForAlignment = 0;

                                  bool isPLloadRules = false;

                                  bool isPLloadRulesAftorFwd = false;

                                  bool is_imin_O3 = false;

                                  WeldingStiffenerResults weldingStiffenerResult = null;

                                  Set_end_connection_aft_data45736698_30eb_4a0e_ba59_e043f410c5fe( ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref deckOrPlating, ref operational_Condition, ref extCalcHeight, ref Q_sw_forconnstregth, ref lTemp_holeCorrAdd, ref compartmentOnWhichAbutDone_1, ref flangeCalcThickness, ref flangeCalcDist, ref compTableUsedForWebWeld, ref weldFlangeWithoutCutout, ref loadDistance, ref pressure, ref bulkDesityCorrection_1, ref M_w_ForAlignment, ref connectionStrengthLoadData4, ref weldingStiffenerResult, ref is_imin_O3, ref cnSdata, ref criteriaSet, ref Yspan, ref flangeCalcHeight, ref slot1, ref endConnection1, ref pI_WV_Fatigue_ForAlignment, ref isPLloadRules, ref isPLloadRulesAftorFwd, Service );

                                  double flangeCalcThickness_in = 0;

                                  double flangeCalcThickness_out = 0;

                                  bool compTableUsedForWebWeld_in = false;

                                  bool isPLloadRulesAftorFwd_in = false;

                                  EndConnection endConnection_in = null;

                                  Slot slot_in = null;

                                  flangeCalcThickness_in = flangeCalcThickness;

                                  flangeCalcThickness_out = flangeCalcThickness;

                                  // Compartment is the stiffener-level slot from Get_Compartments.
                                  // It is reused here to carry the abutting compartment into the
                                  // rule call and back.
                                  Compartment = compartmentOnWhichAbutDone_1;

                                  compTableUsedForWebWeld_in = compTableUsedForWebWeld;

                                  isPLloadRulesAftorFwd_in = isPLloadRulesAftorFwd;

                                  endConnection_in = endConnection1;

                                  slot_in = slot1;

                                  // Evaluates the entry against the connection-strength rules,
                                  // using the pressure, load distance, flange and weld values that
                                  // the setup produced. It returns cnSdata and the welding
                                  // results.
                                  Call_CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel_190001( ref Ship, ref XPositionInmm, ref loadScenario, ref Q_sw_forconnstregth, ref Compartment, ref flangeCalcDist, ref weldFlangeWithoutCutout, ref loadDistance, ref pressure, ref bulkDesityCorrection_1, ref M_w_ForAlignment, ref weldingStiffenerResult, ref is_imin_O3, ref cnSdata, ref criteriaSet, ref pI_WV_Fatigue_ForAlignment, ref isPLloadRules, ref flangeCalcThickness_in, ref flangeCalcThickness_out, ref compTableUsedForWebWeld_in, ref isPLloadRulesAftorFwd_in, ref endConnection_in, ref slot_in, Service );

                                  // The flange thickness goes in through two parameters, and both
                                  // come back. The second assignment wins, so only the _out value
                                  // remains in flangeCalcThickness.
                                  flangeCalcThickness = flangeCalcThickness_in;

                                  flangeCalcThickness = flangeCalcThickness_out;

                                  compartmentOnWhichAbutDone_1 = Compartment;

                                  compTableUsedForWebWeld = compTableUsedForWebWeld_in;

                                  isPLloadRulesAftorFwd = isPLloadRulesAftorFwd_in;

                                  endConnection1 = endConnection_in;

                                  slot1 = slot_in;


                                  // Hands this entry's results to the stiffener. It runs once per
                                  // general aft entry, in list order.
                                  Add_results( ref stiffener, ref weldingStiffenerResult, ref is_imin_O3, ref cnSdata, ref isPLloadRulesAftorFwd, Service );

                                }

                                else
                                {
                                    // Forward end: the same split as the aft end, using the
                                    // forward setup and impact models.
                                    if( ( loadScenario == CSRHLoadScenarioEnum.Dynamic_Load_Set3_1_1_2_5 ) || ( loadScenario == CSRHLoadScenarioEnum.Dynamic_Load_Set3_1_1_2_2_and_3_1_1_2_3 ) )
                                  {
                                      if( Ship.ApplicableRules.RuleEdition < 202001 )
                                      {
                                          ConnectionStrengthDataImpact cnSdataImpact2 = null;

                                          double impactLoadForAftEnd2 = 0;

                                          double impactLoadForFwdEnd2 = 0;

                                          EnumSlotType slotTypeForImpactLoads2 = 0;

                                          Slot slot2 = null;

                                          EndConnection endConnection2 = null;

                                          double spanIn_12 = 0;

                                          double stiffenerDist_12 = 0;

                                          double span_12 = 0;

                                          double singleHullTransTankDist_12 = 0;

                                          double singleHullRadius_12 = 0;

                                          double singleHullLongiSpacing_12 = 0;

                                          double singleHullWebThickness_12 = 0;

                                          double stiffenerCenter_12 = 0;

                                          WeldingStiffenerResults weldingResults2 = null;

                                          Set_end_connection_fwd_data( ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref operational_Condition, ref extCalcHeight, ref Q_sw_forconnstregth, ref lTemp_holeCorrAdd, ref singleHullTransTankDist_12, ref singleHullRadius_12, ref singleHullLongiSpacing_12, ref singleHullWebThickness_12, ref stiffenerCenter_12, ref stiffenerDist_12, ref span_12, ref spanIn_12, ref endConnection2, ref connectionStrengthLoadData4, ref cnSdataImpact2, ref impactLoadForAftEnd2, ref weldingResults2, ref slot2, ref slotTypeForImpactLoads2, ref impactLoadForFwdEnd2, Service );

                                          double stiffenerCenter_param2 = 0;

                                          stiffenerCenter_param2 = stiffenerCenter_12;

                                          // The arguments follow this method's own order, which
                                          // differs from the aft impact call, so positions cannot
                                          // be copied across between the two calls.
                                          Call_CCSRHPrescriptive_ConnectionStrengthStiffenersImpactTaskModel_190001d8687d11_24aa_4adf_880a_6aebe13247e2( ref Ship, ref XPositionInmm, ref stiffener, ref Q_sw_forconnstregth, ref singleHullTransTankDist_12, ref singleHullRadius_12, ref stiffenerDist_12, ref span_12, ref spanIn_12, ref cnSdataImpact2, ref impactLoadForAftEnd2, ref stiffenerCenter_param2, ref weldingResults2, ref slotTypeForImpactLoads2, ref impactLoadForFwdEnd2, Service );

                                          stiffenerCenter_12 = stiffenerCenter_param2;
                                          continue;
                                      }
                                  }

                                  ConnectionStrengthData cnSdata2 = null;

                                  EnumAcceptanceCriteriaSet criteriaSet2 = 0;

                                  double Yspan2 = 0;

                                  double flangeCalcHeight2 = 0;

                                  Slot slot3 = null;

                                  EndConnection endConnection3 = null;

                                  bool weldFlangeWithoutCutout2 = false;

                                  bool compTableUsedForWebWeld2 = false;

                                  double flangeCalcDist2 = 0;

                                  double flangeCalcThickness2 = 0;

                                  CCompartment compartmentOnWhichAbutDone_2 = null;

                                  double pI_WV = 0;

                                  double loadDistance2 = 0;

                                  double bulkDesityCorrection_12 = 0;

                                  double M_w_ForAlignment2 = 0;

                                  double pI_WV_Fatigue_ForAlignment2 = 0;

                                  bool isPLloadRules2 = false;

                                  bool isPLloadRulesAftorFwd2 = false;

                                  bool is_imin_O32 = false;

                                  WeldingStiffenerResults weldingStiffenerResult2 = null;

                                  // General forward end check. Setup, rule call and results follow
                                  // the aft side, with pI_WV as the pressure slot that the setup
                                  // fills and the rule call reads.
                                  Set_end_connection_fwd_datac49a797a_fe6a_480d_b40d_ba2d42b648d0( ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref stiffener, ref deckOrPlating, ref operational_Condition, ref extCalcHeight, ref Q_sw_forconnstregth, ref lTemp_holeCorrAdd, ref endConnection3, ref slot3, ref flangeCalcHeight2, ref Yspan2, ref criteriaSet2, ref compTableUsedForWebWeld2, ref weldFlangeWithoutCutout2, ref flangeCalcDist2, ref flangeCalcThickness2, ref connectionStrengthLoadData4, ref M_w_ForAlignment2, ref bulkDesityCorrection_12, ref weldingStiffenerResult2, ref is_imin_O32, ref isPLloadRulesAftorFwd2, ref isPLloadRules2, ref pI_WV_Fatigue_ForAlignment2, ref cnSdata2, ref compartmentOnWhichAbutDone_2, ref pI_WV, ref loadDistance2, Service );

                                  double flangeCalcThickness_in2 = 0;

                                  double flangeCalcThickness_out2 = 0;

                                  bool compTableUsedForWebWeld_in2 = false;

                                  bool isPLloadRulesAftorFwd_in2 = false;

                                  EndConnection endConnection_in2 = null;

                                  Slot slot_in2 = null;

                                  flangeCalcThickness_in2 = flangeCalcThickness2;

                                  flangeCalcThickness_out2 = flangeCalcThickness2;

                                  // The same shared Compartment slot again, now carrying the
                                  // forward end's abutting compartment.
                                  Compartment = compartmentOnWhichAbutDone_2;

                                  compTableUsedForWebWeld_in2 = compTableUsedForWebWeld2;

                                  isPLloadRulesAftorFwd_in2 = isPLloadRulesAftorFwd2;

                                  endConnection_in2 = endConnection3;

                                  slot_in2 = slot3;

                                  Call_CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel_190001c5a62614_a9a7_427e_9d75_e756cd908ae5( ref Ship, ref XPositionInmm, ref loadScenario, ref Q_sw_forconnstregth, ref Compartment, ref criteriaSet2, ref weldFlangeWithoutCutout2, ref flangeCalcDist2, ref M_w_ForAlignment2, ref bulkDesityCorrection_12, ref weldingStiffenerResult2, ref is_imin_O32, ref isPLloadRules2, ref pI_WV_Fatigue_ForAlignment2, ref cnSdata2, ref pI_WV, ref loadDistance2, ref slot_in2, ref endConnection_in2, ref isPLloadRulesAftorFwd_in2, ref compTableUsedForWebWeld_in2, ref flangeCalcThickness_out2, ref flangeCalcThickness_in2, Service );

                                  // The same double copy as on the aft side: flangeCalcThickness2
                                  // ends up with the _out2 value.
                                  flangeCalcThickness2 = flangeCalcThickness_in2;

                                  flangeCalcThickness2 = flangeCalcThickness_out2;

                                  compartmentOnWhichAbutDone_2 = Compartment;

                                  compTableUsedForWebWeld2 = compTableUsedForWebWeld_in2;

                                  isPLloadRulesAftorFwd2 = isPLloadRulesAftorFwd_in2;

                                  endConnection3 = endConnection_in2;

                                  slot3 = slot_in2;


                                  // Hands the forward entry's results to the stiffener, once per
                                  // general forward entry.
                                  Add_results50584cbb_836f_410c_b6a4_49f4df23f373( ref stiffener, ref weldingStiffenerResult2, ref is_imin_O32, ref isPLloadRulesAftorFwd2, ref cnSdata2, Service );

                                }

                            }


                      }

                  }

          }
            });



            // Runs only after every stiffener has finished. Any local that an iteration changed,
            // such as Ship, goes back to the caller with the last value it was
            // given.
            ShipParam = Ship;
            M_swParam = M_sw;
            M_wv_LCParam = M_wv_LC;
            M_wh_LCParam = M_wh_LC;
            z_NParam = z_N;
            I_yParam = I_y;
            I_zParam = I_z;
            loadingConditionParam = loadingCondition;
            // Writes back the input position rather than any stiffener's moved copy, so the
            // pressure steps never change the caller's position.
            XPositionInmmParam = XPositionInmmInput;
            loadCaseParam = loadCase;
            loadScenarioParam = loadScenario;
            sagHogParam = sagHog;
            HSRCommonParam = HSRCommon;
            rlsdef_inParam = rlsdef_in;
            HSRDesignLoads_inParam = HSRDesignLoads_in;
            Q_sw_posParam = Q_sw_pos;
            Q_sw_negParam = Q_sw_neg;
            Q_wv_LCParam = Q_wv_LC;
            deltaQ_mdfParam = deltaQ_mdf;
            StiffenerRowIdParam = StiffenerRowId;
            prCrossSectionParam = prCrossSection;
            prCSDimensionsParam = prCSDimensions;

              // This is the only return, so any run that finishes counts as success, even when no
              // stiffener passed the checks. A failure reaches the caller as the
              // AggregateException from Parallel.For, not as false.
              return true;
          }
    }
}
