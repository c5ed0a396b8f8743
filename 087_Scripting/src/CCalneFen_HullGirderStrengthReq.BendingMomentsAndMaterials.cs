namespace Scripting
{
    using System;
    using GALDALOR.BRIX.Rules;
    using Allegro.TaskExecution;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.Model;
    using RuleInterfaces.MELVENIX_RV5;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

    public partial class CCalneFen_HullGirderStrengthReq : TaskDiagramBase
    {
#if RV5_REPEAT // one copy: 087_Scripting/src/CCalneFen_HullGirderStrengthReq.cs
        public static AllRuleBases Rules => _RuleBasesObject;
#endif

        #region Formulas and tests for task Hull girder strength requirement - net scantling

        #region Predicate Wave_bending_moments_sag_hog
        /// <summary>
        /// Computes the sagging and hogging wave bending moments at one longitudinal position and
        /// applies the scaling factor to each. The position arrives in mm and is passed to the rule
        /// calls in metres, so 52000 mm becomes 52 m.
        /// </summary>
        public static bool Wave_bending_moments_sag_hog(ref Ship theShip,
            ref double scalingFactorSagMwv,
            ref double scalingFactorHogMwv,
            ref double XPositionInmm,
            ref RLOAD_SCENARIO rlsdef,
            ref HSRDesignLoadsType HSRDesignLoads,
            ref HSRCommonType HSRCommon,
            ref double M_wv_sag,
            ref double M_wv_hog,
            IRuleService Service = null)
        {
            // Both outputs are zeroed first so they hold a defined value even before the rule
            // calls write them.
            M_wv_sag = 0.0;
            M_wv_hog = 0.0;
            Rules.Mwvs_OK(theShip, HSRCommon, XPositionInmm / 1000, rlsdef, HSRDesignLoads, AssessmentType.Full, out M_wv_sag);
            Rules.Mwvh_OK(theShip, HSRCommon, XPositionInmm / 1000, rlsdef, HSRDesignLoads, AssessmentType.Full, out M_wv_hog);

            // Scaling is applied after the rule value is obtained. A factor of 1.0 keeps the rule
            // moment unchanged, and 0.0 removes the wave part entirely.
            M_wv_sag = scalingFactorSagMwv * M_wv_sag;
            M_wv_hog = scalingFactorHogMwv * M_wv_hog;

            return true;
        }
        #endregion

        #region Predicate Set_stillwater_and_wave_bending_moments_sag_or_hog
        /// <summary>
        /// Selects one still-water and wave moment pair for the chosen condition. Any value other
        /// than sagging, including hogging, takes the hogging pair.
        /// </summary>
        public static bool Set_stillwater_and_wave_bending_moments_sag_or_hog(ref double M_sw_sag,
            ref double M_sw_hog,
            ref double M_wv_sag,
            ref double M_wv_hog,
            ref CSRHSagHogEnum sagHog,
            ref double M_sw,
            ref double M_wv,
            IRuleService Service = null)
        {
            M_sw = 0.0;
            M_wv = 0.0;

            if (sagHog == CSRHSagHogEnum.sagging)
            {
                M_sw = M_sw_sag;
                M_wv = M_wv_sag;
            }
            else
            {
                M_sw = M_sw_hog;
                M_wv = M_wv_hog;
            }

            return true;
        }
        #endregion

        #region Predicate calculate_z_hts

        /// <summary>
        /// Derives the required high-tensile steel zone height for either the bottom or the
        /// equivalent deck line. It also appends one record of the inputs and results to the
        /// auto-detect list. Each call adds exactly one entry, so repeated calls for the same
        /// position and condition add duplicates.
        /// </summary>
        public static bool calculate_z_hts(ref Ship theShip,
            ref double gross_Iy,
            ref double gross_CentroidZ,
            ref double XPositionInmm,
            ref double xKBottom,
            ref double xKDeck,
            ref string xKBottomName,
            ref string xKDeckName,
            ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax,
            ref double V_D,
            ref double sigmaPermDeck,
            ref double sigmaPermBottom,
            ref CSRHLoadScenarioEnum loadSc,
            ref double z_hts_deck,
            ref double z_hts_bottom,
            ref HighTensionSteelAutoDetect highTensionSteelAutoDetectVar,
            ref ListHighTensionSteelAutoDetect highTensionSteelAutoDetectArray,
            ref EnumHullGirderStrengthPos position,
            ref CSRHSagHogEnum sagHog,
            ref double M_sw,
            ref double M_wv,
            ref double sig_L_gr,
            ref double dist_NA,
            IRuleService Service = null)
        {
            // Only the branch for the requested position is evaluated. The height for the other
            // position is left as it was on entry, and the record below still reads it.
            if (position == EnumHullGirderStrengthPos.Bottom)
            {
                // The bottom lever arm is the distance from the neutral axis down to the lowest
                // point of the section. The centroid and the section minimum are both in mm, so
                // dividing by 1000 gives metres. For example, a centroid at 11000 mm and a minimum
                // at 0 mm give 11 m.
                dist_NA = (gross_CentroidZ / 1000.0) - (minMax.minZ / 1000.0);
                // The hull girder stress is the absolute value of the combined moment times the
                // lever arm, divided by the inertia, with a /1000 unit scaling. The sign of the
                // moment is dropped, so sagging and hogging give the same stress when they have
                // the same magnitude.
                sig_L_gr = Math.Abs(M_sw + M_wv) / gross_Iy * dist_NA / 1000;

                // z_hts_bottom
                z_hts_bottom = dist_NA * Math.Max(0.0, 1 - sigmaPermBottom / sig_L_gr);
            }
            else
            {
                // At deck, V_D is used directly as the lever arm. It is taken to be in metres
                // already, because it is added to the centroid in metres further down.
                dist_NA = V_D;
                sig_L_gr = Math.Abs(M_sw + M_wv) / gross_Iy * dist_NA / 1000;

                //z_hts_deck
                z_hts_deck = dist_NA * Math.Max(0.0, 1 - sigmaPermDeck / sig_L_gr);

            }

            // High tension steel string
            highTensionSteelAutoDetectVar = new HighTensionSteelAutoDetect();
            highTensionSteelAutoDetectVar.XPos = XPositionInmm;
            highTensionSteelAutoDetectVar.LoadScenario = loadSc.ToString();

            // Under offshore rules, the transit scenario is labelled separately in the record so
            // it can be told apart from other transit records.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadSc == CSRHLoadScenarioEnum.Transit)
            {
                highTensionSteelAutoDetectVar.LoadScenario = "Transit_SD";
            }

            highTensionSteelAutoDetectVar.SagHog = sagHog.ToString();
            // The OK text and the actual height start empty or zero here. Only the required height
            // is filled in by this method.
            highTensionSteelAutoDetectVar.ZhtsOK = "";
            highTensionSteelAutoDetectVar.Zhts = 0;
            if (position == EnumHullGirderStrengthPos.Bottom)
            {
                highTensionSteelAutoDetectVar.Position = "Bottom";
                highTensionSteelAutoDetectVar.material_k = xKBottom;
                highTensionSteelAutoDetectVar.ZhtsReq = z_hts_bottom;
                highTensionSteelAutoDetectVar.SigmaPerm = sigmaPermBottom;
                highTensionSteelAutoDetectVar.FromMember = xKBottomName;
            }
            else
            {
                highTensionSteelAutoDetectVar.Position = "Equivalent deck line";
                highTensionSteelAutoDetectVar.material_k = xKDeck;
                highTensionSteelAutoDetectVar.ZhtsReq = z_hts_deck;
                highTensionSteelAutoDetectVar.SigmaPerm = sigmaPermDeck;
                highTensionSteelAutoDetectVar.FromMember = xKDeckName;
            }

            // The bottom level is converted from mm to m. The level of V_D is the centroid in
            // metres plus V_D, which gives an absolute height rather than a distance from the
            // neutral axis.
            highTensionSteelAutoDetectVar.zBottom = minMax.minZ / 1000;
            highTensionSteelAutoDetectVar.zOfVD = V_D + (gross_CentroidZ / 1000);
            highTensionSteelAutoDetectVar.SigmaL = sig_L_gr;
            highTensionSteelAutoDetectVar.DistToNA = dist_NA;
            highTensionSteelAutoDetectVar.M_sw = M_sw;
            highTensionSteelAutoDetectVar.M_wv = M_wv;
            highTensionSteelAutoDetectVar.Iy = gross_Iy;
            highTensionSteelAutoDetectVar.ZhtsOK = "";
            highTensionSteelAutoDetectArray.Add(highTensionSteelAutoDetectVar);

            return true;
        }

        #endregion

        #region Predicate Write_info_and_possible_set_global_values
        /// <summary>
        /// Decides which high-tensile zone heights the later steps use and whether auto-detection
        /// of zone materials applies. When the section lets the program detect the zone, the
        /// computed maxima in metres are written into the section in mm, and an information message
        /// is issued for each. Otherwise the user's heights replace the computed maxima.
        /// </summary>
        public static bool Write_info_and_possible_set_global_values(ref MCrossSection crossSection,
            ref RuleErrorList ErrorList,
            ref string xStr,
            ref double xKBottom,
            ref double xKDeck,
            ref double z_hts_deck_max,
            ref double z_hts_bottom_max,
            ref bool xUseHighTensionSteelAutoDetect,
            IRuleService Service = null)
        {
            xUseHighTensionSteelAutoDetect = false;

            if (crossSection.HTSteelZoneLetProgramDetect)
            {
                xUseHighTensionSteelAutoDetect = true;

                // This stores a value, so it overwrites any height the user entered on the
                // section.
                crossSection.HsHeightDeck = z_hts_deck_max * 1000;
                xStr = string.Format("{0:0.}mm", crossSection.HsHeightDeck);
                ErrorList.AddInformation("Use HT steel zone height at deck ", xStr);

                crossSection.HsHeightBott = z_hts_bottom_max * 1000;
                xStr = string.Format("{0:0.}mm", crossSection.HsHeightBott);
                ErrorList.AddInformation("Use HT steel zone height at bottom ", xStr);

            }
            else
            {
                // Auto-detection is still enabled in the user case, but only when three things
                // hold at the same position: a zone is required, the user gave a nonzero height,
                // and the material factor there is below 0.99. The 0.0001 thresholds treat tiny
                // rounding values as zero.
                if (z_hts_deck_max > 0.0001 && crossSection.HsHeightDeck > 0.0001 && xKDeck < 0.99)
                {
                    xUseHighTensionSteelAutoDetect = true;
                }
                if (z_hts_bottom_max > 0.0001 && crossSection.HsHeightBott > 0.0001 && xKBottom < 0.99)
                {
                    xUseHighTensionSteelAutoDetect = true;
                }

                // This runs after the checks above, so the checks use the computed maxima and
                // everything after this point uses the user heights. The user heights are
                // converted from mm to m.
                z_hts_deck_max = crossSection.HsHeightDeck / 1000;
                z_hts_bottom_max = crossSection.HsHeightBott / 1000;
            }

            return true;
        }
        #endregion
        #region Predicate Init3d54c327_695d_43e9_ae93_927a31a3f139
        /// <summary>
        /// Resets the search state before members are scanned. Each zone's yield starts at 1000, a
        /// value that marks "nothing found" for the later reporting step. All member references are
        /// cleared so that a previous run cannot leak into this one. Depth D is converted to mm.
        /// </summary>
        public static bool Init3d54c327_695d_43e9_ae93_927a31a3f139(ref Ship theShip,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
            ref double SearchedReHAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerDK,
            ref double SearchedReHBT,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerBT,
            ref double SearchedReHS,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerS,
            ref double SearchedReHDK,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK,
            ref double wheaterDeckHeight,
            ref double D,
            IRuleService Service = null)
        {
            D = theShip.MainDimensions.D * 1000;

            SearchedReHBT = 1000;
            SearchedReHS = 1000;
            SearchedReHDK = 1000;
            SearchedReHAD = 1000;

            prPlateBT = null;
            prStiffenerBT = null;
            prPlateS = null;
            prStiffenerS = null;
            prPlateDK = null;
            prStiffenerDK = null;
            prPlateAD = null;
            prStiffenerAD = null;
            wheaterDeckHeight = prCrossSection.GetMaxWeatherStrengthDeckHeight();

            return true;
        }
        #endregion

        #region Predicate Get_minimum_yield
        /// <summary>
        /// Files one plate into a zone and keeps the lowest-yield plate for that zone. Branch order
        /// matters. A plate above the weather deck is handled first. Then comes the deck zone, then
        /// the bottom zone, and the side zone takes whatever is left. So a plate that falls within
        /// both the deck and bottom zone limits is counted as deck.
        /// </summary>
        public static bool Get_minimum_yield(ref Ship theShip,
            ref double z_hts_deck_max,
            ref double z_hts_bottom_max,
            ref MMinMax minMax,
            ref double SearchedReHAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateAD,
            ref string xReHBTName,
            ref string xReHSName,
            ref string xReHDKName,
            ref string xReHADName,
            ref double SearchedReHBT,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT,
            ref double SearchedReHS,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS,
            ref double SearchedReHDK,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
            ref double wheaterDeckHeight,
            ref double D,
            IRuleService Service = null)
        {
            // Plate heights are compared in mm against the weather deck height and the zone
            // limits. The stiffener version below converts its heights from metres first.
            if (prPlate.MaxZ > wheaterDeckHeight)
            {
                // A main deck plate that lies above the weather deck height still counts toward
                // the deck zone, not the above-deck zone.
                if (prPlate.Level1Position == MEnumLevel1.MainDeckHatchways || prPlate.Level1Position == MEnumLevel1.MainDeck)
                {
                    // Only a strictly lower yield replaces the current one, so among equal yields
                    // the first member found is kept. A member with a yield of 1000 or more never
                    // replaces the starting value.
                    if (prPlate.Yield < SearchedReHDK)
                    {
                        SearchedReHDK = prPlate.Yield;
                        xReHDKName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
                        prPlateDK = prPlate;
                    }
                }
                else
                {
                    if (prPlate.Yield < SearchedReHAD)
                    {
                        SearchedReHAD = prPlate.Yield;
                        xReHADName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
                        prPlateAD = prPlate;
                    }
                }
            }
            else if (prPlate.MaxZ >= theShip.MainDimensions.D * 1000 - z_hts_deck_max * 1000)
            {
                if (prPlate.Yield < SearchedReHDK)
                {
                    SearchedReHDK = prPlate.Yield;
                    xReHDKName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
                    prPlateDK = prPlate;
                }
            }
            else if (prPlate.MinZ <= minMax.minZ + z_hts_bottom_max * 1000)
            {
                if (prPlate.Yield < SearchedReHBT)
                {
                    SearchedReHBT = prPlate.Yield;
                    xReHBTName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
                    prPlateBT = prPlate;
                }
            }
            else
            {
                if (prPlate.Yield < SearchedReHS)
                {
                    SearchedReHS = prPlate.Yield;
                    xReHSName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
                    prPlateS = prPlate;
                }
            }

            return true;
        }
        #endregion
        #region Predicate get_minimum_yield
        /// <summary>
        /// This is the stiffener version of the zone search, and it shares the same running minima
        /// as the plate search. When a stiffener sets a new minimum, the plate reference for that
        /// zone is cleared. That way the material factor is later taken from the stiffener's
        /// material. Unlike plates, stiffeners above the weather deck always go to the above-deck
        /// zone, whatever their level position.
        /// </summary>
        public static bool get_minimum_yield(ref Ship theShip,
            ref double z_hts_deck_max,
            ref double z_hts_bottom_max,
            ref MMinMax minMax,
            ref double SearchedReHAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerDK,
            ref string xReHBTName,
            ref string xReHSName,
            ref string xReHDKName,
            ref string xReHADName,
            ref double SearchedReHBT,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerBT,
            ref double SearchedReHS,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerS,
            ref double SearchedReHDK,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref double wheaterDeckHeight,
            ref double D,
            IRuleService Service = null)
        {
            if (prStiffener.MaxZ * 1000 > wheaterDeckHeight)
            {
                if (prStiffener.Yield < SearchedReHAD)
                {
                    SearchedReHAD = prStiffener.Yield;
                    xReHADName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
                    prPlateAD = null;
                    prStiffenerAD = prStiffener;
                }
            }
            else if (prStiffener.MaxZ * 1000 >= theShip.MainDimensions.D * 1000 - z_hts_deck_max * 1000)
            {
                if (prStiffener.Yield < SearchedReHDK)
                {
                    SearchedReHDK = prStiffener.Yield;
                    xReHDKName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
                    prPlateDK = null;
                    prStiffenerDK = prStiffener;
                }
            }
            else if (prStiffener.MinZ * 1000 <= minMax.minZ + z_hts_bottom_max * 1000)
            {
                if (prStiffener.Yield < SearchedReHBT)
                {
                    SearchedReHBT = prStiffener.Yield;
                    xReHBTName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
                    prPlateBT = null;
                    prStiffenerBT = prStiffener;
                }
            }
            else
            {
                if (prStiffener.Yield < SearchedReHS)
                {
                    SearchedReHS = prStiffener.Yield;
                    xReHSName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
                    prPlateS = null;
                    prStiffenerS = prStiffener;
                }
            }

            return true;
        }
        #endregion

        #region Predicate Print_infoe4617793_c7bb_4d91_bceb_10cdbe985b3c
        /// <summary>
        /// For each zone, reports the lowest yield found and its material factor, or writes them to
        /// the section. A zone still at the starting value of 1000, or at zero, had no usable
        /// member. Such a zone is marked as not possible for the zone height calculation, and its
        /// section values are left unchanged.
        /// </summary>
        public static bool Print_infoe4617793_c7bb_4d91_bceb_10cdbe985b3c(ref MCrossSection crossSection,
            ref RuleErrorList ErrorList,
            ref string xStr,
            ref MEnumSteelType steelType,
            ref string materialName,
            ref double SearchedReHAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateAD,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerAD,
            ref double k_factor,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerDK,
            ref string xReHBTName,
            ref string xReHSName,
            ref string xReHDKName,
            ref string xReHADName,
            ref double SearchedReHBT,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerBT,
            ref double SearchedReHS,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerS,
            ref double SearchedReHDK,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK,
            ref double tensileRm,
            IRuleService Service = null)
        {
            if (SearchedReHBT > 0.001 && SearchedReHBT < 1000)
            {
                // The factor defaults to 1 in case neither a plate nor a stiffener reference is
                // set for the zone.
                k_factor = 1;
                if (prPlateBT != null)
                {
                    steelType = prPlateBT.MaterialTypeId;
                    tensileRm = prPlateBT.TensileStrength;
                    materialName = prPlateBT.MaterialName;
                    Rules.MaterialFactor_k_OK(steelType, prPlateBT.Yield, tensileRm, materialName, out k_factor);
                }
                else if (prStiffenerBT != null)
                {
                    steelType = prStiffenerBT.Stiffener.Material.MaterialTypeId;
                    tensileRm = prStiffenerBT.Stiffener.Material.TensileStrength;
                    materialName = prStiffenerBT.Stiffener.Material.Name;
                    Rules.MaterialFactor_k_OK(steelType, prStiffenerBT.Yield, tensileRm, materialName, out k_factor);
                }

                // When the section uses its own default material, the found yield is not applied.
                // Only a message is issued if the default differs by more than 3%. For example, a
                // default of 355 against a found 315 gives 355/315 − 1 ≈ 0.127, which is reported.
                if (crossSection.UseDefaultMaterialForHGStrengthCalc)
                {
                    // Check default value for 'ReH'
                    if (Math.Abs(crossSection.Sigfb / SearchedReHBT - 1.0) > 0.03)
                    {
                        xStr = string.Format("{0,6:0.} N/mm² from {1}", SearchedReHBT, xReHBTName);
                        ErrorList.AddInformation("User value for ReH bottom, differs more than 3% from existing member ReH ", xStr);
                    }
                }
                else
                {
                    // Otherwise the found yield and its factor become the section's values for
                    // this zone. Materials then reads them back.
                    crossSection.Sigfb = SearchedReHBT;
                    crossSection.kMatB = k_factor;
                    xStr = string.Format("{0,6:0.} N/mm² (k factor {1,6:0.00}) from {2}", SearchedReHBT, k_factor, xReHBTName);
                    ErrorList.AddInformation("Set ReH bottom ", xStr);
                }
            }
            else
            {
                crossSection.ZhtsCalcPossibleBT = false;
            }

            if (SearchedReHS > 0.001 && SearchedReHS < 1000)
            {
                k_factor = 1;
                if (prPlateS != null)
                {
                    steelType = prPlateS.MaterialTypeId;
                    tensileRm = prPlateS.TensileStrength;
                    materialName = prPlateS.MaterialName;
                    Rules.MaterialFactor_k_OK(steelType, prPlateS.Yield, tensileRm, materialName, out k_factor);
                }
                else if (prStiffenerS != null)
                {
                    steelType = prStiffenerS.Stiffener.Material.MaterialTypeId;
                    tensileRm = prStiffenerS.Stiffener.Material.TensileStrength;
                    materialName = prStiffenerS.Stiffener.Material.Name;
                    Rules.MaterialFactor_k_OK(steelType, prStiffenerS.Yield, tensileRm, materialName, out k_factor);
                }

                if (crossSection.UseDefaultMaterialForHGStrengthCalc)
                {
                    // Check default value for 'ReH'
                    if (Math.Abs(crossSection.Sigfs / SearchedReHS - 1.0) > 0.03)
                    {
                        xStr = string.Format("{0,6:0.} N/mm² from {1}", SearchedReHS, xReHSName);
                        ErrorList.AddInformation("User value for ReH side, differs more than 3% from existing member ReH ", xStr);
                    }
                }
                else
                {
                    crossSection.Sigfs = SearchedReHS;
                    crossSection.kMatS = k_factor;
                    xStr = string.Format("{0,6:0.} N/mm² (k factor {1,6:0.00}) from {2}", SearchedReHS, k_factor, xReHSName);
                    ErrorList.AddInformation("Set ReH side ", xStr);
                }
            }
            else
            {
                crossSection.ZhtsCalcPossibleS = false;
            }

            if (SearchedReHDK > 0.001 && SearchedReHDK < 1000)
            {
                k_factor = 1;
                if (prPlateDK != null)
                {
                    steelType = prPlateDK.MaterialTypeId;
                    tensileRm = prPlateDK.TensileStrength;
                    materialName = prPlateDK.MaterialName;
                    Rules.MaterialFactor_k_OK(steelType, prPlateDK.Yield, tensileRm, materialName, out k_factor);
                }
                else if (prStiffenerDK != null)
                {
                    steelType = prStiffenerDK.Stiffener.Material.MaterialTypeId;
                    tensileRm = prStiffenerDK.Stiffener.Material.TensileStrength;
                    materialName = prStiffenerDK.Stiffener.Material.Name;
                    Rules.MaterialFactor_k_OK(steelType, prStiffenerDK.Yield, tensileRm, materialName, out k_factor);
                }

                if (crossSection.UseDefaultMaterialForHGStrengthCalc)
                {
                    // Check default value for 'ReH'
                    if (Math.Abs(crossSection.Sigfd / SearchedReHDK - 1.0) > 0.03)
                    {
                        xStr = string.Format("{0,6:0.} N/mm² from {1}", SearchedReHDK, xReHDKName);
                        ErrorList.AddInformation("User value for ReH deck, differs more than 3% from existing member ReH ", xStr);
                    }
                }
                else
                {
                    crossSection.Sigfd = SearchedReHDK;
                    crossSection.kMatD = k_factor;
                    xStr = string.Format("{0,6:0.} N/mm² (k factor {1,6:0.00}) from {2}", SearchedReHDK, k_factor, xReHDKName);
                    ErrorList.AddInformation("Set ReH deck ", xStr);
                }
            }
            else
            {
                crossSection.ZhtsCalcPossibleDK = false;
            }

            if (SearchedReHAD > 0.001 && SearchedReHAD < 1000)
            {
                k_factor = 1;
                if (prPlateAD != null)
                {
                    steelType = prPlateAD.MaterialTypeId;
                    tensileRm = prPlateAD.TensileStrength;
                    materialName = prPlateAD.MaterialName;
                    Rules.MaterialFactor_k_OK(steelType, prPlateAD.Yield, tensileRm, materialName, out k_factor);
                }
                else if (prStiffenerAD != null)
                {
                    steelType = prStiffenerAD.Stiffener.Material.MaterialTypeId;
                    tensileRm = prStiffenerAD.Stiffener.Material.TensileStrength;
                    materialName = prStiffenerAD.Stiffener.Material.Name;
                    Rules.MaterialFactor_k_OK(steelType, prStiffenerAD.Yield, tensileRm, materialName, out k_factor);
                }

                if (crossSection.UseDefaultMaterialForHGStrengthCalc)
                {
                    // Check default value for 'ReH'
                    if (Math.Abs(crossSection.Sigfabv / SearchedReHAD - 1.0) > 0.03)
                    {
                        xStr = string.Format("{0,6:0.} N/mm² from {1}", SearchedReHAD, xReHADName);
                        ErrorList.AddInformation("User value for ReH above deck, differs more than 3% from existing member ReH ", xStr);
                    }
                }
                else
                {
                    crossSection.Sigfabv = SearchedReHAD;
                    crossSection.kMatAbv = k_factor;
                    xStr = string.Format("{0,6:0.} N/mm² (k factor {1,6:0.00}) from {2}", SearchedReHAD, k_factor, xReHADName);
                    ErrorList.AddInformation("Set ReH above deck ", xStr);
                }
            }
            else
            {
                crossSection.ZhtsCalcPossibleAD = false;
            }
            return true;
        }
        #endregion

        #region Predicate Materials
        /// <summary>
        /// Collects yield, steel grade and material factor for the bottom, side, deck and
        /// above-deck zones from the section. A stored factor is used only when it is positive.
        /// Otherwise the factor is derived from the yield alone, with mild steel, a tensile
        /// strength of 400 and a placeholder material name as inputs.
        /// </summary>
        public static bool Materials(ref MCrossSection crossSection,
            ref string SteelGradeBT,
            ref double ReHBT,
            ref double kBT,
            ref string SteelGradeS,
            ref double ReHS,
            ref double kS,
            ref string SteelGradeDK,
            ref double ReHDK,
            ref double kDK,
            ref string SteelGradeAD,
            ref double ReHAD,
            ref double kAD,
            ref bool b,
            ref MEnumSteelType steelType,
            ref double tensionRm,
            ref string materialName,
            IRuleService Service = null)
        {
            // The result depends only on the fixed transit scenario, not on the section.
            b = UtilityMethods.IsDynamicLoadScenario(CSRHLoadScenarioEnum.Transit);
            steelType = MEnumSteelType.MildSteel;
            tensionRm = 400;
            materialName = "unDefined";

            ReHBT = crossSection.Sigfb;
            Rules.GetSteelGradeFromYield(ReHBT, out SteelGradeBT);
            if (crossSection.kMatB > 0)
            {
                kBT = crossSection.kMatB;
            }
            else
            {
                Rules.MaterialFactor_k_OK(steelType, ReHBT, tensionRm, materialName, out kBT);
            }

            ReHS = crossSection.Sigfs;
            Rules.GetSteelGradeFromYield(ReHS, out SteelGradeS);
            if (crossSection.kMatS > 0)
            {
                kS = crossSection.kMatS;
            }
            else
            {
                Rules.MaterialFactor_k_OK(steelType, ReHS, tensionRm, materialName, out kS);
            }

            ReHDK = crossSection.Sigfd;
            Rules.GetSteelGradeFromYield(ReHDK, out SteelGradeDK);
            if (crossSection.kMatD > 0)
            {
                kDK = crossSection.kMatD;
            }
            else
            {
                Rules.MaterialFactor_k_OK(steelType, ReHDK, tensionRm, materialName, out kDK);
            }

            ReHAD = crossSection.Sigfabv;
            Rules.GetSteelGradeFromYield(ReHAD, out SteelGradeAD);
            if (crossSection.kMatAbv > 0)
            {
                kAD = crossSection.kMatAbv;
            }
            else
            {
                Rules.MaterialFactor_k_OK(steelType, ReHAD, tensionRm, materialName, out kAD);
            }

            return true;
        }
        #endregion

        #endregion
    }
}
