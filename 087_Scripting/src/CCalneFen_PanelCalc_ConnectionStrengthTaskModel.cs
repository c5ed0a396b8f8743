/*
 * Runs connection strength checks for each connection of one stiffener under one load scenario,
 * loading condition and load case. RunLinkCompiled walks the stiffener's connections and keeps
 * only those that pass Connection_strength_applicable, IsContinous and Check_connection. For each
 * kept connection it calls CCalneFen_GetHSRtCorr twice, once for the PSM plate and once for the
 * web stiffener, to get two corrosion totals. Then, for each connection strength data item of the
 * front span whose pressure behind can be found, it fills a ConnectionStrengthData record and a
 * WeldingStiffenerResults record. It hands both to CCalneFen_ConnectionStrengthTaskModel and
 * stores them on the connection when the returned flags are set. Every step method is static,
 * reports through ref parameters and returns true, so the steps share state only through
 * RunLinkCompiled's locals.
 */
using System;
using System.Linq;

using Allegro.Core;
using Allegro.TaskExecution;


using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.DataSystemLogic;
using GALDALOR.Nauticus.Hull.CsisModel.Shared;

namespace Scripting
{
   /// <summary>
   /// Holds only static step methods, which RunLinkCompiled chains in a fixed order, so the class
   /// keeps no per-instance state between calls.
   /// </summary>
   public class CCalneFen_PanelCalc_ConnectionStrengthTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives scripts static access to the AllRuleBases singleton; no method in this class reads
        /// it.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Decides whether a connection takes part in the connection strength check at all. The
        /// answer comes back in isConnectionStrengthApplicable, not in the return value, which is
        /// true on both paths, so callers must read the ref flag.
        /// </summary>
        public static System.Boolean Connection_strength_applicable(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection, ref System.Boolean isConnectionStrengthApplicable , GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            

             //Initialize output variables
            isConnectionStrengthApplicable = false;
            
             // ===== FROM STATES SECTION =====
             // ===== TRANSITIONS SECTION =====
              {
                // Both references must be set (not -1), because Connection_strength_input_data
                // later looks up the slot and the end connection by these ids and reads their
                // names; a connection with either id at -1 leaves the flag false.
                if( pcStiffenerConnection.RefIdToCEndConnection != -1 && pcStiffenerConnection.RefIdToCSlot != -1 )
                 {
                // ===== TO STATES SECTION =====
                // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
                //assign output variables only
                     isConnectionStrengthApplicable = true;
                     return true;
                 }
                 // Reached when either id is -1; the flag keeps the false given at the top of the
                 // method.
                 return true;
                }
    }
    
    /// <summary>
    /// Fetches the front and behind spans of the connection into the caller's ref variables and
    /// reports in isConnectionOk whether they can be paired. The return value is true whether or
    /// not the check passes.
    /// </summary>
    public static System.Boolean Check_connection(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection, ref System.Boolean isConnectionOk , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanFront , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanBehind , GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            

             //Initialize output variables
            isConnectionOk = false;
            
             // ===== FROM STATES SECTION =====
             // ===== TRANSITIONS SECTION =====
              {
                {
               // ===== TO STATES SECTION =====
               // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
               //assign output variables only
                    pcStiffenerSpanFront = pcStiffenerConnection.PcStiffenerSpanFront;
                    // These assignments happen before the test, so the caller receives both span
                    // references even when isConnectionOk stays false.
                    pcStiffenerSpanBehind = pcStiffenerConnection.PcStiffenerSpanBehind;
                    // Both spans must exist, and the front list must be non-empty and the same
                    // length as the behind list. For example, counts 3 and 3 pass, while 3 and 2,
                    // or 0 and 0, fail. The test short-circuits, so the Count reads are never
                    // reached on a null span.
                    if( pcStiffenerSpanFront != null && pcStiffenerSpanBehind != null && pcStiffenerSpanFront.ConnectionStrengthDataList.Count > 0 && pcStiffenerSpanFront.ConnectionStrengthDataList.Count == pcStiffenerSpanBehind.ConnectionStrengthDataList.Count )
                     {
                        // Only this path sets the flag; RunLinkCompiled skips the corrosion and
                        // pressure steps for the connection otherwise.
                        isConnectionOk = true;
                        return true;
                     }
                    // Reached when the spans cannot be paired; isConnectionOk keeps its initial
                    // false.
                    return true;
                }
            }
    }
    
