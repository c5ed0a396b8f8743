/*
 * Computes the yielding thickness requirement for one elementary plate panel (EPP) under one
 * design load set and records it on that EPP. RunLinkCompiled does nothing when designLoadSet is
 * "-". Otherwise it proceeds only for watertight EPPs, the DAM scenario, or the "UDL-1"/"INT-1"
 * sets. It then builds a PlateYieldingResults from geometry and load descriptors and computes net
 * thickness with an aluminium or a steel rule. The results object is created in
 * Initialize_Results_Object and completed in Add_Results_Object, which also raises the EPP's
 * stored requirement, so the two steps must run in that order.
 */
namespace Scripting
{
  using Allegro.TaskExecution;
  using RuleInterfaces.RU_NAV;
  using GALDALOR.Nauticus.Hull.CsisModel.Enums;
  using GALDALOR.Nauticus.Hull.HullModel;
  using GALDALOR.Nauticus.Hull.Model;
  using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
  using GALDALOR.ShipRules.Common;
  using System;

  public class CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel : TaskDiagramBase
  {
    /// <summary>
    /// All rule formulas are called through this shared AllRuleBases instance.
    /// </summary>
    public static AllRuleBases Rules { get => AllRuleBases.Instance; }

    /// Variables
    /// code for BoolType is: T45
    public static bool Variables23ad39d0_ed5c_44ef_8694_ae557bf014d9(ref double XPositionInmm, ref Ship shipHM, ref PlateYieldingResults resultsPY, ref double XPositionInm, ref double t_min, ref double t_c, ref double draught, ref VesselAreaEnum vesselArea, ref ListVesselAreaEnum vesselAreas, IRuleService Service = default(IRuleService))
    {
      // The result stays null unless the load-set filter passes, so a skipped call adds nothing.
      // The position goes from mm to m, e.g. 12500 → 12.5.
      resultsPY = null;
      XPositionInm = XPositionInmm / 1000.0;
      t_min = 0.0;
      t_c = 0.0;
      draught = shipHM.MainDimensions.T;
      vesselArea = VesselAreaEnum.LocalRegion301;
      vesselAreas = null;
      return true;
    }

    /// Initialize results object!!
    /// code for BoolType is: T45
    public static bool Initialize_Results_Object(ref double XPositionInmm, ref PrPlate prPlate, ref PrEPP prEPP, ref PrPanel prPanel, ref string designLoadSet, ref RUNAVLoadCaseEnum loadCase, ref RUNAVLoadScenarioEnum loadScenario, ref RUNAVSagHogCreHolEnum sagHogCreHol, ref RUNAVLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref PrCrossSection prCrossSection, ref double sigmaL, ref DesignLoadSet curDesignLoadSet, ref PlateYieldingResults resultsPY, ref double t_c, ref double y_l, IRuleService Service = default(IRuleService))
    {
      // A fresh result object is made on every qualifying call, so each load set yields its own
      // entry.
      resultsPY = new PlateYieldingResults();
      // By default y_l is the load point's Y. For sea load sets on the fore side shell it becomes
      // the shell breadth at the load point height, with Z converted mm→m for the query and the
      // result converted m→mm (Z 8000 mm → query at 8 m).
      y_l = prEPP.LCP.Position.Y;
      if (prEPP.Level1Position == MEnumLevel1.FORE_SIDE_SHELL && designLoadSet.StartsWith("SEA"))
      {
        y_l = prPlate.prPanel.prCrossSection.GetYAtSideShell(prEPP.LCP.Position.Z / 1000.0) * 1000.0;
      }
      resultsPY.PlateScriptID = prPlate.ScriptId;
      resultsPY.Name = prPlate.Name;
      resultsPY.EPPId = prEPP.Id;
      resultsPY.XPos = XPositionInmm;

      resultsPY.StartY = prEPP.StartPoint.Y;
      resultsPY.StartZ = prEPP.StartPoint.Z;
      resultsPY.EndY = prEPP.EndPoint.Y;
      resultsPY.EndZ = prEPP.EndPoint.Z;
      resultsPY.s = prEPP.ShortSideLength;
      resultsPY.l_epp = prEPP.LongSideLength;
      resultsPY.y_l = y_l;
      resultsPY.z_l = prEPP.LCP.Position.Z;
      // These start at zero and are filled in by Add_Results_Object once thicknesses are known.
      resultsPY.s_b = 0.0;
      resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
      resultsPY.t_c = 0.0;
      resultsPY.t_min_gr = 0.0;
      resultsPY.t_min_net = 0.0;
      resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
      resultsPY.loadScenario = loadScenario.ToString();
      resultsPY.loadingCondition = loadingCondition.Name;
      resultsPY.loadCase = loadCase.ToString();
      resultsPY.SagHogCreHol = sagHogCreHol.ToString();
      resultsPY.DesignLoadSet = designLoadSet;
      resultsPY.LoadType = p_displayString;
      resultsPY.Draught = curDesignLoadSet.Draught;
      resultsPY.a_x = a_x;
      resultsPY.a_y = a_y;
      resultsPY.a_z = a_z;
      resultsPY.x_0 = x_0;
      resultsPY.y_0 = y_0;
      resultsPY.z_0 = z_0;
      resultsPY.P = p_tot;
      // The hull girder stress passed in as sigmaL is recorded as sigma_hg.
      resultsPY.sigma_hg = sigmaL;
      resultsPY.Msw = 0.0;
      resultsPY.Mw = 0.0;
      return true;
    }

