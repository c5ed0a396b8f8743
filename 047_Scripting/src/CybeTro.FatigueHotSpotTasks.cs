/*
 * Two task classes compute inputs for stiffener fatigue hot-spot checks against rule tables
 * reached through the shared AllRuleBases instance. The first class's RunLinkCompiled fills one
 * HotSpotGeneral record in four fixed steps: general geometry, then Ka and Kb, then Kn2, then the
 * neutral-axis correction. Those steps share the record, the stiffenerOk flag and ErrorList
 * through ref parameters. The second class's RunLinkCompiled finds a corrosion addition tCtotal.
 * For a plate it uses both compartments; for a stiffener it uses one side. The choice among the
 * corrosion tables depends on the ship's rule flags and the isS11A flag.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Brix.Rules;
using GALDALOR.Brix.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using Allegro;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
  #region CDNV_RV5_Fatigue_GeneralHotSpotData
  /// <summary>
  /// Builds the general hot-spot record for one stiffener end. Each step method returns true
  /// whatever happens, so callers learn of rule failures only through stiffenerOk and ErrorList.
  /// </summary>
  public class CDNV_RV5_Fatigue_GeneralHotSpotData : TaskDiagramBase
  {
    /// <summary>
    /// Every rule lookup in this class goes through this one shared instance.
    /// </summary>
    public static AllRuleBases Rules => AllRuleBases.Instance;

    /// <summary>
    /// This method was generated from the 'Prepare General Data' subtask flowchart.
    /// </summary>
    /// <param name="theShip">parameter</param>
    /// <param name="fatStiffener">parameter</param>
    /// <param name="hotSpotIndex">parameter</param>
    /// <param name="stiffenerFinalResult">parameter</param>
    /// <param name="conversionStiffenerResult">parameter</param>
    /// <param name="hotSpotGeneral">parameter</param>
    /// <param name="theStiffener">parameter</param>
    /// <param name="useGross">parameter</param>
    /// <param name="hotSpotGeneralArray">parameter</param>
    /// <param name="XPositionInmm">parameter</param>
    public static bool Prepare_general_data(ref Ship theShip, 
                                            ref FatigueStiffener fatStiffener, 
                                            ref int hotSpotIndex, 
                                            ref StiffenerFinalResults stiffenerFinalResult, 
                                            ref ConversionStiffenerResults conversionStiffenerResult, 
                                            ref HotSpotGeneral hotSpotGeneral, 
                                            ref MStiffener theStiffener, 
                                            ref bool useGross, 
                                            ref ListHotSpotGeneral hotSpotGeneralArray, 
                                            ref double XPositionInmm, 
                                            IRuleService Service = null)
    {
      // Stamps the hot-spot index and the net/gross choice onto fatStiffener before any other
      // field is read from it.
      fatStiffener.HotSpot = hotSpotIndex;
      fatStiffener.UseGross = useGross;
      // Hot spot 1 records its connection type in ConnectionType1 and hot spot 2 in
      // ConnectionType2. Any other index records neither slot, but still gets a general record
      // below.
      if (hotSpotIndex == 1)
      {
        stiffenerFinalResult.ConnectionType1 = fatStiffener.EndConnID;
        // The conversion result is written only when the ship is both a conversion and under the
        // offshore rule set. Otherwise conversionStiffenerResult is left untouched.
        if (theShip.ApplicableRules.IsConversion && theShip.ApplicableRules.IsOBBEBEX_Offshore)
          conversionStiffenerResult.ConnectionType1 = fatStiffener.EndConnID;
      }
      else if (hotSpotIndex == 2)
      {
        stiffenerFinalResult.ConnectionType2 = fatStiffener.EndConnID;
        if (theShip.ApplicableRules.IsConversion && theShip.ApplicableRules.IsOBBEBEX_Offshore)
          conversionStiffenerResult.ConnectionType2 = fatStiffener.EndConnID;
      }
      // A new record replaces whatever the caller passed in hotSpotGeneral and is added to
      // hotSpotGeneralArray before its fields are set. The later steps in RunLinkCompiled write
      // their K factors and f_NA into this same hotSpotGeneral through ref.
      hotSpotGeneral = new HotSpotGeneral();
      hotSpotGeneralArray.Add(hotSpotGeneral);
      // Defaults to "Net" and switches to "Gross" only when useGross is true. This matches the
      // UseGross flag already set on fatStiffener.
      hotSpotGeneral.NetGross = "Net";
      if (useGross)
        hotSpotGeneral.NetGross = "Gross";
      // RowID is formed from the panel script id followed by the stiffener script id, so it
      // changes whenever either id changes.
      hotSpotGeneral.RowID = theStiffener.Panel.ScriptId + theStiffener.ScriptId;
      hotSpotGeneral.PanelScriptID = theStiffener.Panel.ScriptId;
      hotSpotGeneral.StiffenerScriptID = theStiffener.ScriptId;
      hotSpotGeneral.Panel = theStiffener.Panel.Name;
      hotSpotGeneral.Stiffener = theStiffener.Name;
      // XPos is taken as given in millimetres, while y and z come straight from the stiffener
      // position without conversion.
      hotSpotGeneral.XPos = XPositionInmm;
      hotSpotGeneral.y = theStiffener.Position.Y;
      hotSpotGeneral.z = theStiffener.Position.Z;
      hotSpotGeneral.HotSpot = hotSpotIndex;
      hotSpotGeneral.Spacing = theStiffener.bplate;
      // The stiffener group enum is stored as a character code through the rule-library helper
      // rather than as the enum itself.
      hotSpotGeneral.StiffenerType = MStiffenerProperties.StiffenerGroupToChar(theStiffener.Properties.StiffenerGroup);
      hotSpotGeneral.StiffenerHeight = theStiffener.Properties.h;
      hotSpotGeneral.WebThickness = theStiffener.Properties.tw;
      hotSpotGeneral.FlangeWidth = theStiffener.Properties.bf;
      hotSpotGeneral.FlangeThickness = theStiffener.Properties.tf;
      // Plate thickness comes from fatStiffener's gross value, not from the stiffener properties.
      // The three tC values below likewise come from fatStiffener.
      hotSpotGeneral.PlateThickness = fatStiffener.BruttoPlateThickness;
      hotSpotGeneral.Angle = theStiffener.Ang_web;
      hotSpotGeneral.tC_plate = fatStiffener.tC_plate;
      hotSpotGeneral.tC_stiffenerWeb = fatStiffener.tC_web;
      hotSpotGeneral.tC_stiffenerFlange = fatStiffener.tC_flange;
      hotSpotGeneral.WebSpacing = theStiffener.WebDist;
      // Lengths from fatStiffener are divided by 1000, for example an l_bdg of 2400 becomes 2.4,
      // while b_eff and the section properties below are copied unscaled.
      hotSpotGeneral.l_bdg = fatStiffener.l_bdg / 1000.0;
      hotSpotGeneral.x_hotSpot = fatStiffener.x_e / 1000.0;
      hotSpotGeneral.b_eff = fatStiffener.b_eff;
      hotSpotGeneral.MomentOfInertia = fatStiffener.MomentOfInertia;
      hotSpotGeneral.NeutralAxis = fatStiffener.NeutralAxis;
      hotSpotGeneral.w = fatStiffener.SectionModulus;
      hotSpotGeneral.ConnectionType = fatStiffener.EndConnID;
      // Always reports success; nothing in this step can fail or warn.
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Calculate Ka and Kb for hotspot' subtask flowchart.
    /// </summary>
    /// <param name="fatStiffener">parameter</param>
    /// <param name="hotSpotIndex">parameter</param>
    /// <param name="hotSpotGeneral">parameter</param>
    /// <param name="theStiffener">parameter</param>
    /// <param name="stiffenerOk">parameter</param>
    /// <param name="ErrorList">parameter</param>
    /// <param name="Ka">parameter</param>
    /// <param name="Kb">parameter</param>
    /// <param name="footnote2factor">parameter</param>
    public static bool Calculate_Ka_and_Kb_for_hotspot(ref FatigueStiffener fatStiffener, 
                                                       ref int hotSpotIndex, 
                                                       ref HotSpotGeneral hotSpotGeneral, 
                                                       ref MStiffener theStiffener, 
                                                       ref bool stiffenerOk, 
                                                       ref RuleErrorList ErrorList, 
                                                       ref double Ka, 
                                                       ref double Kb, 
                                                       ref double footnote2factor, 
                                                       IRuleService Service = null)
    {
      // Hot spot 1 reads the aft end connection and passes 2 to the table lookup, then reads the
      // Ka_2/Kb_2 fields. Hot spot 2 reads the forward end, passes 1, and reads Ka_1/Kb_1. Any
      // other index leaves K_a and K_b unset and Ka, Kb and footnote2factor unchanged.
      if (hotSpotIndex == 1)
      {
        // Ka and Kb are out parameters, so they are assigned even when the lookup reports that the
        // connection is not in the table. In that case the values are used below as returned.
        if (!Rules.Ka_Kb_factor(theStiffener.EndConnectionAft, theStiffener.Properties.StiffenerGroup, fatStiffener.EndConnID, fatStiffener.IsMirrored, 2, out Ka, out Kb))
        {
          // Only the first failure for a stiffener adds a warning. Once stiffenerOk is false,
          // later failures here or in Calculate_Kn2 stay silent.
          if (stiffenerOk)
          {
            stiffenerOk = false;
            ErrorList.AddWarning("Panel: " + theStiffener.Panel.Name + ", Stiffener: " + theStiffener.Name + ".  The specified end connection is not supported in Ch 9, Sec 3, Table 2.", "");
          }
        }
        // footnote2factor is computed from the stiffener group, connection id and edge-to-face
        // distance. It scales only stored factors, not the table values.
        Rules.DistStiffEdgeAttachmentFootNote2(theStiffener.Properties.StiffenerGroup, fatStiffener.EndConnID, theStiffener.EndConnectionAft.DistStiffEdgeAndFaceEnd, out footnote2factor);
        // A stored factor greater than -999.9 wins over the table: for example, a stored Ka_2 of
        // 1.2 with footnote2factor 1.1 gives K_a 1.32. Otherwise the table Ka is used unscaled.
        if (theStiffener.EndConnectionAft.Ka_2 > -999.9)
          hotSpotGeneral.K_a = footnote2factor * theStiffener.EndConnectionAft.Ka_2;
        else
          hotSpotGeneral.K_a = Ka;
        // Kb is chosen independently of Ka, so one factor can come from storage and the other from
        // the table.
        if (theStiffener.EndConnectionAft.Kb_2 > -999.9)
          hotSpotGeneral.K_b = footnote2factor * theStiffener.EndConnectionAft.Kb_2;
        else
          hotSpotGeneral.K_b = Kb;
      }
      else if (hotSpotIndex == 2)
      {
        // Same flow as hot spot 1, but on the forward end connection with table side 1.
        if (!Rules.Ka_Kb_factor(theStiffener.EndConnectionFwd, theStiffener.Properties.StiffenerGroup, fatStiffener.EndConnID, fatStiffener.IsMirrored, 1, out Ka, out Kb))
        {
          if (stiffenerOk)
          {
            stiffenerOk = false;
            ErrorList.AddWarning("Panel: " + theStiffener.Panel + ", Stiffener: " + theStiffener + ".  The specified end connection is not supported in Ch 9, Sec 3, Table 2.", "");
          }
        }
        Rules.DistStiffEdgeAttachmentFootNote2(theStiffener.Properties.StiffenerGroup, fatStiffener.EndConnID, theStiffener.EndConnectionFwd.DistStiffEdgeAndFaceEnd, out footnote2factor);
        // Stored forward factors Ka_1 and Kb_1 override the table values only when greater than
        // -999.9, and are then scaled by footnote2factor.
        if (theStiffener.EndConnectionFwd.Ka_1 > -999.9)
          hotSpotGeneral.K_a = footnote2factor * theStiffener.EndConnectionFwd.Ka_1;
        else
          hotSpotGeneral.K_a = Ka;
        if (theStiffener.EndConnectionFwd.Kb_1 > -999.9)
          hotSpotGeneral.K_b = footnote2factor * theStiffener.EndConnectionFwd.Kb_1;
        else
          hotSpotGeneral.K_b = Kb;
      }
      // Returns true even when the lookup failed; the failure is visible only through stiffenerOk
      // and ErrorList.
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Calculate Kn' subtask flowchart.
    /// </summary>
    /// <param name="fatStiffener">parameter</param>
    /// <param name="hotSpotGeneral">parameter</param>
    /// <param name="theStiffener">parameter</param>
    /// <param name="theEndConnection">parameter</param>
    /// <param name="stiffenerOk">parameter</param>
    /// <param name="corrosionFraction">parameter</param>
    /// <param name="ErrorList">parameter</param>
    /// <param name="tC_plate_n50">parameter</param>
    public static bool Calculate_Kn2(ref FatigueStiffener fatStiffener, 
                                     ref HotSpotGeneral hotSpotGeneral, 
                                     ref MStiffener theStiffener, 
                                     ref MEndConnection theEndConnection, 
                                     ref bool stiffenerOk, 
                                     ref double corrosionFraction, 
                                     ref RuleErrorList ErrorList, 
                                     ref double tC_plate_n50, 
                                     IRuleService Service = null)
    {
      // The plate corrosion addition is scaled by a percentage: with tC_plate 3.0 and
      // corrosionFraction 50, tC_plate_n50 is 1.5. It is computed even when the override below
      // skips the rule call.
      tC_plate_n50 = fatStiffener.tC_plate * corrosionFraction / 100.0;
      // A user-set unsymmetrical profile factor is copied directly into K_n2 and bypasses the rule
      // evaluation entirely.
      if (theEndConnection.OverwriteUnsymmetricProf)
      {
        // When this branch is not taken, K_n2 is expected to be set inside
        // UnsymmetricalStiffenerWeb, which receives hotSpotGeneral.
        hotSpotGeneral.K_n2 = theEndConnection.UnsymmetricalProfileFactor;
      }
      else if (!Rules.UnsymmetricalStiffenerWeb(theStiffener, theEndConnection, fatStiffener, corrosionFraction, tC_plate_n50, hotSpotGeneral))
      {
        // As with Ka and Kb, only the first failure for the stiffener adds a warning, and it
        // clears stiffenerOk for all later steps.
        if (stiffenerOk)
        {
          stiffenerOk = false;
          // Bulb profiles get a specific message; every other failing group gets the generic Kn2
          // message.
          if (theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
            ErrorList.AddWarning("Panel: " + theStiffener.Panel.Name + ", Stiffener: " + theStiffener.Name + ". The bulb type is not supported in the Kn factor calculations.", "");
          else
            ErrorList.AddWarning("Panel: " + theStiffener.Panel.Name + ", Stiffener: " + theStiffener.Name + ". Rule Kn2 evaluated to false.", "");
        }
      }
      // Returns true regardless of whether the rule evaluated.
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Calculate correction factor' subtask flowchart.
    /// </summary>
    /// <param name="theShip">parameter</param>
    /// <param name="hotSpotGeneral">parameter</param>
    /// <param name="theStiffener">parameter</param>
    /// <param name="f_NA">parameter</param>
    public static bool Calculate_correction_factor(ref Ship theShip, ref HotSpotGeneral hotSpotGeneral, ref MStiffener theStiffener, ref double f_NA, IRuleService Service = null)
    {
      // f_NA depends only on the ship and the stiffener's vertical position Z, not on the hot spot
      // or the end connection.
      Rules.f_NA_CorrectionFactor(theShip, theStiffener.Position.Z, out f_NA);
      // The value is written both to the caller's f_NA and to the record.
      hotSpotGeneral.f_NA = f_NA;
      return true;
    }
    
    /// <summary>
    /// Runs the four steps in order for one hot spot. Prepare_general_data must come first because
    /// it replaces hotSpotGeneral with the new record that the later steps fill in.
    /// </summary>
    public static bool RunLinkCompiled(ref Ship theShip, 
                                       ref FatigueStiffener fatStiffener, 
                                       ref int hotSpotIndex, 
                                       ref StiffenerFinalResults stiffenerFinalResult, 
                                       ref ConversionStiffenerResults conversionStiffenerResult, 
                                       ref HotSpotGeneral hotSpotGeneral, 
                                       ref MStiffener theStiffener, 
                                       ref MEndConnection theEndConnection, 
                                       ref bool stiffenerOk, 
                                       ref bool useGross, 
                                       ref ListHotSpotGeneral hotSpotGeneralArray, 
                                       ref double XPositionInmm, 
                                       ref double corrosionFraction, 
                                       ref RuleErrorList ErrorList, 
                                       IRuleService Service = null)
    {
      // A missing service falls back to the global one, and that service is passed on to each
      // step.
      if ((Service is null))
        Service = GlobalService;
      // These locals carry intermediate results only within this run and start at 0. For a
      // hot-spot index other than 1 or 2, Ka, Kb and footnote2factor stay 0.
      double Ka = 0;
      double Kb = 0;
      double footnote2factor = 0;
      double tC_plate_n50 = 0;
      double f_NA = 0;
      // Creates the record, adds it to hotSpotGeneralArray and copies geometry and section data
      // from fatStiffener and theStiffener.
      Prepare_general_data(ref theShip, 
                           ref fatStiffener, 
                           ref hotSpotIndex, 
                           ref stiffenerFinalResult, 
                           ref conversionStiffenerResult, 
                           ref hotSpotGeneral, 
                           ref theStiffener, 
                           ref useGross, 
                           ref hotSpotGeneralArray, 
                           ref XPositionInmm, 
                           Service);
      // Needs fatStiffener.EndConnID and IsMirrored, which must already be set on fatStiffener.
      Calculate_Ka_and_Kb_for_hotspot(ref fatStiffener, 
                                      ref hotSpotIndex, 
                                      ref hotSpotGeneral, 
                                      ref theStiffener, 
                                      ref stiffenerOk, 
                                      ref ErrorList, 
                                      ref Ka, 
                                      ref Kb, 
                                      ref footnote2factor, 
                                      Service);
      // Uses theEndConnection as passed, independent of which end hotSpotIndex selected in the
      // previous step.
      Calculate_Kn2(ref fatStiffener, 
                    ref hotSpotGeneral, 
                    ref theStiffener, 
                    ref theEndConnection, 
                    ref stiffenerOk, 
                    ref corrosionFraction, 
                    ref ErrorList, 
                    ref tC_plate_n50, 
                    Service);
      // Last step; its result depends on the stiffener position and the ship only.
      Calculate_correction_factor(ref theShip, 
                                  ref hotSpotGeneral, 
                                  ref theStiffener, 
                                  ref f_NA, 
                                  Service);
      // Step results are not checked; callers should inspect stiffenerOk and ErrorList.
      return true;
    }
  }
  #endregion
  
  #region CDNV_RV5_Fatigue_GetHSRtCorr
  /// <summary>
  /// Computes the total corrosion addition tCtotal for either a plate or a stiffener. The
  /// compartment types and part flags come from the corrosion interfaces, and the table family is
  /// set by the ship's rule flags.
  /// </summary>
  public class CDNV_RV5_Fatigue_GetHSRtCorr : TaskDiagramBase
  {
    /// <summary>
    /// All corrosion tables are reached through this one shared rule instance.
    /// </summary>
    public static AllRuleBases Rules => AllRuleBases.Instance;

    /// <summary>
    /// This method was generated from the 'Get tC for current compartment' subtask flowchart.
    /// </summary>
    /// <param name="tCside1">parameter</param>
    /// <param name="thisIsaPlate">parameter</param>
    /// <param name="corrosionPlate">parameter</param>
    /// <param name="theShip">parameter</param>
    /// <param name="isS11A">parameter</param>
    /// <param name="corrosionPlateIACS">parameter</param>
    /// <param name="corrosionStiffenerIACS">parameter</param>
    public static bool Get_tC_for_current_compartment(ref double tCside1, 
                                                      ref bool thisIsaPlate, 
                                                      ref ICorrPlate corrosionPlate, 
                                                      ref Ship theShip, 
                                                      ref bool isS11A, 
                                                      ref ICorrPlateIACS corrosionPlateIACS, 
                                                      ref ICorrStiffenerIACS corrosionStiffenerIACS, 
                                                      IRuleService Service = null)
    {
      // Reset so a stale value from the caller never survives; each branch below then assigns it
      // through an out parameter.
      tCside1 = 0;
      // In a general dry cargo ship, a compartment typed as a bulk cargo hold is looked up as a
      // dry cargo hold. The other flags still come from the current side.
      if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.GeneralDryCargo && corrosionPlate.CurrentCompType == CSRCompartmentTypeEnum.BulkCargoHold)
      {
        // When the rule set is not IACS, the S11A table or the standard table is chosen. In the
        // IACS case, the S11 tables or the MELVENIX tables are chosen by UseS11corrosions.
        if (!theShip.ApplicableRules.IsMelvenix_IACS)
        {
          // isS11A matters only for non-IACS rules and picks the S11A table over the standard one.
          if (isS11A)
            Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.DryCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
          else
            Rules.Get_tC1side(CSRCompartmentTypeEnum.DryCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
        }
        else if (theShip.ApplicableRules.UseS11corrosions)
        {
          // The S11 lookup uses the IACS plate and stiffener objects, not corrosionPlate. For the
          // current side no compartment type is swapped in.
          Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
        }
        else
        {
          // The MELVENIX table takes three extra flags: corrosion zone below deck, weather deck
          // plating and watertight.
          Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.DryCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside1);
        }
      }
      else if (!theShip.ApplicableRules.IsMelvenix_IACS)
      {
        // Ordinary case: the current compartment type is used as is, with the current-side part
        // and deck flags.
        if (isS11A)
          Rules.Get_tC1sideS11A(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
        else
          Rules.Get_tC1side(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
      }
      else if (theShip.ApplicableRules.UseS11corrosions)
      {
        // Same S11 lookup as in the dry cargo branch; the S11 path does not depend on the
        // compartment remap above.
        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
      }
      else
      {
        // MELVENIX lookup for the current compartment with its own type and flags.
        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside1);
      }
      // Always true; tCside1 holds the one-side addition for the current compartment.
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Get tC for adjacent compartment' subtask flowchart.
    /// </summary>
    /// <param name="tCside2">parameter</param>
    /// <param name="thisIsaPlate">parameter</param>
    /// <param name="corrosionPlate">parameter</param>
    /// <param name="theShip">parameter</param>
    /// <param name="isS11A">parameter</param>
    /// <param name="corrosionPlateIACS">parameter</param>
    /// <param name="corrosionStiffenerIACS">parameter</param>
    public static bool Get_tC_for_adjacent_compartment(ref double tCside2, 
                                                       ref bool thisIsaPlate, 
                                                       ref ICorrPlate corrosionPlate, 
                                                       ref Ship theShip, 
                                                       ref bool isS11A, 
                                                       ref ICorrPlateIACS corrosionPlateIACS, 
                                                       ref ICorrStiffenerIACS corrosionStiffenerIACS, 
                                                       IRuleService Service = null)
    {
      // Mirrors the current-compartment method for the other side of the plate, writing tCside2
      // instead.
      tCside2 = 0;
      // The bulk cargo hold remap here tests the adjacent compartment type.
      if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.GeneralDryCargo && corrosionPlate.AdjacentCompType == CSRCompartmentTypeEnum.BulkCargoHold)
      {
        // In this remapped branch the part and deck flags are read from the current-side fields.
        if (!theShip.ApplicableRules.IsMelvenix_IACS)
        {
          if (isS11A)
            Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.DryCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside2);
          else
            Rules.Get_tC1side(CSRCompartmentTypeEnum.DryCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside2);
        }
        else if (theShip.ApplicableRules.UseS11corrosions)
        {
          // The S11 lookup reads CurrentCompType, so the adjacent type is copied into it first.
          // This changes corrosionPlateIACS for any later reader.
          corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
          Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside2);
        }
        else
        {
          // MELVENIX lookup for the remapped adjacent side, using the same flags as the current
          // side.
          Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.DryCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside2);
        }
      }
      else if (!theShip.ApplicableRules.IsMelvenix_IACS)
      {
        // Non-remapped adjacent lookups use the adjacent type together with the adjacent part and
        // deck flags.
        if (isS11A)
          Rules.Get_tC1sideS11A(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, out tCside2);
        else
          Rules.Get_tC1side(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, out tCside2);
      }
      else if (theShip.ApplicableRules.UseS11corrosions)
      {
        // Same in-place overwrite of CurrentCompType as in the dry cargo branch, so the S11 table
        // sees the adjacent compartment.
        corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside2);
      }
      else
      {
        // MELVENIX lookup for the adjacent compartment with the adjacent-side flags.
        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside2);
      }
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Stainless or clad steel' subtask flowchart.
    /// </summary>
    /// <param name="tCside1">parameter</param>
    /// <param name="tCside2">parameter</param>
    /// <param name="corrosionPlate">parameter</param>
    public static bool Stainless_or_clad_steel(ref double tCside1, ref double tCside2, ref ICorrPlate corrosionPlate, IRuleService Service = null)
    {
      // Each side is zeroed on its own: stainless or clad on the left clears tCside1 only, and on
      // the right clears tCside2 only.
      if (corrosionPlate.leftSideSteelType == MEnumSteelType.Stainless || corrosionPlate.leftSideSteelType == MEnumSteelType.Clad)
        tCside1 = 0;
      if (corrosionPlate.rightSideSteelType == MEnumSteelType.Stainless || corrosionPlate.rightSideSteelType == MEnumSteelType.Clad)
        tCside2 = 0;
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Get tCtotal' subtask flowchart.
    /// </summary>
    /// <param name="tCside1">parameter</param>
    /// <param name="tCside2">parameter</param>
    /// <param name="corrosionPlate">parameter</param>
    /// <param name="tCtotal">parameter</param>
    /// <param name="theShip">parameter</param>
    public static bool Get_tCtotal(ref double tCside1, 
                                   ref double tCside2, 
                                   ref ICorrPlate corrosionPlate, 
                                   ref double tCtotal, 
                                   ref Ship theShip, 
                                   IRuleService Service = null)
    {
      // Combines both sides with the plate's t_gr_off, steel type and offshore flag into tCtotal.
      // The fixed false argument is passed on every call from here.
      Rules.GetPlate_tC(tCside1, tCside2, corrosionPlate.t_gr_off, corrosionPlate.steelType, theShip.ApplicableRules.IsOBBEBEX_Offshore, false, out tCtotal);
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Get tC fro current compartment' subtask flowchart.
    /// </summary>
    /// <param name="tCside1">parameter</param>
    /// <param name="tCside2">parameter</param>
    /// <param name="thisIsaPlate">parameter</param>
    /// <param name="corrosionStiffener">parameter</param>
    /// <param name="theShip">parameter</param>
    /// <param name="isS11A">parameter</param>
    /// <param name="corrosionPlateIACS">parameter</param>
    /// <param name="corrosionStiffenerIACS">parameter</param>
    public static bool Get_tC_fro_current_compartment(ref double tCside1, 
                                                      ref double tCside2, 
                                                      ref bool thisIsaPlate, 
                                                      ref ICorrStiffener corrosionStiffener, 
                                                      ref Ship theShip, 
                                                      ref bool isS11A, 
                                                      ref ICorrPlateIACS corrosionPlateIACS, 
                                                      ref ICorrStiffenerIACS corrosionStiffenerIACS, 
                                                      IRuleService Service = null)
    {
      // Stiffener version: only one compartment is looked up, and the deck-surface, weather-deck
      // and watertight flags are always passed as false.
      tCside1 = 0;
      // Same general-dry-cargo remap as for plates, but it tests the stiffener's own compartment
      // type.
      if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.GeneralDryCargo && corrosionStiffener.CurrentCompType == CSRCompartmentTypeEnum.BulkCargoHold)
      {
        if (!theShip.ApplicableRules.IsMelvenix_IACS)
        {
          // Non-IACS stiffener lookups choose S11A or the standard table through isS11A, as for
          // plates.
          if (isS11A)
            Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.DryCargoHold, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
          else
            Rules.Get_tC1side(CSRCompartmentTypeEnum.DryCargoHold, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
        }
        else if (theShip.ApplicableRules.UseS11corrosions)
        {
          Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
        }
        else
        {
          // The MELVENIX call takes only the corrosion-zone flag from the stiffener; the remaining
          // flags are false.
          Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.DryCargoHold, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, corrosionStiffener.isWithinCorrosionZoneBelowDeck, false, false, out tCside1);
        }
      }
      else if (!theShip.ApplicableRules.IsMelvenix_IACS)
      {
        if (isS11A)
          Rules.Get_tC1sideS11A(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
        else
          Rules.Get_tC1side(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
      }
      else if (theShip.ApplicableRules.UseS11corrosions)
      {
        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
      }
      else
      {
        Rules.Get_tC1side_IACS_MELVENIX(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, corrosionStiffener.isWithinCorrosionZoneBelowDeck, false, false, out tCside1);
      }
      // Both sides get the same value, so after this step tCside2 equals tCside1 for a stiffener.
      tCside2 = tCside1;
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Stainless or clad steel' subtask flowchart.
    /// </summary>
    /// <param name="tCside1">parameter</param>
    /// <param name="corrosionStiffener">parameter</param>
    public static bool Stainless_or_clad_steel320c069e_0ad0_484c_b899_6d0adf0e0166(ref double tCside1, ref ICorrStiffener corrosionStiffener, IRuleService Service = null)
    {
      // Only tCside1 is cleared for stainless or clad stiffeners, so tCside2 keeps the value
      // copied from tCside1.
      if (corrosionStiffener.steelType == MEnumSteelType.Stainless || corrosionStiffener.steelType == MEnumSteelType.Clad)
        tCside1 = 0;
      return true;
    }
    
    /// <summary>
    /// This method was generated from the 'Get tCtotal' subtask flowchart.
    /// </summary>
    /// <param name="tCside1">parameter</param>
    /// <param name="tCtotal">parameter</param>
    public static bool Get_tCtotal0626d074_6871_4785_b754_2e4870915db0(ref double tCside1, ref double tCtotal, IRuleService Service = null)
    {
      // tCtotal for a stiffener is derived from tCside1 alone.
      Rules.GetStiffener_tC(tCside1, out tCtotal);
      return true;
    }
    
    /// <summary>
    /// Picks the plate path or the stiffener path from thisIsaPlate, and the order within each path
    /// matters. The side lookups must fill tCside1 and tCside2 before the steel-type step can zero
    /// them, and the total must come last.
    /// </summary>
    public static bool RunLinkCompiled(ref double tCside1, 
                                       ref double tCside2, 
                                       ref bool thisIsaPlate, 
                                       ref ICorrPlate corrosionPlate, 
                                       ref ICorrStiffener corrosionStiffener, 
                                       ref double tCtotal, 
                                       ref Ship theShip, 
                                       ref bool isS11A, 
                                       ref ICorrPlateIACS corrosionPlateIACS, 
                                       ref ICorrStiffenerIACS corrosionStiffenerIACS, 
                                       IRuleService Service = null)
    {
      // A missing service falls back to the global one before the steps run.
      if ((Service is null))
        Service = GlobalService;
      // Only the plate path reads corrosionPlate, and only the stiffener path reads
      // corrosionStiffener.
      if (thisIsaPlate)
      {
        Get_tC_for_current_compartment(ref tCside1, 
                                       ref thisIsaPlate, 
                                       ref corrosionPlate, 
                                       ref theShip, 
                                       ref isS11A, 
                                       ref corrosionPlateIACS, 
                                       ref corrosionStiffenerIACS, 
                                       Service);
        Get_tC_for_adjacent_compartment(ref tCside2, 
                                        ref thisIsaPlate, 
                                        ref corrosionPlate, 
                                        ref theShip, 
                                        ref isS11A, 
                                        ref corrosionPlateIACS, 
                                        ref corrosionStiffenerIACS, 
                                        Service);
        // Runs after both lookups so that a stainless or clad side stays at zero when the sides
        // are combined.
        Stainless_or_clad_steel(ref tCside1, 
                                ref tCside2, 
                                ref corrosionPlate, 
                                Service);
        // Final plate step; tCtotal reflects any zeroed side.
        Get_tCtotal(ref tCside1, 
                    ref tCside2, 
                    ref corrosionPlate, 
                    ref tCtotal, 
                    ref theShip, 
                    Service);
      }
      else
      {
        // Fills tCside1 and copies it into tCside2.
        Get_tC_fro_current_compartment(ref tCside1, 
                                       ref tCside2, 
                                       ref thisIsaPlate, 
                                       ref corrosionStiffener, 
                                       ref theShip, 
                                       ref isS11A, 
                                       ref corrosionPlateIACS, 
                                       ref corrosionStiffenerIACS, 
                                       Service);
        // Zeroes tCside1 for stainless or clad stiffeners before the total is taken.
        Stainless_or_clad_steel320c069e_0ad0_484c_b899_6d0adf0e0166(ref tCside1, 
                                                                    ref corrosionStiffener, 
                                                                    Service);
        // The stiffener total depends on tCside1 only.
        Get_tCtotal0626d074_6871_4785_b754_2e4870915db0(ref tCside1, 
                                                        ref tCtotal, 
                                                        Service);
      }
      // Always true; step results are not checked.
      return true;
    }
  }
  #endregion
}