    /// <summary>
    /// Builds the inputs for the PSM plate corrosion addition. It fills a plate description from
    /// the compartments on both sides of the connection, plus the ship's rule flags, and leaves the
    /// stiffener and IACS descriptions as blank new objects. thisIsaPlate is true so the corrosion
    /// routine treats the item as a plate.
    /// </summary>
    public static System.Boolean Set_input_for_PSM_corrosion_addition(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanFront, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanBehind, ref System.Boolean thisIsaPlate , ref System.Boolean isS11A , ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener , ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS , GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            

             //Initialize output variables
            thisIsaPlate = true;
            // Defaults hold only until the assignment block below overwrites every output.
            isS11A = false;
            corrosionPlate = null;
            corrosionStiffener = null;
            corrosionPlateIACS = null;
            corrosionStiffenerIACS = null;
            
             // ===== FROM STATES SECTION =====
             // ===== TRANSITIONS SECTION =====
              {
                {
               // ===== TO STATES SECTION =====
               // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
               //assign output variables only
                    thisIsaPlate = true;
                    // Copied from the ship's applicable rules and passed unchanged to both
                    // corrosion calls, so it affects the PSM and web stiffener totals alike.
                    isS11A = Ship.ApplicableRules.IsContainerWithS11A;
                    corrosionPlate = new RuleInterfaces.MELVENIX_RV5.ICorrPlate();
                    // The front span's compartment is taken as the current side and the behind
                    // span's compartment as the adjacent side. This requires Check_connection to
                    // have confirmed that both spans are non-null.
                    corrosionPlate.CurrentCompType = pcStiffenerSpanFront.GetCurrentCompartmentType();
                    corrosionPlate.AdjacentCompType = pcStiffenerSpanBehind.GetCurrentCompartmentType();
                    // Both the current and the adjacent lower-part flags come from the same
                    // IsPSMInLowerPart call on the connection.
                    corrosionPlate.isLowerPartCur = pcStiffenerConnection.IsPSMInLowerPart(Ship);
                    corrosionPlate.isLowerPartAdj = pcStiffenerConnection.IsPSMInLowerPart(Ship);
                    // True only when GrabLoadingDischarging is 3 and GrabWeight is above 0.001.
                    // For example, a value of 3 with weight 0.0 gives false, and 3 with weight 20
                    // gives true.
                    corrosionPlate.isIB3Notation = Ship.ApplicableRules.GrabLoadingDischarging == 3 && Ship.ApplicableRules.GrabWeight > 0.001;
                    // Only the current side can be the upper surface of a deck; the adjacent side
                    // is fixed to false on the next line.
                    corrosionPlate.isUpperSurfaceOfDeckCur = pcStiffenerConnection.IsPSMUpperSurfaceOfInternalDeck();
                    corrosionPlate.isUpperSurfaceOfDeckAdj = false;
                    // Takes the thicker of the PSM and the lug. For example, 12 and 14 give 14.
                    corrosionPlate.t_gr_off = Math.Max( pcStiffenerConnection.PSMThickness , pcStiffenerConnection.LugThickness );
                    // The remaining three descriptions are passed to the routine empty, with only
                    // their defaults set.
                    corrosionStiffener = new RuleInterfaces.MELVENIX_RV5.ICorrStiffener();
                    corrosionPlateIACS = new RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS();
                    corrosionStiffenerIACS = new RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS();
                    return true;
                }
            }
    }
    
    /// <summary>
    /// Adapts the step's argument order to CCalneFen_GetHSRtCorr.RunLinkCompiled. All arguments go
    /// by ref, so whatever that routine writes to tCside1, tCside2 and tCtotal lands in the
    /// caller's variables; RunLinkCompiled passes tCtotalPSM as tCtotal here.
    /// </summary>
    public static System.Boolean Call_CCalneFen_GetHSRtCorr_19000148fdd0d7_6eeb_4af9_b976_5ca7632d25b3(ref System.Boolean thisIsaPlate, ref System.Double tCside1, ref System.Double tCside2, ref System.Boolean isS11A, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, ref System.Double tCtotal, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            // The callee takes the sides and plate flag first and the ship after tCtotal, which is
            // a different order from this wrapper's parameters.
            CCalneFen_GetHSRtCorr.RunLinkCompiled( ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service );
            
             // Returns true whatever the callee returns.
             return true;
    }
    
    /// <summary>
    /// Builds the inputs for the web stiffener corrosion addition. Only the stiffener description
    /// is filled, from the front span's compartment, the connection's lower-part test and the grab
    /// notation; the other three descriptions stay blank. thisIsaPlate is false so the corrosion
    /// routine treats the item as a stiffener.
    /// </summary>
    public static System.Boolean Set_input_for_web_stiffener_corrosion_addition(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanFront, ref System.Boolean thisIsaPlate , ref System.Double tCside1 , ref System.Double tCside2 , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffenerWebStiff , ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlateWebStiff , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerWebStiffIACS , ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateWebStiffIACS , GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            

             //Initialize output variables
            thisIsaPlate = false;
            // Defaults hold only until the assignment block below overwrites every output.
            tCside1 = 0.0;
            tCside2 = 0.0;
            corrosionStiffenerWebStiff = null;
            corrosionPlateWebStiff = null;
            corrosionStiffenerWebStiffIACS = null;
            corrosionPlateWebStiffIACS = null;
            
             // ===== FROM STATES SECTION =====
             // ===== TRANSITIONS SECTION =====
              {
                  {
               // ===== TO STATES SECTION =====
               // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
               //assign output variables only
                    thisIsaPlate = false;
                    // Resetting both side values to 0 discards whatever the PSM corrosion call
                    // left in them, so the web stiffener call starts from zero sides. This only
                    // works if this step runs after the first corrosion call and before the
                    // second.
                    tCside1 = 0.0;
                    tCside2 = 0.0;
                    corrosionStiffenerWebStiff = new RuleInterfaces.MELVENIX_RV5.ICorrStiffener();
                    corrosionStiffenerWebStiff.CurrentCompType = pcStiffenerSpanFront.GetCurrentCompartmentType();
                    // Uses IsInLowerPart rather than the IsPSMInLowerPart test used for the plate
                    // input.
                    corrosionStiffenerWebStiff.isLowerPart = pcStiffenerConnection.IsInLowerPart(Ship);
                    // Unlike the plate input, this tests only GrabLoadingDischarging == 3, with no
                    // grab weight threshold, so a value of 3 with weight 0 still gives true here.
                    corrosionStiffenerWebStiff.isIB3Notation = Ship.ApplicableRules.GrabLoadingDischarging == 3;
                    // The plate and IACS descriptions are passed to the routine as empty objects.
                    corrosionPlateWebStiff = new RuleInterfaces.MELVENIX_RV5.ICorrPlate();
                    corrosionStiffenerWebStiffIACS = new RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS();
                    corrosionPlateWebStiffIACS = new RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS();
                    return true;
                }
            }
    }
    