    /// Variables
    /// code for BoolType is: T45
    public static bool Variablesb6e77e4a_2f4e_45bb_a075_f35857abcbc8(ref PrEPP prEPP, ref bool isPlate, ref bool SeaPressure, ref double YPositionInmm, ref double ZPositionInmm, ref double ZAct, ref double ZReq, IRuleService Service = default(IRuleService))
    {
      // Flags isPlate and SeaPressure for the aluminium allowable-stress lookup; Slamming is not
      // set here and stays false from RunLinkCompiled.
      YPositionInmm = prEPP.LCP.Position.Y;
      ZPositionInmm = prEPP.LCP.Position.Z;
      isPlate = true;
      SeaPressure = true;
      ZAct = 0.0;
      ZReq = 0.0;
      return true;
    }

    /// calculate plate requirement Aluminium
    /// code for BoolType is: T45
    public static bool Calculate_Plate_Requirement(ref Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref double p_tot, ref bool isWelded, ref double sigma_perm, ref double t_min, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, IRuleService Service = default(IRuleService))
    {
      // The allowable stress is found first because the thickness formula takes it as input. This
      // path leaves t_c at 0, so gross equals net.
      Rules.AllowableStressesAlu_for_plate_at_location_Pt3_Ch3_Sc5_131(shipHM, prPlate, isWelded, isPlate, SeaPressure, Slamming, prPlate.MaterialLib.Factor_f1_welded, out sigma_perm);

      Rules.t_Pt3_Ch3_Sc5_221_OK(prEPP.ShortSideLength, prEPP.LongSideLength, p_tot, sigma_perm, out t_min);
      return true;
    }