    /// <summary>
    /// Same routine as the PSM wrapper, but with the ship and tCtotal parameters swapped in the
    /// signature. RunLinkCompiled passes the web stiffener descriptions and tCtotalWebStiff here,
    /// so the second result does not overwrite tCtotalPSM.
    /// </summary>
    public static System.Boolean Call_CCalneFen_GetHSRtCorr_190001f56e50b6_4c54_4f85_a12f_04239038ace4(ref System.Boolean thisIsaPlate, ref System.Double tCside1, ref System.Double tCside2, ref System.Boolean isS11A, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.Double tCtotal, GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            // Arguments are reordered into the callee's fixed order; tCtotal receives the web
            // stiffener total.
            CCalneFen_GetHSRtCorr.RunLinkCompiled( ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service );
            
             // Returns true whatever the callee returns.
             return true;
    }
    
    /// <summary>
    /// Gets the two pressures for one connection strength data item. p1 is the pressure stored on
    /// the front span's item. p2 is asked from the behind span using that item's design load set
    /// and current-compartment flag. pressureOk tells the caller whether the behind span produced a
    /// value.
    /// </summary>
    public static System.Boolean Ger_pressure(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanBehind, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcConnectionStrengthData connStrengthData, ref System.Boolean pressureOk , ref System.Double p1 , ref System.Double p2 , GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            

             //Initialize output variables
            pressureOk = false;
            // These zeros stay in place when GetPressure fails, and the caller then skips the
            // item.
            p1 = 0.0;
            p2 = 0.0;
            
             // ===== FROM STATES SECTION =====
             // ===== TRANSITIONS SECTION =====
              {
                  {
                      // Filled by GetPressure only; it is read only on the success branch.
                      double pressureBehind;
                      // The behind span is queried by load set and compartment flag, not by list
                      // index. The items in the two lists are therefore matched by content, not
                      // position.
                      if( pcStiffenerSpanBehind.GetPressure( connStrengthData.DesignLoadSet , connStrengthData.IsCurrentCompartment , out pressureBehind ) )
                       {
                          {
                           // ===== TO STATES SECTION =====
                           // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
                           //assign output variables only
                                pressureOk = true;
                                // Taken straight from the front item, with no lookup on the front
                                // span.
                                p1 = connStrengthData.Pressure;
                                p2 = pressureBehind;
                                return true;
                          }
                       }
                   }
            }
            // Reached when the behind span has no pressure for this load set; pressureOk stays
            // false.
            return true;
    }
    
    /// <summary>
    /// Collects every value that the connection strength model needs for one connection and one
    /// load item. It builds two result records, CSData and weldingCSResult, which carry identity,
    /// position, load and geometry data. Both hasResults flags come back false; only the downstream
    /// model decides whether results exist.
    /// </summary>
    public static System.Boolean Connection_strength_input_data(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanFront, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanBehind, ref System.Double tCtotalPSM, ref System.Double tCtotalWebStiff, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcConnectionStrengthData connStrengthData, ref System.Double p1, ref System.Double p2, ref System.String designLoadSet , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC , ref System.Double span_S1 , ref System.Double span_S2 , ref System.Double spacing_s1 , ref System.Double spacing_s2 , ref GALDALOR.Nauticus.Hull.Model.Slot Slot , ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection , ref System.Boolean isSymmetrical , ref System.Boolean isConnected , ref System.Double stiffCorrAddGeneral , ref System.Double stiffenerWebHeight , ref System.Double stiffenerHeight , ref System.Double stiffenerFlangeBreadth , ref System.Double stiffenerWebThickness , ref System.Double angleBetweenWebAndPlate , ref System.Double psmWebAngleToAttachedPlate , ref System.Double stiffWebToPlateAngle , ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType , ref System.Double tensileStress , ref System.String materialName , ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType , ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory , ref System.Double draught , ref System.String loadType , ref System.Boolean isCorrosionAdditionOverridden , ref System.Boolean calculateWelding , ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData , ref System.String loadCaseString , ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult , ref System.Boolean hasConnectionStrengthResults , ref System.Boolean hasWeldingResults , GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            

             //Initialize output variables
            designLoadSet = "";
            // Defaults are all overwritten below; none survives to the caller.
            AC = 0;
            span_S1 = 0.0;
            span_S2 = 0.0;
            spacing_s1 = 0.0;
            spacing_s2 = 0.0;
            Slot = null;
            EndConnection = null;
            isSymmetrical = false;
            isConnected = false;
            stiffCorrAddGeneral = 0.0;
            stiffenerWebHeight = 0.0;
            stiffenerHeight = 0.0;
            stiffenerFlangeBreadth = 0.0;
            stiffenerWebThickness = 0.0;
            angleBetweenWebAndPlate = 0.0;
            psmWebAngleToAttachedPlate = 0.0;
            stiffWebToPlateAngle = 0.0;
            curCompartment = null;
            curCompContent = null;
            materialType = 0;
            tensileStress = 0.0;
            materialName = "";
            stiffenerType = 0;
            stiffenerCategory = 0;
            draught = 0.0;
            loadType = "";
            isCorrosionAdditionOverridden = false;
            calculateWelding = false;
            CSData = null;
            loadCaseString = "";
            weldingCSResult = null;
            hasConnectionStrengthResults = false;
            hasWeldingResults = false;
            
             // ===== FROM STATES SECTION =====
             // ===== TRANSITIONS SECTION =====
              {
               // ===== TO STATES SECTION =====
               // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
               //assign output variables only
                    designLoadSet = connStrengthData.DesignLoadSet;
                    // Casts the data item's acceptance criteria value directly to the enum, so the
                    // two numeric codes must line up.
                    AC = (RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)connStrengthData.AcceptanceCriteria;
                    // Spans are divided by 1000 while spacings pass through unscaled. For example,
                    // a Span of 3200 gives 3.2.
                    span_S1 = pcStiffenerSpanFront.Span / 1000.0;
                    span_S2 = pcStiffenerSpanBehind.Span / 1000.0;
                    spacing_s1 = pcStiffenerSpanFront.Spacing;
                    spacing_s2 = pcStiffenerSpanBehind.Spacing;
                    // The ids were checked against -1 in Connection_strength_applicable.
                    // EndConnection.SupportStiffener, EndConnection.Name and Slot.Name are
                    // dereferenced later, so each lookup must return an object.
                    Slot = Ship.Slots.GetSlotById( pcStiffenerConnection.RefIdToCSlot );
                    EndConnection = Ship.EndConnections.GetEndConnectionById( pcStiffenerConnection.RefIdToCEndConnection );
                    isSymmetrical = pcStiffener.IsSymmetrical;
                    // Any nonzero SupportStiffener counts as connected, including negative values.
                    isConnected = EndConnection.SupportStiffener != 0;
                    // Assigned here but not passed on to the connection strength model; CSData
                    // gets tCtotalPSM directly through tcPSM.
                    stiffCorrAddGeneral = tCtotalPSM;
                    // Web height is the full height minus the flange thickness. For example, 300
                    // and 15 give 285.
                    stiffenerWebHeight = pcStiffener.Height - pcStiffener.FlangeThickness;
                    stiffenerHeight = pcStiffener.Height;
                    stiffenerFlangeBreadth = pcStiffener.FlangeBreadth;
                    stiffenerWebThickness = pcStiffener.WebThickness;
                    angleBetweenWebAndPlate = pcStiffener.AngleBetweenWebAndPlate;
                    psmWebAngleToAttachedPlate = pcStiffenerConnection.PSMWebAngleToAttachedPlate;
                    // Reads the same property as angleBetweenWebAndPlate; this copy feeds
                    // CSData.Phi_w.
                    stiffWebToPlateAngle = pcStiffener.AngleBetweenWebAndPlate;
                    // Reads the compartment through the connection's front span, which is the same
                    // span Check_connection placed in pcStiffenerSpanFront.
                    curCompartment = pcStiffenerConnection.PcStiffenerSpanFront.GetCurrentCsisCompartment();
                    curCompContent = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp( curCompartment );
                    // Casts the numeric material id straight to the steel type enum, so the codes
                    // must match.
                    materialType = (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType)pcStiffener.MaterialId;
                    tensileStress = pcStiffener.TensileStrength;
                    materialName = pcStiffener.MaterialName;
                    stiffenerType = pcStiffener.StiffenerType;
                    // Always Longitudinal for every connection handled here.
                    stiffenerCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.Longitudinal;
                    draught = connStrengthData.Draught;
                    loadType = connStrengthData.LoadType;
                    // Always false here, so the downstream model never receives an override.
                    isCorrosionAdditionOverridden = false;
                    // Welding figures are copied into weldingCSResult further down only when the
                    // connection has a welding object.
                    calculateWelding = pcStiffenerConnection.Welding != null;
                    CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
                    // CSData is a new object for each load item. It is filled here with identity
                    // and position data; the connection strength model later receives it by ref.
                    CSData.PanelScriptID = pcStiffener.PcPanel.ScriptId;
                    CSData.Panel = pcStiffener.PcPanel.Name;
                    CSData.StiffenerScriptID = pcStiffener.ScriptId;
                    CSData.ConnectionId = pcStiffenerConnection.ConnectionId;
                    CSData.Name = pcStiffener.Name;
                    // X comes from the caller's argument, while Y and Z come from the connection
                    // itself.
                    CSData.XPos = XPositionInmm;
                    CSData.YPos = pcStiffenerConnection.YPos;
                    CSData.ZPos = pcStiffenerConnection.ZPos;
                    CSData.IntersectingPanel = pcStiffenerConnection.IntersectingPanel;
                    CSData.ProfileType = pcStiffener.ProfileTypeName;
                    CSData.Dimension = pcStiffener.ProfileDimensionString;
                    // The load case enum name is the default text; one design load set replaces it
                    // with a dash.
                    loadCaseString = loadCase.ToString();
                    if( designLoadSet == "IGC" )
                     {
                        loadCaseString = "-";
                     }
                    // Uses the scenario enum name, except that for offshore rules a Seagoing
                    // scenario is relabelled "Transit_SD". The welding record repeats this same
                    // rule.
                    CSData.LoadScenario = loadScenario.ToString();
                    if( Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seagoing )
                     {
                        CSData.LoadScenario = "Transit_SD";
                     }
                    CSData.LoadCondition = loadingCondition.Name;
                    CSData.LoadCase = loadCaseString;
                    // Always the Hog label, whatever the load case.
                    CSData.SagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog.ToString();
                    CSData.Loadtype = loadType;
                    CSData.Draught = draught;
                    CSData.PSMWebAngleToAttachedPlate = psmWebAngleToAttachedPlate;
                    CSData.Phi_w = stiffWebToPlateAngle;
                    // For the bow impact and the bottom and stern slamming scenarios, a fixed
                    // label replaces the data item's design load set. Any other scenario keeps the
                    // item's own design load set.
                    if( loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BowImpact )
                     {
                        CSData.DesignLoadSet = "Bow Impact";
                     }
                    else if( loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BottomSlamming )
                     {
                        CSData.DesignLoadSet = "Bottom Slamming";
                     }
                    else if( loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SternSlamming )
                     {
                        CSData.DesignLoadSet = "Stern Slamming";
                     }
                    else
                     {
                        CSData.DesignLoadSet = designLoadSet;
                     }
                    // Both corrosion totals from the two GetHSRtCorr calls are recorded for the
                    // model.
                    CSData.tcPSM = tCtotalPSM;
                    CSData.tcWebStiff = tCtotalWebStiff;
                    CSData.S1 = span_S1;
                    CSData.S2 = span_S2;
                    // The front item's pressure and the behind span's pressure from Ger_pressure.
                    CSData.P1 = p1;
                    CSData.P2 = p2;
                    // Needs the lookups above to have succeeded, since the names are read without
                    // a null check.
                    CSData.EndConnection = EndConnection.Name;
                    CSData.ShearConnection = Slot.Name;
                    // The welding record gets the same identity, position and load labels as
                    // CSData. It is always created, even when there is no welding to calculate.
                    weldingCSResult = new RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults();
                    weldingCSResult.PanelScriptID = pcStiffener.PcPanel.ScriptId;
                    weldingCSResult.Panel = pcStiffener.PcPanel.Name;
                    weldingCSResult.StiffenerScriptID = pcStiffener.ScriptId;
                    weldingCSResult.ConnectionId = pcStiffenerConnection.ConnectionId;
                    weldingCSResult.Name = pcStiffener.Name;
                    weldingCSResult.XPos = XPositionInmm;
                    weldingCSResult.YPos = pcStiffenerConnection.YPos;
                    weldingCSResult.ZPos = pcStiffenerConnection.ZPos;
                    weldingCSResult.ProfileType = pcStiffener.ProfileTypeName;
                    weldingCSResult.Dimension = pcStiffener.ProfileDimensionString;
                    // Always starts as "Yielding"; any change is left to the downstream model.
                    weldingCSResult.GoverningReq = "Yielding";
                    weldingCSResult.Draught = CSData.Draught;
                    weldingCSResult.LoadScenario = loadScenario.ToString();
                    if( Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seagoing )
                     {
                        weldingCSResult.LoadScenario = "Transit_SD";
                     }
                    weldingCSResult.LoadCondition = loadingCondition.Name;
                    weldingCSResult.LoadCase = loadCaseString;
                    weldingCSResult.SagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog.ToString();
                    weldingCSResult.Loadtype = CSData.Loadtype;
                    // Unlike CSData, this keeps the raw design load set even for the bow impact
                    // and slamming scenarios.
                    weldingCSResult.DesignLoadSet = designLoadSet;
                    weldingCSResult.IntersectingPanel = pcStiffenerConnection.IntersectingPanel;
                    // Guarded by calculateWelding, which is set above only when Welding is not
                    // null, so the dereferences below cannot hit a null welding object.
                    if( calculateWelding )
                     {
                        weldingCSResult.WeldingType = pcStiffenerConnection.Welding.WeldingType;
                        weldingCSResult.Lw = pcStiffenerConnection.Welding.Lw;
                        weldingCSResult.t_gap = pcStiffenerConnection.Welding.T_gap;
                        weldingCSResult.F = pcStiffenerConnection.Welding.F;
                        weldingCSResult.S_ctr = pcStiffenerConnection.Welding.S_ctr;
                        weldingCSResult.L_weld = pcStiffenerConnection.Welding.L_weld;
                        // The welding record's leg fields are copied from the welding object's two
                        // leg values, L_leg_act_Direct and L_leg_act_Shear, each of which feeds
                        // two fields.
                        weldingCSResult.l_leg_act_webstiff = pcStiffenerConnection.Welding.L_leg_act_Direct;
                        weldingCSResult.l_leg_act_brkt = pcStiffenerConnection.Welding.L_leg_act_Direct;
                        weldingCSResult.l_leg_act_direct = pcStiffenerConnection.Welding.L_leg_act_Shear;
                        weldingCSResult.l_leg_act_lug = pcStiffenerConnection.Welding.L_leg_act_Shear;
                     }
                    // Reset so that nothing is saved unless the connection strength model sets
                    // these flags.
                    hasConnectionStrengthResults = false;
                    hasWeldingResults = false;
                    return true;
              }
    }
    