    /// calculateMinimumGrossThickness
    /// code for BoolType is: T45
    public static bool Calculate_Plate_Requirementa9b0641e_6df3_4ac8_bc43_e2a12a6224b1(ref PrPlate prPlate, ref PrEPP prEPP, ref double p_tot, ref PrCrossSection prCrossSection, ref double sigmaL, ref double tauL, ref double fL, ref DesignLoadSet curDesignLoadSet, ref double t_min, ref double t_c, ref double xfm, ref double xAlpha, ref double xBeta, ref double xCa, ref double xcr, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, ref double xGammaM, ref bool xIsShellOrStrengthDeck, ref int xNumErr, IRuleService Service = default(IRuleService))
    {
      // Get local transverse properties
      bottomHeight = prCrossSection.GetMinBottomHeight();
      neutralaxisHeight = prCrossSection.Zn;
      maindeckHeight = prCrossSection.GetDeckHeightAtCL();
      xGammaM = curDesignLoadSet.GammaM;
      // Bilge, bottom, sheer strake, side and strength-deck plates are grouped as shell or
      // strength deck for the thickness rule.
      xIsShellOrStrengthDeck = prPlate.IsBilge || prPlate.IsBottom || prPlate.IsSheerStrake || prPlate.IsSide || prPlate.IsStrengthDeck;

      // Panel dimensions go from mm to m (e.g. 800 → 0.8). The stiffening flag is the negation of
      // IsTransverselyStiffened, and rule messages go to the cross-section's Messages.
      Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_tnetplate(
        0,
        0.001 * prEPP.ShortSideLength,
        0.001 * prEPP.LongSideLength,
        0.001 * prEPP.MaxRadius,
        p_tot,
        prPlate.Yield,
        prPlate.Tensile,
        sigmaL, tauL, xGammaM, !prEPP.IsTransverselyStiffened, xIsShellOrStrengthDeck,
        out t_min, out fL, out xfm, out xAlpha, out xCa, out xcr, out xNumErr, prCrossSection.Messages);

      // Beta needs xAlpha from the call above; xNumErr is overwritten by this call.
      Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta(0, xAlpha, out xBeta, out xNumErr, prCrossSection.Messages);

      // Corrosion addition is taken from the EPP and later added to the net thickness.
      t_c = prEPP.CorrosionAddition;
      return true;
    }

    /// Add Results Object!
    /// code for BoolType is: T45
    public static bool Add_Results_Object7e45fcef_a939_46d6_a204_ef8b245a9dae(ref PrEPP prEPP, ref double a_y, ref double a_z, ref double a_x, ref double sigmaL, ref double tauL, ref double sigma_perm, ref double fm, ref double fL, ref DesignLoadSet curDesignLoadSet, ref PlateYieldingResults resultsPY, ref double t_min, ref double t_c, ref double xBeta, ref double xCa, ref double xcr, IRuleService Service = default(IRuleService))
    {
      // Gross is net plus corrosion, e.g. 6.2 + 1.5 = 7.7 mm.
      resultsPY.t_min_gr = t_min + t_c;
      resultsPY.t_min_net = t_min;
      resultsPY.sigma_all = sigma_perm;
      resultsPY.k_a = xCa;
      resultsPY.k_r = xcr;
      resultsPY.fm = fm;
      resultsPY.sigmaL = sigmaL;
      resultsPY.tauL = tauL;
      resultsPY.fL = fL;
      resultsPY.t_c = t_c;
      resultsPY.x_Beta = xBeta;
      resultsPY.fQ = curDesignLoadSet.fQ;
      resultsPY.GammaS = curDesignLoadSet.GammaS;
      resultsPY.Pstat = curDesignLoadSet.Pstat;
      resultsPY.GammaW = curDesignLoadSet.GammaW;
      resultsPY.Pdyn = curDesignLoadSet.Pdyn;
      resultsPY.GammaM = curDesignLoadSet.GammaM;
      // The accelerations stored at initialisation are replaced with the design load set's own
      // values.
      resultsPY.a_x = curDesignLoadSet.a_x;
      resultsPY.a_y = curDesignLoadSet.a_y;
      resultsPY.a_z = curDesignLoadSet.a_z;

      // Every result is attached to the EPP, whether or not it governs.
      prEPP.AddYieldingResult(resultsPY);

      // RequiredThicknessYielding keeps the largest gross value seen; e.g. 7.7 against a stored
      // 8.0 leaves 8.0.
      if (resultsPY.t_min_gr > prEPP.RequiredThicknessYielding)
      {
        prEPP.RequiredThicknessYielding = resultsPY.t_min_gr;
      }

      return true;
    }