    /// <summary>
    /// Hands the prepared inputs and both result records to
    /// CCalneFen_ConnectionStrengthTaskModel.RunLinkCompiled, reordering them into that routine's
    /// parameter order. Values such as draught, load type and design load set reach it only inside
    /// CSData.
    /// </summary>
    public static System.Boolean Call_CCalneFen_ConnectionStrengthTaskModel_1900019ecb8689_b406_43a0_b1d0_6149dd66da44(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref System.Double spacing_s1, ref System.Double spacing_s2, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref System.Double stiffenerWebHeight, ref System.Double stiffenerHeight, ref System.Double stiffenerFlangeBreadth, ref System.Double stiffenerWebThickness, ref System.Double angleBetweenWebAndPlate, ref System.Double psmWebAngleToAttachedPlate, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType, ref System.Double tensileStress, ref System.String materialName, ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory, ref System.Boolean isCorrosionAdditionOverridden, ref System.Boolean calculateWelding, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref System.Boolean hasWeldingResults, ref System.Boolean IsSymmetrical, ref System.Boolean IsConnected, ref System.Boolean hasConnStrengthResults, GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            // Every argument is by ref, so the callee can update CSData, weldingCSResult and the
            // two hasResults flags that Save_data reads next.
            CCalneFen_ConnectionStrengthTaskModel.RunLinkCompiled( ref Ship, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, ref IsSymmetrical, ref spacing_s1, ref spacing_s2, ref EndConnection, ref Slot, ref IsConnected, ref stiffenerWebHeight, ref stiffenerHeight, ref stiffenerFlangeBreadth, ref stiffenerWebThickness, ref calculateWelding, ref hasConnStrengthResults, ref hasWeldingResults, ref curCompContent, ref angleBetweenWebAndPlate, ref psmWebAngleToAttachedPlate, ref materialType, ref tensileStress, ref materialName, ref stiffenerType, ref stiffenerCategory, ref isCorrosionAdditionOverridden, Service );
            
             // Returns true whatever the callee returns.
             return true;
    }
    