    /// replacement_code
    /// code for BoolType is: T45
    public static bool RunLinkCompiled(ref double XPositionInmm, ref Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref PrPanel prPanel, ref string designLoadSet, ref RUNAVLoadCaseEnum loadCase, ref RUNAVLoadScenarioEnum loadScenario, ref RUNAVSagHogCreHolEnum sagHogCreHol, ref RUNAVLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref PrCrossSection prCrossSection, ref bool isAluminium, ref bool isWelded, ref double sigmaL, ref double tauL, ref double sigma_perm, ref double fm, ref double fL, ref DesignLoadSet curDesignLoadSet, IRuleService Service = default(IRuleService))
    {
      // A null Service falls back to GlobalService.
      IRuleService TmpService;
      TmpService = Service;
      if (Service is null) 
        TmpService = GlobalService;
      Service = TmpService;
            PlateYieldingResults resultsPY = default(PlateYieldingResults);
      double XPositionInm = 0;
      double t_min = 0;
      double t_c = 0;
      double Draught = 0;
      VesselAreaEnum VesselArea = default(VesselAreaEnum);
      ListVesselAreaEnum VesselAreas = default(ListVesselAreaEnum);
      Variables23ad39d0_ed5c_44ef_8694_ae557bf014d9(ref XPositionInmm, ref shipHM, ref resultsPY, ref XPositionInm, ref t_min, ref t_c, ref Draught, ref VesselArea, ref VesselAreas, Service);
      // "-" marks no design load set, and then nothing is computed or added.
      if (designLoadSet != "-")
      {
        if (prEPP.IsWatertight || 
            loadScenario == RUNAVLoadScenarioEnum.DAM ||
            designLoadSet == "UDL-1" || 
            designLoadSet == "INT-1")
        {
          double y_l = 0;
          bool isPlate = false;
          bool SeaPressure = false;
          bool Slamming = false;
          double YPositionInmm = 0;
          double ZPositionInmm = 0;
          double xfm = 0;
          double xAlpha = 0;
          double xBeta = 0;
          double xCa = 0;
          double xcr = 0;
          double ZAct = 0;
          double ZReq = 0;
          Initialize_Results_Object(ref XPositionInmm, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref prCrossSection, ref sigmaL, ref curDesignLoadSet, ref resultsPY, ref t_c, ref y_l, Service);
          Variablesb6e77e4a_2f4e_45bb_a075_f35857abcbc8(ref prEPP, ref isPlate, ref SeaPressure, ref YPositionInmm, ref ZPositionInmm, ref ZAct, ref ZReq, Service);
          // Aluminium uses the allowable-stress thickness rule; anything else uses the
          // net-thickness rule with corrosion addition.
          if (isAluminium)
          {
            Calculate_Plate_Requirement(ref shipHM, ref prPlate, ref prEPP, ref p_tot, ref isWelded, ref sigma_perm, ref t_min, ref isPlate, ref SeaPressure, ref Slamming, Service);
          }
          else
          {
            double bottomHeight = 0;
            double neutralaxisHeight = 0;
            double maindeckHeight = 0;
            double xGammaM = 0;
            bool xIsShellOrStrengthDeck = false;
            int xNumErr = 0;
            Calculate_Plate_Requirementa9b0641e_6df3_4ac8_bc43_e2a12a6224b1(ref prPlate, ref prEPP, ref p_tot, ref prCrossSection, ref sigmaL, ref tauL, ref fL, ref curDesignLoadSet, ref t_min, ref t_c, ref xfm, ref xAlpha, ref xBeta, ref xCa, ref xcr, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, ref xGammaM, ref xIsShellOrStrengthDeck, ref xNumErr, Service);
          }
          Add_Results_Object7e45fcef_a939_46d6_a204_ef8b245a9dae(ref prEPP, ref a_y, ref a_z, ref a_x, ref sigmaL, ref tauL, ref sigma_perm, ref fm, ref fL, ref curDesignLoadSet, ref resultsPY, ref t_min, ref t_c, ref xBeta, ref xCa, ref xcr, Service);
        }
      }
            return true;
    }
  }

}