    /// <summary>
    /// Stores the records on the connection, each one only when its flag is set. The two results
    /// are independent, so a connection can receive a strength result without a welding result, or
    /// the reverse.
    /// </summary>
    public static System.Boolean Save_datac2ce5b2e_f187_4c5a_bc32_104b98140708(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref System.Boolean hasConnectionStrengthResults, ref System.Boolean hasWeldingResults, GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            

             // ===== FROM STATES SECTION =====
             // ===== TRANSITIONS SECTION =====
              {
                {
                    {
               // ===== TO STATES SECTION =====
               // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
               //assign output variables only
                   if(hasConnectionStrengthResults) {
                       // The records are passed as object, so the connection holds them untyped.
                       pcStiffenerConnection.AddConnectionStrengthResult((object)CSData);
                   }
                   if(hasWeldingResults) {
                       pcStiffenerConnection.AddWeldingResult((object)weldingCSResult);
                   }
                    return true;
                }
                }
            }
    }
    
    /// <summary>
    /// Entry point for one stiffener and one load scenario, loading condition and load case. It
    /// runs the step methods in the order their data needs: applicability, continuity, the span
    /// pair check, PSM corrosion, web stiffener corrosion, then per load item the pressure, inputs,
    /// model and save steps.
    /// </summary>
    public static System.Boolean RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, GALDALOR.ShipRules.Common.IRuleService Service = null)  {
            // Falls back to the shared GlobalService when no service is given; the same service is
            // then passed to every step.
            if(Service == null)
              Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;


              {
                  {
                      // The count is read once before the loop, so the loop bound is fixed at the
                      // count taken on entry.
                      int connectionCount = pcStiffener.PcStiffenerConnections.Count;
                      for( int connectionIndex = 0; connectionIndex < connectionCount; connectionIndex += 1 )
                       {
                        // Each step takes the connection by ref, which is why it is held in a
                        // local variable instead of being indexed in each call.
                        OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection = null;
                        pcStiffenerConnection = pcStiffener.PcStiffenerConnections[connectionIndex];
                        {
                      // ===== TO STATES SECTION =====
                      // ===== UPDATED OUTPUT VARIABLES ASSIGNMENTS SECTION =====
                      //assign output variables only
                         {
                             // A connection without both the end connection and slot ids is
                             // skipped without further work.
                             System.Boolean isConnectionStrengthApplicable = false;
                             Connection_strength_applicable( ref pcStiffenerConnection , ref isConnectionStrengthApplicable , Service );
                             if( isConnectionStrengthApplicable )
                              {
                                   // Only continuous connections are checked; others get no
                                   // results.
                                   if( pcStiffenerConnection.IsContinous )
                                    {
                                        // These are fresh for each connection, so spans from an
                                        // earlier connection cannot leak into a later one.
                                        // Check_connection fills both spans.
                                        System.Boolean isConnectionOk = false;OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanFront = null;OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpanBehind = null;
                                        Check_connection( ref pcStiffenerConnection , ref isConnectionOk , ref pcStiffenerSpanFront , ref pcStiffenerSpanBehind , Service );
                                        // Skips connections whose spans are missing or whose data
                                        // lists differ in length or are empty.
                                        if( isConnectionOk )
                                         {
                                             // Fresh per connection. The PSM and web stiffener
                                             // steps each have their own description objects and
                                             // totals, and they share only thisIsaPlate, the two
                                             // side values and isS11A.
                                             System.Boolean thisIsaPlate = false;System.Double tCside1 = 0.0;System.Double tCside2 = 0.0;System.Double tCtotalPSM = 0.0;System.Boolean isS11A = false;RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate = null;RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener = null;RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS = null;RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS = null;System.Double tCtotalWebStiff = 0.0;RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffenerWebStiff = null;RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlateWebStiff = null;RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerWebStiffIACS = null;RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateWebStiffIACS = null;
                                             Set_input_for_PSM_corrosion_addition( ref Ship , ref pcStiffenerConnection , ref pcStiffenerSpanFront , ref pcStiffenerSpanBehind , ref thisIsaPlate , ref isS11A , ref corrosionPlate , ref corrosionStiffener , ref corrosionPlateIACS , ref corrosionStiffenerIACS , Service );
                                             // Writes the PSM total into tCtotalPSM; the next step
                                             // needs this call to have run first, since it resets
                                             // the sides for the second call.
                                             Call_CCalneFen_GetHSRtCorr_19000148fdd0d7_6eeb_4af9_b976_5ca7632d25b3( ref thisIsaPlate , ref tCside1 , ref tCside2 , ref isS11A , ref corrosionPlate , ref corrosionStiffener , ref corrosionPlateIACS , ref corrosionStiffenerIACS , ref tCtotalPSM , ref Ship , Service );
                                             // Reuses the same thisIsaPlate and side variables,
                                             // switching them to the stiffener settings before the
                                             // second corrosion call.
                                             Set_input_for_web_stiffener_corrosion_addition( ref Ship , ref pcStiffenerConnection , ref pcStiffenerSpanFront , ref thisIsaPlate , ref tCside1 , ref tCside2 , ref corrosionStiffenerWebStiff , ref corrosionPlateWebStiff , ref corrosionStiffenerWebStiffIACS , ref corrosionPlateWebStiffIACS , Service );
                                             // The web stiffener descriptions fill the plate,
                                             // stiffener and IACS slots, and the total lands in
                                             // tCtotalWebStiff. Both totals are then fixed for
                                             // every load item of this connection.
                                             Call_CCalneFen_GetHSRtCorr_190001f56e50b6_4c54_4f85_a12f_04239038ace4( ref thisIsaPlate , ref tCside1 , ref tCside2 , ref isS11A , ref corrosionPlateWebStiff , ref corrosionStiffenerWebStiff , ref corrosionPlateWebStiffIACS , ref corrosionStiffenerWebStiffIACS , ref Ship , ref tCtotalWebStiff , Service );
                                              {
                                               {
                                                    // Iterates over the front span's list;
                                                    // Check_connection only ensured that the behind list
                                                    // has the same count.
                                                    int connStrengthDataCount = pcStiffenerSpanFront.ConnectionStrengthDataList.Count;
                                                    for( int connStrengthDataIndex = 0; connStrengthDataIndex < connStrengthDataCount; connStrengthDataIndex += 1 )
                                                     {
                                                      OBBEBEX.ShipRules.PanelCalcComponent.IPcConnectionStrengthData connStrengthData = null;
                                                      connStrengthData = pcStiffenerSpanFront.ConnectionStrengthDataList[connStrengthDataIndex];
                                                        // Fresh per load item, so a failed GetPressure
                                                        // cannot carry over the pressures of a previous
                                                        // item.
                                                        System.Boolean pressureOk = false;System.Double p1 = 0.0;System.Double p2 = 0.0;
                                                        Ger_pressure( ref pcStiffenerSpanBehind , ref connStrengthData , ref pressureOk , ref p1 , ref p2 , Service );
                                                        // Items whose pressure behind is unavailable produce
                                                        // no record.
                                                        if( pressureOk )
                                                         {
                                                             // Every input and record is recreated per load item,
                                                             // so each item gets its own CSData and
                                                             // weldingCSResult objects. Saving one item therefore
                                                             // does not alter an earlier saved one.
                                                             System.String designLoadSet = "";RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC = 0;System.Double span_S1 = 0.0;System.Double span_S2 = 0.0;System.Double spacing_s1 = 0.0;System.Double spacing_s2 = 0.0;GALDALOR.Nauticus.Hull.Model.Slot Slot = null;GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection = null;System.Boolean isSymmetrical = false;System.Boolean isConnected = false;System.Double stiffCorrAddGeneral = 0.0;System.Double stiffenerWebHeight = 0.0;System.Double stiffenerHeight = 0.0;System.Double stiffenerFlangeBreadth = 0.0;System.Double stiffenerWebThickness = 0.0;System.Double angleBetweenWebAndPlate = 0.0;System.Double psmWebAngleToAttachedPlate = 0.0;System.Double stiffWebToPlateAngle = 0.0;GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent = null;GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType = 0;System.Double tensileStress = 0.0;System.String materialName = "";GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType = 0;RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory = 0;System.Double draught = 0.0;System.String loadType = "";System.Boolean isCorrosionAdditionOverridden = false;System.Boolean calculateWelding = false;RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData = null;System.String loadCaseString = "";RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult = null;System.Boolean hasConnectionStrengthResults = false;System.Boolean hasWeldingResults = false;
                                                             Connection_strength_input_data( ref pcStiffener , ref Ship , ref XPositionInmm , ref loadScenario , ref loadingCondition , ref loadCase , ref pcStiffenerConnection , ref pcStiffenerSpanFront , ref pcStiffenerSpanBehind , ref tCtotalPSM , ref tCtotalWebStiff , ref connStrengthData , ref p1 , ref p2 , ref designLoadSet , ref AC , ref span_S1 , ref span_S2 , ref spacing_s1 , ref spacing_s2 , ref Slot , ref EndConnection , ref isSymmetrical , ref isConnected , ref stiffCorrAddGeneral , ref stiffenerWebHeight , ref stiffenerHeight , ref stiffenerFlangeBreadth , ref stiffenerWebThickness , ref angleBetweenWebAndPlate , ref psmWebAngleToAttachedPlate , ref stiffWebToPlateAngle , ref curCompartment , ref curCompContent , ref materialType , ref tensileStress , ref materialName , ref stiffenerType , ref stiffenerCategory , ref draught , ref loadType , ref isCorrosionAdditionOverridden , ref calculateWelding , ref CSData , ref loadCaseString , ref weldingCSResult , ref hasConnectionStrengthResults , ref hasWeldingResults , Service );
                                                              {
                                                                  // Copies into temporary variables and writes them
                                                                  // back after the call, so the model's changes to
                                                                  // these three flags reach the locals that Save_data
                                                                  // reads.
                                                                  System.Boolean isSymmetricalArg = isSymmetrical;
                                                                  System.Boolean isConnectedArg = isConnected;
                                                                  System.Boolean hasConnStrengthResultsArg = hasConnectionStrengthResults;
                                                                  // hasWeldingResults is passed directly by ref, while
                                                                  // the connection strength flag goes through its
                                                                  // copy; both come back as set by the model.
                                                                  Call_CCalneFen_ConnectionStrengthTaskModel_1900019ecb8689_b406_43a0_b1d0_6149dd66da44( ref Ship , ref XPositionInmm , ref AC , ref spacing_s1 , ref spacing_s2 , ref Slot , ref EndConnection , ref stiffenerWebHeight , ref stiffenerHeight , ref stiffenerFlangeBreadth , ref stiffenerWebThickness , ref angleBetweenWebAndPlate , ref psmWebAngleToAttachedPlate , ref curCompContent , ref materialType , ref tensileStress , ref materialName , ref stiffenerType , ref stiffenerCategory , ref isCorrosionAdditionOverridden , ref calculateWelding , ref CSData , ref weldingCSResult , ref hasWeldingResults , ref isSymmetricalArg , ref isConnectedArg , ref hasConnStrengthResultsArg , Service );
                                                                  isSymmetrical = isSymmetricalArg;
                                                                  isConnected = isConnectedArg;
                                                                  hasConnectionStrengthResults = hasConnStrengthResultsArg;
                                                              }
                                                              // Runs for each load item that had a pressure; what
                                                              // is stored depends only on the flags returned by
                                                              // the model.
                                                              Save_datac2ce5b2e_f187_4c5a_bc32_104b98140708( ref pcStiffenerConnection , ref CSData , ref weldingCSResult , ref hasConnectionStrengthResults , ref hasWeldingResults , Service );
                                                         }
                                                        }
                                                 }
                                               }
                                         }
                                    }
                             }
                         }
                        }
                    }
                   }
            }
            // Always true, whether or not any connection produced results.
            return true;
        }
    }
}
