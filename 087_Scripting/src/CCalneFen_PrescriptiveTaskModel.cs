/*
 * Runs the prescriptive calculation for one hull cross-section. RunLinkCompiled validates ship
 * data and converts the x-position, then computes hull-girder section properties and shear flow at
 * several corrosion levels. It hands the results to the hull girder strength, prescriptive,
 * cross-section-property and result-writing task models. Each small static method is a step that
 * reads and writes its values through ref parameters and returns true, so problems surface only
 * through ErrorList warnings and fatal errors. State is shared through the Ship, through the
 * cross-section's hull-girder and prescriptive analysis objects, which steps fetch and change in
 * place, and through named entries in the execution contexts handed to library tasks. When the
 * prescriptive cross-section reports an iteration, the hull-girder block and the cross-section
 * properties step are skipped, and the caller's scaling factors go straight to the prescriptive
 * calculations.
 */
namespace Scripting
{
    using System;
    using System.Collections.Generic;
    using Allegro.Core;
    using Allegro.TaskExecution;
    using GALDALOR.Brix.Units;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Common;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using GALDALOR.Nauticus.Hull.CalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Tasks;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Common.Commands;
    using GALDALOR.ShipRules.Common.ItemTransfer;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using RuleInterfaces.MELVENIX_RV5;


    /// <summary>
    /// All tasks related to the Prescriptive calculations. This includes surrounding Hull girder stuff.
    /// </summary>
    public class CCalneFen_PrescriptiveTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Static accessor to the AllRuleBases singleton. Check_Set_Ship_Data uses it for the grab
        /// weight, C_AF and C_AV lookups, so every call reaches the same instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        

        /// <summary>
        /// Besides clearing output, this step casts the cross-section's prescriptive analysis
        /// object into prCrossSection. RunLinkCompiled depends on that assignment: it reads
        /// prCrossSection.IsIteration right after the first steps and passes it on to
        /// Check_messages_from_Pr. If this call moved later, prCrossSection would still be null at
        /// those reads.
        /// </summary>
        public static bool Clear_selected_result_tables(ref Ship Ship, ref MCrossSection crossSection, ref bool ExtendedOutput, ref PrCrossSection prCrossSection, IRuleService Service = null)
        {
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcObject);
            // When the prescriptive object is flagged IsRunningFromNEO, the whole default HDF5
            // report file is deleted, not individual tables. Everything written later in the run
            // therefore starts from an empty report in that case.
            if (prCrossSection.IsRunningFromNEO)
            {

                Ship.Calculations.H5FileDelete(Ship.DefaultH5ReportFile());
            }
            else
            {
                // Outside NEO runs, only the three extended-output tables under
                // /Yielding/ExtendedOutput are cleared. This happens only when the ship's
                // calculations have extended output switched on; other result tables are left for
                // the writers to overwrite.
                if (Ship.Calculations.IsExtendedOutput)
                {
                    Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "BottomSlammingStiff");
                    Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "SteelCoilPlates");
                    Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "SteelCoilStiff");
                }
            }
            return true; 
        } // Clear_selected_result_tables

        /// <summary>
        /// Takes the service's error list as the shared ErrorList that every later step and task
        /// appends to. Service defaults to null in the signature, but RunLinkCompiled replaces a
        /// null Service with GlobalService before calling this, so the property read has an object.
        /// </summary>
        public static bool Set_ErrorList(ref RuleErrorList ErrorList, IRuleService Service = null)
        {
            ErrorList = Service.ErrorList; 
            return true; 
        } // Set_ErrorList

        /// <summary>
        /// Reads the ship's applicable rule edition. It also stores that edition in the service's
        /// TaskExecutionContext under the key "rev", so anything that looks up that key sees the
        /// same edition as the local rev.
        /// </summary>
        public static bool SetSelectedRuleVersion(ref Ship Ship, ref int rev, IRuleService Service = null)
        {
            rev = Ship.ApplicableRules.RuleEdition;
            Service.TaskExecutionContext["rev"] = rev;
            return true; 
        } // SetSelectedRuleVersion

        /// <summary>
        /// Validates ship data as a series of independent checks with no early return, so every
        /// failing check is reported in one pass. Missing required inputs become fatal errors;
        /// out-of-range proportions and missing optional inputs become warnings. message and
        /// description start empty and are overwritten by each failing check that builds them, so
        /// on return they hold the text of the last such failure, or stay empty. At the end it
        /// derives C_AF and C_AV through Rules and stores them on GeneralShipData for later steps
        /// that read the Ship.
        /// </summary>
        public static bool Check_Set_Ship_Data(ref Ship Ship, ref RuleErrorList ErrorList, ref string message, ref string description, ref double minGrabWeight, ref double xCaf, ref double xCav, IRuleService Service = null)
        {
            message = "";
            description = "";

            // A rule length of zero or less is fatal. This check passes its text directly and
            // leaves message and description unchanged.
            if (Ship.MainDimensions.L <= 0)
            {
                ErrorList.FatalError("Rule length is less or equal to zero", "Please specify rule length in the Edit Ship Data activity");
            }

            // The threshold is 0.1, not zero, so a freeboard length of 0.05 is treated as missing
            // and is fatal.
            if (Ship.MainDimensions.Lll < 0.1D)
            {
                message = "Freeboard length is less or equal to zero";
                description = "This may result in incorrect green sea loads. Please specify freeboard length in the Edit Ship Data activity";
                ErrorList.FatalError(message, description);
            }

	        // A freeboardType of zero or below means no type was chosen, which is fatal.
	        if (Ship.GeneralShipData.freeboardType <= 0)
            {
                message = "Freeboard type (A, B, B-60 or B-100) is not specified";
                description = "This may result in incorrect green sea loads. Please specify freeboard type in the Edit Ship Data activity"; 
                ErrorList.FatalError(message, description); 
            }

            // The forward end of the freeboard length uses the same 0.1 threshold as Lll, so tiny
            // positive values count as unspecified.
            if (Ship.MainDimensions.FwdEndFreeboardLength < 0.1D)
            {
                message = "Distance from AP to forward end of freeboard length is less or equal to zero";
                description = "This may result in incorrect green sea loads. Please specify x-position for forward end of waterline for freeboard length in the Edit Ship Data activity";
                ErrorList.FatalError(message, description);
            }

            // The flare inputs below are required for containers under S11A, or when the flare
            // attribute explicitly records a large flare. A null HasLargeFlare counts as no large
            // flare, because the null test is evaluated before the value is read.
            if (Ship.ApplicableRules.IsContainerWithS11A || (!Ship.CsisShip.ShipData.CVesselFlareAttr.IsmHasLargeFlareNull() && Ship.CsisShip.ShipData.CVesselFlareAttr.mHasLargeFlare))
            {
                // A null deck area and a value below 0.1 are treated alike. The || short-circuits,
                // so the value is never read when the null test succeeds; the same pattern holds
                // for the next two checks.
                if (Ship.CsisShip.ShipData.CVesselFlareAttr.IsmDeckAreaNull() || Ship.CsisShip.ShipData.CVesselFlareAttr.mDeckArea < 0.1D)
                {
                    message = "Projected area of upper deck forward 0.2 L is less or equal to zero";
                    description = "Please specify projected area of upper deck forward 0.2 L in General ship data";
                    ErrorList.FatalError(message, description);
                }

                if (Ship.CsisShip.ShipData.CVesselFlareAttr.IsmWLAreaNull() || Ship.CsisShip.ShipData.CVesselFlareAttr.mWLArea < 0.1D)
                {
                    message = "Area of waterplane forward 0.2 L at TSC is less or equal to zero";
                    description = "Please specify area of waterplane forward 0.2 L at TSC in General ship data";
                    ErrorList.FatalError(message, description);
                }

                // mZDeckFP is divided by 1000 before the 0.1 comparison, so the stored value must
                // be at least 100. For example, 99 gives 0.099 and is fatal, while 150 gives 0.15
                // and passes.
                if (Ship.CsisShip.ShipData.CVesselFlareAttr.IsmZDeckFPNull() || Ship.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000 < 0.1D)
                {
                    message = "Vertical distance from summer load WL to deckline measured at F.E. is less or equal to zero";
                    description = "Please specify vertical distance from summer load WL to deckline measured at F.E. in General ship data";
                    ErrorList.FatalError(message, description);
                }
            }

            // For containers not flagged for S11A, a warning is added when every listed proportion
            // falls inside the stated ranges. The zero tests on B and T come before the divisions
            // that use them. Example: L 300, B 40, T 12 and Cb 0.65 give L/B 7.5 and B/T 3.33, all
            // inside the ranges, so the warning is raised.
            if (Ship.ApplicableRules.IsContainerWithoutS11A)
            {
                if (Ship.MainDimensions.L >= 90 && Ship.MainDimensions.L <= 500 && Ship.MainDimensions.B != 0 && Ship.MainDimensions.L / Ship.MainDimensions.B >= 5 &&
                    Ship.MainDimensions.L / Ship.MainDimensions.B <= 9 && Ship.MainDimensions.T != 0 && Ship.MainDimensions.B / Ship.MainDimensions.T >= 2 &&
                    Ship.MainDimensions.B / Ship.MainDimensions.T <= 6 && Ship.MainDimensions.Cb >= 0.55 && Ship.MainDimensions.Cb <= 0.9)
                {
                    ErrorList.AddWarning("Ship should comply with UR S11A requirements, please check", ""); 
                }
            }

            // The waterplane area at TSC is an extra fatal requirement only for containers under
            // S11A, on top of the flare checks above.
            if (Ship.ApplicableRules.IsContainerWithS11A)
            {
                if (Ship.CsisShip.ShipData.CVesselFlareAttr.IsmWaterplaneAreaAtTSCNull() || Ship.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC < 0.1D)
                {
                    message = "Area of waterplane at TSC is less or equal to zero";
                    description = "Please specify area of waterplane in General ship data";
                    ErrorList.FatalError(message, description);
                }
            }

            // A missing freeboard depth is only a warning, so the run continues even though
            // flooding and superstructure results may be affected.
            if (Ship.MainDimensions.Dll < 0.1D)
            {
                message = "Freeboard depth (Dll) is less or equal to zero";
                description = "This may result in incorrect flooding loads and calculation of superstructure and deckhouse structures. Please specify freeboard depth in the Edit Ship Data activity";
                ErrorList.AddWarning(message, description);
            }

            // A maximum service speed below 0.1 is treated as unspecified and reported as a
            // warning only.
            if (Ship.GeneralShipData.V < 0.1D)
            {
                message = "Maximum service speed is less or equal to zero";
                description = "Please specify maximum service speed in General ship data";
                ErrorList.AddWarningIfUnique(message, description);
            }

            // These proportion warnings apply only from L 90 upward. A zero B or D short-circuits
            // into the warning instead of dividing by zero. For example, L 200 and B 45 give L/B
            // 4.44, which is at or below 4.5 and adds the L/B warning.
            if (Ship.MainDimensions.L >= 90)
            {
                if (Ship.MainDimensions.L >= 500)
                {
                    ErrorList.AddWarning("Ship L>=500m -> special considerations may be required", " see Pt.3 Ch.1 Sec.2 [3.2.1]");
                }
                if (Ship.MainDimensions.Cb <= 0.6)
                {
                    ErrorList.AddWarning("Ship Cb <= 0.6 -> special considerations may be required", " see Pt.3 Ch.1 Sec.2 [3.2.1]");
                }
                if (Ship.MainDimensions.B == 0 || Ship.MainDimensions.L / Ship.MainDimensions.B <= 4.5)
                {
                    ErrorList.AddWarning("Ship L/B <= 4.5 -> special considerations may be required", " see Pt.3 Ch.1 Sec.2 [3.2.1]");
                }
                if (Ship.MainDimensions.D == 0 || Ship.MainDimensions.B / Ship.MainDimensions.D >= 2.5)
                {
                    ErrorList.AddWarning("Ship B/D > 2.5 -> special considerations may be required", " see Pt.3 Ch.1 Sec.2 [3.2.1]");
                }
            }

            // Either design slamming draught being exactly zero counts as undefined. That adds a
            // warning, and the run continues without stopping.
            if (Ship.GeneralShipData.T_Fe == 0 || Ship.GeneralShipData.T_Ff == 0)
                ErrorList.AddWarning("Design slamming draught at the FP is not defined. Bottom slamming will not be calculated.", "Please review General Ship Data.");

            // MinimumGrabWeight_OK writes the required weight into minGrabWeight. A result of 0.1
            // or less is taken as no requirement, so the comparison with the specified GrabWeight
            // only matters for a real minimum. Example: a minimum of 20 with 15 specified adds a
            // warning quoting both values.
            Rules.MinimumGrabWeight_OK(Ship, out minGrabWeight);
            if (minGrabWeight > 0.1D && Ship.ApplicableRules.GrabWeight < minGrabWeight)
            {
                ErrorList.AddWarning("Specified GRAB weight does not comply with OBBEBEX Rules Pt.6 Ch.1 Sec.1 [1.5.1].", "Weight of GRAB spesified: " + Ship.ApplicableRules.GrabWeight.ToString() + " t. Required: " + minGrabWeight.ToString() + " t.");
            }

            // C_AF and C_AV are computed from the ship and written back onto GeneralShipData, so
            // every later task that reads the Ship sees them. xCaf and xCav also hand the values
            // back to RunLinkCompiled.
            Rules.C_AF_OK(Ship, out xCaf); 
            Ship.GeneralShipData.Caf = xCaf;
            
            Rules.C_AV_OK(Ship, out xCav); 
            Ship.GeneralShipData.Cav = xCav;

            return true; 
        } // Check_Set_Ship_Data

        /// <summary>
        /// Converts a frame-number string into a longitudinal position through the ship's frame
        /// table. The result feeds the corrosion addition, the prescriptive calculations and the
        /// result writers in RunLinkCompiled.
        /// </summary>
        public static bool Get_x_position_in_mm(ref Ship Ship, ref string XPosition, ref double XPositionInmm, IRuleService Service = null)
        {
            XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition);
            return true; 
        } // Get_x_position_in_mm

        public static bool Cross_sectional_properties(IRuleService Service = null)
        {


            return true; 
        } // Cross_sectional_properties

        /// <summary>
        /// Forwards to the corrosion addition task model, reordering the ref arguments to match its
        /// RunLinkCompiled signature. Anything that model changes in the ship, cross-section, error
        /// list, path or position comes back through the refs.
        /// </summary>
        public static bool Call_CCalneFen_CorrosionAddition_190001(ref MCrossSection crossSection, ref string HDF5Path, ref RuleErrorList ErrorList, ref Ship theShip, ref double XPosInmm, IRuleService Service = null)
        {
            CCalneFen_CorrosionAddition.
            RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, 
                            ref XPosInmm, Service);
            return true;
        }

        public static bool Cross_section_properties_parameters(IRuleService Service = null)
        {


            return true; 
        } // Cross_section_properties_parameters

        /// <summary>
        /// Casts the cross-section's hull-girder analysis object. Later steps set and clear IsS11A
        /// on this same object, run the S11A setup on it and read Iy and Centroid from it.
        /// </summary>
        public static bool Get_HGCrossSection(ref MCrossSection crossSection, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            hgCrossSection = (HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.HullGirderCalcObject);

            return true; 
        } // Get_HGCrossSection

        /// <summary>
        /// Configures the first neutral-axis pass to count web stiffener efficiency and subtract
        /// cut-outs. cutOutSubtracted stays true for all later passes, because Set_efficiency only
        /// changes the efficiency type.
        /// </summary>
        public static bool Set_effiency(ref MEnumEfficiencyType efficiencyType, ref bool cutOutSubtracted, IRuleService Service = null)
        {
            efficiencyType = MEnumEfficiencyType.WebStiffenerEfficiencyConsidered;
            cutOutSubtracted = true; 
            return true; 
        } // Set_effiency

        /// <summary>
        /// A zero fraction is used for the first neutral-axis and shear flow pass. The shear flow
        /// list fetched after that pass is kept as shearFlowDataGross.
        /// </summary>
        public static bool Set_Global_Corrosion_Fraction_to_0(ref double globalCorrosionFraction, IRuleService Service = null)
        {
            globalCorrosionFraction = 0.0; 
            return true; 
        } // Set_Global_Corrosion_Fraction_to_0

        /// <summary>
        /// Casts the prescriptive object into prCS; the later set and reset variants reuse that
        /// reference without fetching again. It then switches corrugated bulkhead plates to their
        /// effective thickness for the shear flow run that follows. If the cross-section has no
        /// prescriptive object, prCS is null and every set and reset step does nothing.
        /// </summary>
        public static bool Set_effective_thk_for_corr_bhd(ref MCrossSection crossSection, ref PrCrossSection prCS, IRuleService Service = null)
        {
            prCS = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcObject);

            if (prCS != null)
            {
                prCS.SetCorrugatedBhdEffectiveThickness();
            }

            return true; 
        } // Set_effective_thk_for_corr_bhd

        /// <summary>
        /// Undoes the effective-thickness switch once a shear flow run is done. The per-plate
        /// checks and later neutral-axis passes that come after it therefore use the normal
        /// thickness again. In RunLinkCompiled each set call is paired with one reset.
        /// </summary>
        public static bool Reset_effective_thk_for_corr_bhd(ref PrCrossSection prCS, IRuleService Service = null)
        {
            if (prCS != null)
            {
                prCS.ResetCorrugatedBhdEffectiveThickness();
            }

            return true; 
        } // Reset_effective_thk_for_corr_bhd

        /// <summary>
        /// Casts the plate's prescriptive object and runs GetHullGirderStrengthLCPsGross on it.
        /// RunLinkCompiled calls this once per plate, after the zero-corrosion shear flow and
        /// before the corrosion fraction changes.
        /// </summary>
        public static bool Run_HG_Strength_LCP_Gross(ref MPlate mPlate, ref PrPlate prPlate, IRuleService Service = null)
        {
            prPlate = (PrPlate)mPlate.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcObject);
            prPlate.GetHullGirderStrengthLCPsGross();

            return true; 
        } // Run_HG_Strength_LCP_Gross

        /// <summary>
        /// Builds the HDF5 group names for the shear flow writes. For example, a cross-section
        /// named "Frame 120" gives "GlobalData/Frame 120". Metadata always goes to
        /// "GlobalData/MetaDataTables", whatever the cross-section is called.
        /// </summary>
        public static bool Initialize_shear_flow_data(ref MCrossSection crossSection, ref string globalDataGroup, ref string globalDataMetaDataGroup, IRuleService Service = null)
        {
            globalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
            globalDataMetaDataGroup = "GlobalData/MetaDataTables";

            return true; 
        } // Initialize_shear_flow_data

        /// <summary>
        /// Fetches shear flow point data for the cross-section into shearFlowData through the shear
        /// flow data task model. RunLinkCompiled calls a version of this after each shear flow
        /// analysis to capture that run's points.
        /// </summary>
        public static bool Call_CCalneFen_GetShearFlowDataTaskModel_190001(ref MCrossSection crossSection, ref ListScantlingShearFlow shearFlowData, IRuleService Service = null)
        {
            CCalneFen_GetShearFlowDataTaskModel.
            RunLinkCompiled(ref shearFlowData, ref crossSection, Service);
            return true;
        }

        /// <summary>
        /// Marks the hull-girder object as S11A. The flag stays set until a reset step, so every
        /// neutral-axis and shear flow run in between is an S11A run.
        /// </summary>
        public static bool Set_S11A_flage4f3867e_a6d4_4dd6_bf34_278dd75b2cc5(ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            hgCrossSection.IsS11A = true;

            return true; 
        } // Set_S11A_flag

        /// <summary>
        /// Despite the name, this uses the ship's HG_Gross_Percentage when both IsMelvenix_IACS and
        /// IsHGGross are set. In all other cases it uses 50 percent.
        /// </summary>
        public static bool Set_Global_Corrosion_Fraction_to_50(ref Ship Ship, ref double globalCorrosionFraction, IRuleService Service = null)
        {
            // Example: with both flags true and an HG_Gross_Percentage of 25, the next passes use
            // 25 instead of 50; the value is passed on as a percent, in the same unit as 50.
            if (Ship.ApplicableRules.IsMelvenix_IACS && Ship.ApplicableRules.IsHGGross)
            {
                //Percent of global corrosion addition
                globalCorrosionFraction = Ship.ApplicableRules.HG_Gross_Percentage;
            }
            else
            {
                globalCorrosionFraction = 50.0; 
            }

            return true; 
        } // Set_Global_Corrosion_Fraction_to_50

        /// <summary>
        /// Same as Set_effective_thk_for_corr_bhd, but it reuses the prCS fetched earlier; it is
        /// used for the S11A shear flow run.
        /// </summary>
        public static bool Set_effective_thk_for_corr_bhd25e2b46a_ad9d_4689_b80c_c8965359bd8d(ref PrCrossSection prCS, IRuleService Service = null)
        {
            if (prCS != null)
            {
                prCS.SetCorrugatedBhdEffectiveThickness();
            }

            return true; 
        } // Set_effective_thk_for_corr_bhd

        /// <summary>
        /// Reset paired with the S11A set above, so the normal thickness is restored after the S11A
        /// shear flow.
        /// </summary>
        public static bool Reset_effective_thk_for_corr_bhd3f738d75_f646_422a_b494_6b57060b6e54(ref PrCrossSection prCS, IRuleService Service = null)
        {
            if (prCS != null)
            {
                prCS.ResetCorrugatedBhdEffectiveThickness();
            }

            return true; 
        } // Reset_effective_thk_for_corr_bhd

        /// <summary>
        /// Same fetch as the first shear flow data call; RunLinkCompiled uses it to capture the
        /// S11A run's points.
        /// </summary>
        public static bool Call_CCalneFen_GetShearFlowDataTaskModel_19000183c9ec16_7303_48ac_b11d_6a48c89efb25(ref MCrossSection crossSection, ref ListScantlingShearFlow shearFlowData, IRuleService Service = null)
        {
            CCalneFen_GetShearFlowDataTaskModel.
            RunLinkCompiled(ref shearFlowData, ref crossSection, Service);
            return true;
        }

        /// <summary>
        /// Pairs S11A shear flow points with gross points by index and builds
        /// shearFlowDataS11AdivideByt, where each flow is divided by its plate thickness. Pairing
        /// needs equal list counts and the same CurveDistance at each index, compared with exact
        /// equality. A count mismatch adds a warning and leaves the output empty. A point mismatch
        /// adds a warning and stops, keeping the points already merged. iPoint and xSFData are ref
        /// loop state and end with the last index and point handled.
        /// </summary>
        public static bool Try_merge_shear_flow_data(ref RuleErrorList ErrorList, ref ListScantlingShearFlow shearFlowDataGross, ref ListScantlingShearFlow shearFlowDataS11A, ref ListScantlingShearFlow shearFlowDataS11AdivideByt, ref int iPoint, ref ScantlingShearFlow xSFData, IRuleService Service = null)
        {
            // A fresh output list is created on every call, so points from an earlier merge never
            // carry over.
            shearFlowDataS11AdivideByt = new ListScantlingShearFlow();
            if (shearFlowDataS11A.Count == shearFlowDataGross.Count)
            {
                for (iPoint = 0; iPoint < shearFlowDataS11A.Count; iPoint++)
                {
                    if (shearFlowDataS11A[iPoint].CurveDistance == shearFlowDataGross[iPoint].CurveDistance)
                    {
                        // The gross thickness and flows are copied into the S11A input point
                        // itself. The input list is therefore changed in place, and the later
                        // write of shearFlowDataS11A carries these gross columns.
                        shearFlowDataS11A[iPoint].EffPlateThick_gr = shearFlowDataGross[iPoint].EffPlateThick;
                        shearFlowDataS11A[iPoint].qFy_gr = shearFlowDataGross[iPoint].qFy;
                        shearFlowDataS11A[iPoint].qFz_gr = shearFlowDataGross[iPoint].qFz;
                        shearFlowDataS11A[iPoint].qMx_gr = shearFlowDataGross[iPoint].qMx;
                        shearFlowDataS11A[iPoint].UnitWarping_gr = shearFlowDataGross[iPoint].UnitWarping;
                        // A new object per point keeps the divided-by-thickness list separate from
                        // the input points, whose flows stay undivided.
                        xSFData = new ScantlingShearFlow();
                        xSFData.Panel = shearFlowDataS11A[iPoint].Panel;
                        xSFData.PanelScriptID = shearFlowDataS11A[iPoint].PanelScriptID;
                        xSFData.Plate = shearFlowDataS11A[iPoint].Plate;
                        xSFData.PlateScriptID = shearFlowDataS11A[iPoint].PlateScriptID;
                        xSFData.EffPlateThick = shearFlowDataS11A[iPoint].EffPlateThick;

                        xSFData.PointNo = shearFlowDataS11A[iPoint].PointNo;
                        xSFData.Slope = shearFlowDataS11A[iPoint].Slope;
                        xSFData.YPos = shearFlowDataS11A[iPoint].YPos;
                        xSFData.ZPos = shearFlowDataS11A[iPoint].ZPos;
                        xSFData.CurveDistance = shearFlowDataS11A[iPoint].CurveDistance;

                        // Flows are divided only when the point's thickness is above 0.00001.
                        // Otherwise the point is still added with its identifiers and geometry,
                        // but its flow fields stay as a new ScantlingShearFlow leaves them.
                        // Example: qFy 120 with thickness 12 gives 10, and a gross qFy 150 with
                        // gross thickness 15 gives qFy_gr 10.
                        if (shearFlowDataS11A[iPoint].EffPlateThick > 0.00001)
                        {
                            xSFData.EffPlateThick = shearFlowDataS11A[iPoint].EffPlateThick;
                            xSFData.qFy = shearFlowDataS11A[iPoint].qFy / shearFlowDataS11A[iPoint].EffPlateThick;
                            xSFData.qFz = shearFlowDataS11A[iPoint].qFz / shearFlowDataS11A[iPoint].EffPlateThick;
                            xSFData.qMx = shearFlowDataS11A[iPoint].qMx / shearFlowDataS11A[iPoint].EffPlateThick;
                            xSFData.UnitWarping = shearFlowDataS11A[iPoint].UnitWarping;

                            xSFData.EffPlateThick_gr = shearFlowDataS11A[iPoint].EffPlateThick_gr;
                            xSFData.qFy_gr = shearFlowDataS11A[iPoint].qFy_gr / shearFlowDataS11A[iPoint].EffPlateThick_gr;
                            xSFData.qFz_gr = shearFlowDataS11A[iPoint].qFz_gr / shearFlowDataS11A[iPoint].EffPlateThick_gr;
                            xSFData.qMx_gr = shearFlowDataS11A[iPoint].qMx_gr / shearFlowDataS11A[iPoint].EffPlateThick_gr;
                            xSFData.UnitWarping_gr = shearFlowDataS11A[iPoint].UnitWarping_gr;
                        }
                        shearFlowDataS11AdivideByt.Add(xSFData);
                    }
                    else
                    {
                        // break leaves the remaining points unmerged; points before the mismatch
                        // stay in the output list and keep their gross fields.
                        ErrorList.AddWarning("Could not get gross shear flow data.", ""); 
                        break;
                    }
                }
            }
            else
            {
                // On a count mismatch no point is merged, the input list is left as it was and the
                // output list stays empty.
                ErrorList.AddWarning("Could not get gross shear flow data.", ""); 
            }
            return true;
        } // Try_merge_shear_flow_data

        /// <summary>
        /// Runs after both S11A shear flow tables are written and before IsS11A is cleared, while
        /// the hull-girder object is still flagged.
        /// </summary>
        public static bool Set_analysis_type_for_S11A_shear_flow_objects(ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            hgCrossSection.SetAnalysisTypeForS11AShearFlowObjects();

            return true; 
        } // Set_analysis_type_for_S11A_shear_flow_objects

        /// <summary>
        /// Clears the S11A flag so that the following net pass is not an S11A run.
        /// </summary>
        public static bool Reset_S11A_flag987d393b_07a3_4210_9835_d784fe7ecccb(ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            hgCrossSection.IsS11A = false;

            return true; 
        } // Reset_S11A_flag

        /// <summary>
        /// Same rule as Set_Global_Corrosion_Fraction_to_50. It sets the fraction for the non-S11A
        /// net shear flow pass, which runs whether or not the S11A branch did.
        /// </summary>
        public static bool Set_Global_Corrosion_Fraction_to_50465c2464_8fa6_4dce_ae86_3c8cee960f2f(ref Ship Ship, ref double globalCorrosionFraction, IRuleService Service = null)
        {
            if (Ship.ApplicableRules.IsMelvenix_IACS && Ship.ApplicableRules.IsHGGross)
            {
                //Percent of global corrosion addition
                globalCorrosionFraction = Ship.ApplicableRules.HG_Gross_Percentage;
            }
            else
            {
                globalCorrosionFraction = 50.0;
            }

            return true; 
        } // Set_Global_Corrosion_Fraction_to_50

        /// <summary>
        /// Effective-thickness switch for the net shear flow run, reusing the prCS fetched in the
        /// first set step.
        /// </summary>
        public static bool Set_effective_thk_for_corr_bhd318cbfd7_6817_42e5_affa_70cf4246fe82(ref PrCrossSection prCS, IRuleService Service = null)
        {
            if (prCS != null)
            {
                prCS.SetCorrugatedBhdEffectiveThickness();
            }

            return true; 
        } // Set_effective_thk_for_corr_bhd

        /// <summary>
        /// Reset paired with the net-run set above, restoring normal thickness before the final
        /// neutral-axis passes.
        /// </summary>
        public static bool Reset_effective_thk_for_corr_bhd63b5c814_f369_47e0_961e_eab4abf5e216(ref PrCrossSection prCS, IRuleService Service = null)
        {
            if (prCS != null)
            {
                prCS.ResetCorrugatedBhdEffectiveThickness();
            }

            return true; 
        } // Reset_effective_thk_for_corr_bhd

        /// <summary>
        /// Same fetch as the other shear flow data calls; RunLinkCompiled uses it to capture the
        /// net run's points.
        /// </summary>
        public static bool Call_CCalneFen_GetShearFlowDataTaskModel_1900016a86cb4c_a86f_4c66_9219_ee2eb87cff8d(ref MCrossSection crossSection, ref ListScantlingShearFlow shearFlowData, IRuleService Service = null)
        {
            CCalneFen_GetShearFlowDataTaskModel.
            RunLinkCompiled(ref shearFlowData, ref crossSection, Service);
            return true;
        }

        /// <summary>
        /// Same merge as Try_merge_shear_flow_data, applied to the net run's points against the
        /// gross points. The output goes to shearFlowDatadivideByt, and the input list gains the
        /// gross _gr fields in place before it is written to the ShearFlowData table.
        /// </summary>
        public static bool Try_merge_shear_flow_datad76bb72f_b020_4c76_86af_6f22bc84ab30(ref RuleErrorList ErrorList, ref ListScantlingShearFlow shearFlowDataGross, ref ListScantlingShearFlow shearFlowData, ref ListScantlingShearFlow shearFlowDatadivideByt, ref int iPoint, ref ScantlingShearFlow xSFData, IRuleService Service = null)
        {
            shearFlowDatadivideByt = new ListScantlingShearFlow();
            if (shearFlowData.Count == shearFlowDataGross.Count)
            {
                for (iPoint = 0; iPoint < shearFlowData.Count; iPoint++)
                {
                    if (shearFlowData[iPoint].CurveDistance == shearFlowDataGross[iPoint].CurveDistance)
                    {
                        shearFlowData[iPoint].EffPlateThick_gr = shearFlowDataGross[iPoint].EffPlateThick;
                        shearFlowData[iPoint].qFy_gr = shearFlowDataGross[iPoint].qFy;
                        shearFlowData[iPoint].qFz_gr = shearFlowDataGross[iPoint].qFz;
                        shearFlowData[iPoint].qMx_gr = shearFlowDataGross[iPoint].qMx;
                        shearFlowData[iPoint].UnitWarping_gr = shearFlowDataGross[iPoint].UnitWarping;
                        xSFData = new ScantlingShearFlow();
                        xSFData.Panel = shearFlowData[iPoint].Panel;
                        xSFData.PanelScriptID = shearFlowData[iPoint].PanelScriptID;
                        xSFData.Plate = shearFlowData[iPoint].Plate;
                        xSFData.PlateScriptID = shearFlowData[iPoint].PlateScriptID;
                        xSFData.EffPlateThick = shearFlowData[iPoint].EffPlateThick;

                        xSFData.PointNo = shearFlowData[iPoint].PointNo;
                        xSFData.Slope = shearFlowData[iPoint].Slope;
                        xSFData.YPos = shearFlowData[iPoint].YPos;
                        xSFData.ZPos = shearFlowData[iPoint].ZPos;
                        xSFData.CurveDistance = shearFlowData[iPoint].CurveDistance;

                        if (shearFlowData[iPoint].EffPlateThick > 0.00001)
                        {
                            xSFData.EffPlateThick = shearFlowData[iPoint].EffPlateThick;
                            xSFData.qFy = shearFlowData[iPoint].qFy / shearFlowData[iPoint].EffPlateThick;
                            xSFData.qFz = shearFlowData[iPoint].qFz / shearFlowData[iPoint].EffPlateThick;
                            xSFData.qMx = shearFlowData[iPoint].qMx / shearFlowData[iPoint].EffPlateThick;
                            xSFData.UnitWarping = shearFlowData[iPoint].UnitWarping;

                            xSFData.EffPlateThick_gr = shearFlowData[iPoint].EffPlateThick_gr;
                            xSFData.qFy_gr = shearFlowData[iPoint].qFy_gr / shearFlowData[iPoint].EffPlateThick_gr;
                            xSFData.qFz_gr = shearFlowData[iPoint].qFz_gr / shearFlowData[iPoint].EffPlateThick_gr;
                            xSFData.qMx_gr = shearFlowData[iPoint].qMx_gr / shearFlowData[iPoint].EffPlateThick_gr;
                            xSFData.UnitWarping_gr = shearFlowData[iPoint].UnitWarping_gr;

                        }
                        shearFlowDatadivideByt.Add(xSFData);
                    }
                    else
                    {
                        ErrorList.AddWarning("Could not get gross shear flow data.", ""); 
                        break;
                    }
                }
            }
            else
            {
                ErrorList.AddWarning("Could not get gross shear flow data.", ""); 
            }
            return true;
        } // Try_merge_shear_flow_data

        /// <summary>
        /// Switches later neutral-axis passes to disregard web stiffener efficiency.
        /// cutOutSubtracted is not a parameter here, so the true set by Set_effiency still applies.
        /// </summary>
        public static bool Set_efficiency(ref MEnumEfficiencyType efficiencyType, IRuleService Service = null)
        {
            efficiencyType = MEnumEfficiencyType.WebStiffenerEfficiencyDisregarded;
            return true; 
        } // Set_efficiency

        /// <summary>
        /// Zero corrosion for the pass whose Iy and centroid are saved as the gross results.
        /// </summary>
        public static bool Set_global_corrosion_fraction_to_0(ref double globalCorrosionFraction, IRuleService Service = null)
        {
            globalCorrosionFraction = 0.0; 
            return true; 
        } // Set_global_corrosion_fraction_to_0

        /// <summary>
        /// Copies Iy and Centroid.Z from hgCrossSection straight after a neutral-axis pass on that
        /// object. The copies keep this pass's values for HullGirderStrengthReq after later passes
        /// run on the same object.
        /// </summary>
        public static bool Save_gross_results(ref double gross_Iy, ref double gross_CentroidZ, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            gross_Iy = hgCrossSection.Iy;
            gross_CentroidZ = hgCrossSection.Centroid.Z;

            return true; 
        } // Save_gross_results

        /// <summary>
        /// Corrosion fraction for the net neutral-axis pass, using the same rule as the other
        /// _to_50 steps.
        /// </summary>
        public static bool Set_global_corrosion_fraction_to_50(ref Ship Ship, ref double globalCorrosionFraction, IRuleService Service = null)
        {
            if (Ship.ApplicableRules.IsMelvenix_IACS && Ship.ApplicableRules.IsHGGross)
            {
                //Percent of global corrosion addition
                globalCorrosionFraction = Ship.ApplicableRules.HG_Gross_Percentage;
            }
            else
            {
                globalCorrosionFraction = 50.0;
            }

            return true; 
        } // Set_global_corrosion_fraction_to_50

        /// <summary>
        /// Net copies, taken after the pass at 50 percent or at HG_Gross_Percentage.
        /// </summary>
        public static bool Save_net_results(ref double net50_Iy, ref double net50_CentroidZ, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            net50_Iy = hgCrossSection.Iy;
            net50_CentroidZ = hgCrossSection.Centroid.Z;

            return true; 
        } // Save_net_results

        /// <summary>
        /// Sets IsS11A for the S11A net neutral-axis pass; a matching reset follows it.
        /// </summary>
        public static bool Set_S11A_flagc973437f_bd3f_4da3_8c07_d4c2f3ecc59e(ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            hgCrossSection.IsS11A = true;

            return true; 
        } // Set_S11A_flag

        /// <summary>
        /// Corrosion fraction for the S11A net pass, using the same rule as the other _to_50 steps.
        /// </summary>
        public static bool Set_global_corrosion_fraction_to_501b4328f0_58f4_4d56_a4e0_a062eba1d107(ref Ship Ship, ref double globalCorrosionFraction, IRuleService Service = null)
        {
            if (Ship.ApplicableRules.IsMelvenix_IACS && Ship.ApplicableRules.IsHGGross)
            {
                //Percent of global corrosion addition
                globalCorrosionFraction = Ship.ApplicableRules.HG_Gross_Percentage;
            }
            else
            {
                globalCorrosionFraction = 50.0; 
            }

            return true; 
        } // Set_global_corrosion_fraction_to_50

        /// <summary>
        /// S11A net copies. Of these two, only net50_IyS11A is passed on to HullGirderStrengthReq.
        /// </summary>
        public static bool Save_net_results0ee33c76_a536_4c77_b35f_0686c7abc06b(ref double net50_IyS11A, ref double net50_CentroidZS11A, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            net50_IyS11A = hgCrossSection.Iy;
            net50_CentroidZS11A = hgCrossSection.Centroid.Z;

            return true; 
        } // Save_net_results

        /// <summary>
        /// Clears IsS11A after the S11A net pass, so hgCrossSection is no longer flagged when the
        /// strength requirements run.
        /// </summary>
        public static bool Reset_S11A_flag4fe0b6eb_87e2_4766_be80_3cdd40295e06(ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            hgCrossSection.IsS11A = false;

            return true; 
        } // Reset_S11A_flag

        /// <summary>
        /// Forwards to the hull girder strength requirements task model, reordering the arguments
        /// to its signature. The gross, net and S11A section values are inputs. The three scaling
        /// factors are ref, and RunLinkCompiled copies them back into its own parameters
        /// afterwards.
        /// </summary>
        public static bool Call_CCalneFen_HullGirderStrengthReq_190001(ref string XPosition, ref MCrossSection crossSection, ref string HDF5Path, ref RuleErrorList ErrorList, ref double gross_Iy, ref double gross_CentroidZ, ref double net50_Iy, ref double net50_CentroidZ, ref double net50_IyS11A, ref double scalingFactorIt, ref double scalingFactorHogMwv, ref double scalingFactorSagMwv, ref Ship theShip, IRuleService Service = null)
        {
            CCalneFen_HullGirderStrengthReq.
            RunLinkCompiled(ref XPosition, ref crossSection, ref ErrorList, ref theShip, 
                            ref HDF5Path, ref net50_Iy, ref net50_CentroidZ, 
                            ref scalingFactorSagMwv, ref scalingFactorHogMwv, 
                            ref scalingFactorIt, ref gross_Iy, 
                            ref gross_CentroidZ, ref net50_IyS11A, Service);
            return true;
        }

        /// <summary>
        /// Forwards to the prescriptive calculations task model. Its scaling factors and stress
        /// combination factors are ref, so any values that model sets reach the caller of
        /// RunLinkCompiled.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsTaskModel_190001(ref Ship Ship, ref MCrossSection crossSection, ref string HDF5Path, ref bool ShellPlateDividedByMFTB, ref bool AllowStiffenerGrouping, ref RuleErrorList ErrorList, ref double XPositionInmm, ref double stressComb1FactorTau, ref double scalingFactorSagMwv, ref double scalingFactorHogMwv, ref double scalingFactorIt, ref double stressComb2FactorSig, IRuleService Service = null)
        {
            CCalneFen_PrescriptiveCalculationsTaskModel.
            RunLinkCompiled(ref Ship, ref crossSection, ref XPositionInmm, ref ShellPlateDividedByMFTB, 
                            ref scalingFactorSagMwv, ref scalingFactorHogMwv, ref scalingFactorIt, ref stressComb2FactorSig,
                            ref stressComb1FactorTau, ref ErrorList, ref HDF5Path, ref AllowStiffenerGrouping, Service);
            return true;
        }

        /// <summary>
        /// Forwards to the cross-section properties task model. RunLinkCompiled calls it only when
        /// the cross-section is not an iteration.
        /// </summary>
        public static bool Call_CCalneFen_CrossSectionProperties_190001(ref string XPosition, ref MCrossSection crossSection, ref string HDF5Path, ref RuleErrorList ErrorList, ref Ship theShip, IRuleService Service = null)
        {
            CCalneFen_CrossSectionProperties.
            RunLinkCompiled(ref crossSection, ref theShip, ref ErrorList, ref XPosition, 
                            ref HDF5Path, Service);
            return true;
        }

        /// <summary>
        /// Result writer chosen for rule editions at or above the threshold in RunLinkCompiled.
        /// Unlike the other writer, it also takes AllowStiffenerGrouping.
        /// </summary>
        public static bool Call_CCalneFen_WriteResultsToHDF5TaskModelGross_190001(ref MCrossSection crossSection, ref string HDF5Path, ref bool AllowStiffenerGrouping, ref bool ExtendedOutput, ref double XPositionInmm, ref string XPos, ref bool writeToTextFiles, ref Ship theShip, IRuleService Service = null)
        {
            CCalneFen_WriteResultsToHDF5TaskModelGross.
            RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, 
                            ref ExtendedOutput, ref XPos, ref theShip, ref writeToTextFiles,
                            ref AllowStiffenerGrouping, Service);
            return true;
        }

        /// <summary>
        /// Result writer for earlier rule editions. It takes the same values as the Gross writer
        /// except AllowStiffenerGrouping.
        /// </summary>
        public static bool Call_CCalneFen_WriteResultsToHDF5TaskModel_190001(ref MCrossSection crossSection, ref string HDF5Path, ref bool ExtendedOutput, ref double XPositionInmm, ref bool writeToTextFiles, ref string XPos, ref Ship theShip, IRuleService Service = null)
        {
            CCalneFen_WriteResultsToHDF5TaskModel.
            RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, 
                            ref ExtendedOutput, ref XPos, ref theShip, ref writeToTextFiles,
                            Service);
            return true;
        }

        /// <summary>
        /// Casts the prescriptive object again and appends its Messages to ErrorList. Messages that
        /// object gathered during all earlier steps thereby end up in the service's list, which is
        /// why this runs last.
        /// </summary>
        public static bool Check_messages_from_Pr(ref MCrossSection crossSection, ref PrCrossSection prCrossSection, ref RuleErrorList ErrorList, IRuleService Service = null)
        {
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcObject);
            ErrorList.AddRange(prCrossSection.Messages);
            return true;
        } // Check_messages_from_Pr

        /// <summary>
        /// Runs every step in a fixed order, keeps intermediate values in locals and passes them by
        /// ref between steps. The ref parameters are both inputs and outputs: scaling factors and
        /// stress combination factors come in from the caller and go back with whatever the task
        /// models set. The order cannot be changed freely, since later steps read values and flags
        /// that earlier ones leave on the Ship and on the cross-section's analysis objects.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref string XPosition, 
            ref MCrossSection crossSection, ref string HDF5Path, ref bool ShellPlateDividedByMFTB, 
            ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, 
            ref double ScalingFactor_It, ref double StressComb2FactorSig, 
            ref double StressComb1FactorTau, ref bool AllowStiffenerGrouping, 
            ref bool ExtendedOutput, ref bool WriteToTextFile, 
            IRuleService Service = null)
        {
            // The fallback is needed because Set_ErrorList and SetSelectedRuleVersion read
            // properties of Service directly.
            Service = Service ?? GlobalService;

            // Filled by Clear_selected_result_tables and read for IsIteration, which decides
            // whether the hull-girder block runs.
            PrCrossSection prCrossSection = null;
            // Set from Service.ErrorList by Set_ErrorList; the same list then goes to every step
            // and task.
            RuleErrorList ErrorList = null;
            // Receives the edition from SetSelectedRuleVersion. The writer choice near the end
            // reads Ship.ApplicableRules.RuleEdition directly instead.
            int rev = 0;
            string message = "";
            string description = "";
            double minGrabWeight = 0;
            double xCaf = 0;
            double xCav = 0;
            double XPositionInmm = 0;
            // Section results gathered by the hull-girder block. They stay zero when that block is
            // skipped for an iteration, and they are only consumed inside it.
            double gross_Iy = 0;
            double gross_CentroidZ = 0;
            double net50_Iy = 0;
            double net50_CentroidZ = 0;
            double net50_IyS11A = 0;
            double net50_CentroidZS11A = 0;




            // SubActivity Clear_selected_result_tables starts
            Clear_selected_result_tables(ref Ship, ref crossSection, ref ExtendedOutput, ref prCrossSection, Service);
            // SubActivity Clear_selected_result_tables ends

            // SubActivity Set_ErrorList starts
            Set_ErrorList(ref ErrorList, Service);
            // SubActivity Set_ErrorList ends

            // SubActivity SetSelectedRuleVersion starts
            SetSelectedRuleVersion(ref Ship, ref rev, Service);
            // SubActivity SetSelectedRuleVersion ends

            // SubActivity Check_Set_Ship_Data starts
            Check_Set_Ship_Data(ref Ship, ref ErrorList, ref message, ref description, ref minGrabWeight, ref xCaf, ref xCav, Service);
            // SubActivity Check_Set_Ship_Data ends

            // SubActivity Get_x_position_in_mm starts
            Get_x_position_in_mm(ref Ship, ref XPosition, ref XPositionInmm, Service);
            // SubActivity Get_x_position_in_mm ends

            // SubActivity Cross_sectional_properties starts
            Cross_sectional_properties(Service);
            // SubActivity Cross_sectional_properties ends
            
            if (!prCrossSection.IsIteration)
            {
                #region Hull girder relevant
                {
                    // This block runs only when the cross-section is not an iteration. It computes
                    // section properties and shear flow at zero corrosion, optionally for S11A,
                    // and at net corrosion, and it ends with the hull girder strength
                    // requirements. The initial efficiency type here is replaced by Set_effiency
                    // before the first pass.
                    MEnumEfficiencyType efficiencyType=MEnumEfficiencyType.WebStiffenerEfficiencyDisregarded;
                    bool cutOutSubtracted=false;
                    double globalCorrosionFraction=0;
                    HgCrossSection hgCrossSection=null;
                    PrCrossSection prCS=null;
                    ListScantlingShearFlow shearFlowDataGross=null;
                    ListScantlingShearFlow shearFlowData=null;
                    ListScantlingShearFlow shearFlowDataS11A=null;
                    ListScantlingShearFlow shearFlowDatadivideByt=null;
                    ListScantlingShearFlow shearFlowDataS11AdivideByt=null;
                    string globalDataGroup="";
                    string globalDataMetaDataGroup="";
                    int iPoint=0;
                    ScantlingShearFlow xSFData=null;
                    
                    // SubActivity CreateHgObjects starts
					DualRuleTaskExecutionContext context12 = new DualRuleTaskExecutionContext();
                    // Library tasks get their inputs through the context: each task property holds
                    // the key under which the value was stored. Each key string must match the
                    // entry written just before it.
                    CreateHgObjects task1 = new CreateHgObjects();
                    context12["crossSection"] = crossSection;
                    task1.CrossSection = "crossSection";
                    context12["Ship"] = Ship;
                    task1.Ship = "Ship";
                    task1.Execute(context12); 
                    // SubActivity CreateHgObjects ends

                    // SubActivity Call_CCalneFen_CorrosionAddition starts
                    Ship __tempObj14 = Ship;
                    double __tempObj15 = XPositionInmm;
                    // Ship and XPositionInmm go through temporaries and are copied back, so any
                    // value the corrosion addition model assigns reaches the locals.
                    Call_CCalneFen_CorrosionAddition_190001(ref crossSection, ref HDF5Path, ref ErrorList, ref __tempObj14, ref __tempObj15, Service);
                    Ship = __tempObj14;
                    XPositionInmm = __tempObj15;
                    // SubActivity Call_CCalneFen_CorrosionAddition ends

                    // SubActivity Cross_section_properties_parameters starts
                    Cross_section_properties_parameters(Service);
                    // SubActivity Cross_section_properties_parameters ends

                    // SubActivity Get_HGCrossSection starts
                    Get_HGCrossSection(ref crossSection, ref hgCrossSection, Service);
                    // SubActivity Get_HGCrossSection ends

                    // SubActivity Set_effiency starts
                    Set_effiency(ref efficiencyType, ref cutOutSubtracted, Service);
                    // SubActivity Set_effiency ends

                    // SubActivity Set_Global_Corrosion_Fraction_to_0 starts
                    Set_Global_Corrosion_Fraction_to_0(ref globalCorrosionFraction, Service);
                    // SubActivity Set_Global_Corrosion_Fraction_to_0 ends

                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia starts
					DualRuleTaskExecutionContext context13 = new DualRuleTaskExecutionContext();
                    // First neutral-axis pass, with efficiency considered, cut-outs subtracted and
                    // zero corrosion. Its Iy and centroid are not copied out; the gross values
                    // saved later come from the pass with efficiency disregarded.
                    CalculateNeutralAxisAndMomentOfInertia task2 = new CalculateNeutralAxisAndMomentOfInertia();
                    context13["crossSection"] = crossSection;
                    task2.CrossSection = "crossSection";
                    context13["efficiencyType"] = efficiencyType;
                    task2.EfficiencyType = "efficiencyType";
                    context13["cutOutSubtracted"] = cutOutSubtracted;
                    task2.SubtractCutOuts = "cutOutSubtracted";
                    context13["globalCorrosionFraction"] = globalCorrosionFraction;
                    task2.CorrosionFractionPercent = "globalCorrosionFraction";
                    context13["ErrorList"] = ErrorList;
                    task2.ErrorList = "ErrorList";
                    context13["Ship"] = Ship;
                    task2.Ship = "Ship";
                    task2.Execute(context13); 
                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia ends

                    // SubActivity Set_effective_thk_for_corr_bhd starts
                    Set_effective_thk_for_corr_bhd(ref crossSection, ref prCS, Service);
                    // SubActivity Set_effective_thk_for_corr_bhd ends

                    // SubActivity DualTask_RunShearFlowAnalysis starts
					DualRuleTaskExecutionContext context14 = new DualRuleTaskExecutionContext();
                    // Shear flow at zero corrosion. Unlike the neutral-axis tasks, the
                    // cross-section and error list are read back from the context afterwards, so
                    // any object the task stores there reaches later steps.
                    RunShearFlowAnalysis task3 = new RunShearFlowAnalysis();
                    context14["crossSection"] = crossSection;
                    task3.CrossSection = "crossSection";
                    context14["Ship"] = Ship;
                    task3.Ship = "Ship";
                    context14["ErrorList"] = ErrorList;
                    task3.ErrorList = "ErrorList";
                    task3.Execute(context14); 
					crossSection = (MCrossSection)context14["crossSection"];
					ErrorList = (RuleErrorList)context14["ErrorList"];
                    // SubActivity DualTask_RunShearFlowAnalysis ends

                    // SubActivity Reset_effective_thk_for_corr_bhd starts
                    Reset_effective_thk_for_corr_bhd(ref prCS, Service);
                    // SubActivity Reset_effective_thk_for_corr_bhd ends

                    // ForLoop RunHGStrengthLCPPerPlateGross starts
                    int __ListCountRunHGStrengthLCPPerPlateGross= crossSection.Panels.Count;
                    MPanel panel = null;
                    for (int __Loop1 = 0; __Loop1 < __ListCountRunHGStrengthLCPPerPlateGross; __Loop1++)
                    {
                        panel = null;
                        panel = crossSection.Panels[__Loop1];
                        
                        // SubActivity RunHGStrengthLCPPerPlateGross starts
						int _ListCountRunHGStrengthLCPPerPlateGross = panel.Plates.Count;

                        MPlate mPlate = null;
                        for (int _Loop = 0; _Loop < _ListCountRunHGStrengthLCPPerPlateGross; _Loop++)
                        {
                            mPlate = null;
                            mPlate = panel.Plates[_Loop];
                            
							// prPlate is declared per plate and filled by the step. It is not used
							// after that plate's pass.
							PrPlate prPlate = null;
                            // SubActivity Run_HG_Strength_LCP_Gross starts
                            Run_HG_Strength_LCP_Gross(ref mPlate, ref prPlate, Service);
                            // SubActivity Run_HG_Strength_LCP_Gross ends
                            } // for

                        // SubActivity RunHGStrengthLCPPerPlateGross ends
                        } // for
                    // ForLoop RunHGStrengthLCPPerPlateGross ends

                    // SubActivity Initialize_shear_flow_data starts
                    Initialize_shear_flow_data(ref crossSection, ref globalDataGroup, ref globalDataMetaDataGroup, Service);
                    // SubActivity Initialize_shear_flow_data ends

                    // SubActivity Call_CCalneFen_GetShearFlowDataTaskModel starts
                    shearFlowData = shearFlowDataGross;
                    // shearFlowData is pointed at shearFlowDataGross, which is still null here,
                    // and the result is copied back. The fetched list becomes the gross list used
                    // by both merges.
                    Call_CCalneFen_GetShearFlowDataTaskModel_190001(ref crossSection, ref shearFlowData, Service);
                    shearFlowDataGross = shearFlowData;
                    // SubActivity Call_CCalneFen_GetShearFlowDataTaskModel ends

                    // IfBooleanObject ContainerS11A starts
                    if (Ship.ApplicableRules.IsContainerWithS11A)
                    {
                        // SubActivity Set_S11A_flag starts
                        Set_S11A_flage4f3867e_a6d4_4dd6_bf34_278dd75b2cc5(ref hgCrossSection, Service);
                        // SubActivity Set_S11A_flage4f3867e_a6d4_4dd6_bf34_278dd75b2cc5 ends

                        // SubActivity Set_Global_Corrosion_Fraction_to_50 starts
                        Set_Global_Corrosion_Fraction_to_50(ref Ship, ref globalCorrosionFraction, Service);
                        // SubActivity Set_Global_Corrosion_Fraction_to_50 ends

                        // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia starts
						DualRuleTaskExecutionContext context15 = new DualRuleTaskExecutionContext();
                        // S11A pass, only for containers under S11A. With IsS11A set and corrosion
                        // at 50 percent or HG_Gross_Percentage, it reruns the neutral axis and the
                        // shear flow. It then merges the points with the gross points and writes
                        // both tables.
                        CalculateNeutralAxisAndMomentOfInertia task4 = new CalculateNeutralAxisAndMomentOfInertia();
                        context15["crossSection"] = crossSection;
                        task4.CrossSection = "crossSection";
                        context15["efficiencyType"] = efficiencyType;
                        task4.EfficiencyType = "efficiencyType";
                        context15["cutOutSubtracted"] = cutOutSubtracted;
                        task4.SubtractCutOuts = "cutOutSubtracted";
                        context15["globalCorrosionFraction"] = globalCorrosionFraction;
                        task4.CorrosionFractionPercent = "globalCorrosionFraction";
                        context15["ErrorList"] = ErrorList;
                        task4.ErrorList = "ErrorList";
                        context15["Ship"] = Ship;
                        task4.Ship = "Ship";
                        task4.Execute(context15); 
                        // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia ends

                        // SubActivity Set_effective_thk_for_corr_bhd starts
                        Set_effective_thk_for_corr_bhd25e2b46a_ad9d_4689_b80c_c8965359bd8d(ref prCS, Service);
                        // SubActivity Set_effective_thk_for_corr_bhd25e2b46a_ad9d_4689_b80c_c8965359bd8d ends

                        // SubActivity DualTask_RunShearFlowAnalysis starts
						DualRuleTaskExecutionContext context16 = new DualRuleTaskExecutionContext();
                        // S11A shear flow, wrapped in the effective-thickness set and reset like
                        // the zero-corrosion run, with the cross-section and error list read back
                        // from the context.
                        RunShearFlowAnalysis task5 = new RunShearFlowAnalysis();
                        context16["crossSection"] = crossSection;
                        task5.CrossSection = "crossSection";
                        context16["Ship"] = Ship;
                        task5.Ship = "Ship";
                        context16["ErrorList"] = ErrorList;
                        task5.ErrorList = "ErrorList";
                        task5.Execute(context16); 
						crossSection = (MCrossSection)context16["crossSection"];
						ErrorList = (RuleErrorList)context16["ErrorList"];
                        // SubActivity DualTask_RunShearFlowAnalysis ends

                        // SubActivity Reset_effective_thk_for_corr_bhd starts
                        Reset_effective_thk_for_corr_bhd3f738d75_f646_422a_b494_6b57060b6e54(ref prCS, Service);
                        // SubActivity Reset_effective_thk_for_corr_bhd3f738d75_f646_422a_b494_6b57060b6e54 ends

                        // SubActivity Call_CCalneFen_GetShearFlowDataTaskModel starts
                        shearFlowData = shearFlowDataS11A;
                        // S11A points are fetched into shearFlowDataS11A with the same swap
                        // through shearFlowData as the gross fetch.
                        Call_CCalneFen_GetShearFlowDataTaskModel_19000183c9ec16_7303_48ac_b11d_6a48c89efb25(ref crossSection, ref shearFlowData, Service);
                        shearFlowDataS11A = shearFlowData;
                        // SubActivity Call_CCalneFen_GetShearFlowDataTaskModel ends

                        // SubActivity Try_merge_shear_flow_data starts
                        Try_merge_shear_flow_data(ref ErrorList, ref shearFlowDataGross, ref shearFlowDataS11A, ref shearFlowDataS11AdivideByt, ref iPoint, ref xSFData, Service);
                        // SubActivity Try_merge_shear_flow_data ends

                        // SubActivity WriteShearFlowDataS11A starts
						DualRuleTaskExecutionContext context17 = new DualRuleTaskExecutionContext();
						// The write task reads the HDF5 path, group name and item list from the
						// context. HDF5Group and ItemArrayName hold context keys, while HDF5Table
						// and ItemType are literal names.
						context17["HDF5Path"] = HDF5Path;
                        context17["globalDataGroup"] = globalDataGroup;
                        context17["shearFlowDataS11A"] = shearFlowDataS11A;
                        WriteRuleObjectsToHDF5 h5WriteTask1 = new WriteRuleObjectsToHDF5();
                        h5WriteTask1.HDF5Group = "globalDataGroup";
                        h5WriteTask1.HDF5Table = "ShearFlowDataS11A";
                        h5WriteTask1.ItemArrayName = "shearFlowDataS11A";
                        h5WriteTask1.ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingShearFlow";
                        h5WriteTask1.ReplaceKeyColumnIndex = -1;
                        h5WriteTask1.ReplaceRemoveRows = false;
                        h5WriteTask1.RowCount = -1;
                        h5WriteTask1.RowIndexFirst = -1;
                        h5WriteTask1.Mode = HDF5Mode.Write;
                        h5WriteTask1.Execute(null, context17);
                        // SubActivity WriteShearFlowDataS11A ends

                        // SubActivity WriteShearFlowDataS11AdivideByt starts
						DualRuleTaskExecutionContext context18 = new DualRuleTaskExecutionContext();
						// The divided-by-thickness S11A list goes to its own table,
						// ShearFlowDataS11AdivideByt, in the same cross-section group.
						context18["HDF5Path"] = HDF5Path;
                        context18["globalDataGroup"] = globalDataGroup;
                        context18["shearFlowDataS11AdivideByt"] = shearFlowDataS11AdivideByt;
                        WriteRuleObjectsToHDF5 h5WriteTask2 = new WriteRuleObjectsToHDF5();
                        h5WriteTask2.HDF5Group = "globalDataGroup";
                        h5WriteTask2.HDF5Table = "ShearFlowDataS11AdivideByt";
                        h5WriteTask2.ItemArrayName = "shearFlowDataS11AdivideByt";
                        h5WriteTask2.ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingShearFlow";
                        h5WriteTask2.ReplaceKeyColumnIndex = -1;
                        h5WriteTask2.ReplaceRemoveRows = false;
                        h5WriteTask2.RowCount = -1;
                        h5WriteTask2.RowIndexFirst = -1;
                        h5WriteTask2.Mode = HDF5Mode.Write;
                        h5WriteTask2.Execute(null, context18);
                        // SubActivity WriteShearFlowDataS11AdivideByt ends

                        // SubActivity Set_analysis_type_for_S11A_shear_flow_objects starts
                        Set_analysis_type_for_S11A_shear_flow_objects(ref hgCrossSection, Service);
                        // SubActivity Set_analysis_type_for_S11A_shear_flow_objects ends

                        // SubActivity Reset_S11A_flag starts
                        Reset_S11A_flag987d393b_07a3_4210_9835_d784fe7ecccb(ref hgCrossSection, Service);
                        // SubActivity Reset_S11A_flag987d393b_07a3_4210_9835_d784fe7ecccb ends
                        } // if

                    // IfBooleanObject ContainerS11A ends

                    // SubActivity Set_Global_Corrosion_Fraction_to_50 starts
                    Set_Global_Corrosion_Fraction_to_50465c2464_8fa6_4dce_ae86_3c8cee960f2f(ref Ship, ref globalCorrosionFraction, Service);
                    // SubActivity Set_Global_Corrosion_Fraction_to_50465c2464_8fa6_4dce_ae86_3c8cee960f2f ends

                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia starts
					DualRuleTaskExecutionContext context19 = new DualRuleTaskExecutionContext();
                    // Net pass, run for every ship that reaches this block, at 50 percent or
                    // HG_Gross_Percentage corrosion, with efficiency still considered and cut-outs
                    // subtracted. The shear flow from this pass becomes the ShearFlowData table.
                    CalculateNeutralAxisAndMomentOfInertia task6 = new CalculateNeutralAxisAndMomentOfInertia();
                    context19["crossSection"] = crossSection;
                    task6.CrossSection = "crossSection";
                    context19["efficiencyType"] = efficiencyType;
                    task6.EfficiencyType = "efficiencyType";
                    context19["cutOutSubtracted"] = cutOutSubtracted;
                    task6.SubtractCutOuts = "cutOutSubtracted";
                    context19["globalCorrosionFraction"] = globalCorrosionFraction;
                    task6.CorrosionFractionPercent = "globalCorrosionFraction";
                    context19["ErrorList"] = ErrorList;
                    task6.ErrorList = "ErrorList";
                    context19["Ship"] = Ship;
                    task6.Ship = "Ship";
                    task6.Execute(context19); 
                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia ends

                    // SubActivity Set_effective_thk_for_corr_bhd starts
                    Set_effective_thk_for_corr_bhd318cbfd7_6817_42e5_affa_70cf4246fe82(ref prCS, Service);
                    // SubActivity Set_effective_thk_for_corr_bhd318cbfd7_6817_42e5_affa_70cf4246fe82 ends

                    // SubActivity DualTask_RunShearFlowAnalysis starts
					DualRuleTaskExecutionContext context20 = new DualRuleTaskExecutionContext();
                    // Shear flow at the net corrosion level, again wrapped in the
                    // effective-thickness set and reset, with the cross-section and error list
                    // read back.
                    RunShearFlowAnalysis task7 = new RunShearFlowAnalysis();
                    context20["crossSection"] = crossSection;
                    task7.CrossSection = "crossSection";
                    context20["Ship"] = Ship;
                    task7.Ship = "Ship";
                    context20["ErrorList"] = ErrorList;
                    task7.ErrorList = "ErrorList";
                    task7.Execute(context20); 
					crossSection = (MCrossSection)context20["crossSection"];
					ErrorList = (RuleErrorList)context20["ErrorList"];
                    // SubActivity DualTask_RunShearFlowAnalysis ends

                    // SubActivity Reset_effective_thk_for_corr_bhd starts
                    Reset_effective_thk_for_corr_bhd63b5c814_f369_47e0_961e_eab4abf5e216(ref prCS, Service);
                    // SubActivity Reset_effective_thk_for_corr_bhd63b5c814_f369_47e0_961e_eab4abf5e216 ends

                    // SubActivity Call_CCalneFen_GetShearFlowDataTaskModel starts
                    Call_CCalneFen_GetShearFlowDataTaskModel_1900016a86cb4c_a86f_4c66_9219_ee2eb87cff8d(ref crossSection, ref shearFlowData, Service);
                    // SubActivity Call_CCalneFen_GetShearFlowDataTaskModel ends

                    // SubActivity Try_merge_shear_flow_data starts
                    Try_merge_shear_flow_datad76bb72f_b020_4c76_86af_6f22bc84ab30(ref ErrorList, ref shearFlowDataGross, ref shearFlowData, ref shearFlowDatadivideByt, ref iPoint, ref xSFData, Service);
                    // SubActivity Try_merge_shear_flow_data ends

                    // SubActivity WriteShearFlowData starts
					DualRuleTaskExecutionContext context21 = new DualRuleTaskExecutionContext();
					// Writes the net points, which after the merge also carry the gross _gr
					// fields, to ShearFlowData under the cross-section's group.
					context21["HDF5Path"] = HDF5Path;
                    context21["globalDataGroup"] = globalDataGroup;
                    context21["shearFlowData"] = shearFlowData;
                    WriteRuleObjectsToHDF5 h5WriteTask3 = new WriteRuleObjectsToHDF5();
                    h5WriteTask3.HDF5Group = "globalDataGroup";
                    h5WriteTask3.HDF5Table = "ShearFlowData";
                    h5WriteTask3.ItemArrayName = "shearFlowData";
                    h5WriteTask3.ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingShearFlow";
                    h5WriteTask3.ReplaceKeyColumnIndex = -1;
                    h5WriteTask3.ReplaceRemoveRows = false;
                    h5WriteTask3.RowCount = -1;
                    h5WriteTask3.RowIndexFirst = -1;
                    h5WriteTask3.Mode = HDF5Mode.Write;
                    h5WriteTask3.Execute(null, context21);
                    // SubActivity WriteShearFlowData ends

                    // SubActivity WriteShearFlowDatadivideByt starts
					DualRuleTaskExecutionContext context22 = new DualRuleTaskExecutionContext();
					// The divided-by-thickness net list goes to ShearFlowDatadivideByt in the same
					// group.
					context22["HDF5Path"] = HDF5Path;
                    context22["globalDataGroup"] = globalDataGroup;
                    context22["shearFlowDatadivideByt"] = shearFlowDatadivideByt;
                    WriteRuleObjectsToHDF5 h5WriteTask4 = new WriteRuleObjectsToHDF5();
                    h5WriteTask4.HDF5Group = "globalDataGroup";
                    h5WriteTask4.HDF5Table = "ShearFlowDatadivideByt";
                    h5WriteTask4.ItemArrayName = "shearFlowDatadivideByt";
                    h5WriteTask4.ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingShearFlow";
                    h5WriteTask4.ReplaceKeyColumnIndex = -1;
                    h5WriteTask4.ReplaceRemoveRows = false;
                    h5WriteTask4.RowCount = -1;
                    h5WriteTask4.RowIndexFirst = -1;
                    h5WriteTask4.Mode = HDF5Mode.Write;
                    h5WriteTask4.Execute(null, context22);
                    // SubActivity WriteShearFlowDatadivideByt ends

                    // SubActivity CreateMetaData starts
					DualRuleTaskExecutionContext context23 = new DualRuleTaskExecutionContext();
                    // Metadata is created for the ShearFlowData table only, under
                    // GlobalData/MetaDataTables; the S11A and divided-by-thickness tables get none
                    // from this step. The task receives the HDF5 path and table path by context
                    // key, plus the service.
                    CreateMetaData task8 = new CreateMetaData();
                    task8.InterfaceTypeName = "ScantlingShearFlow";
					context23["HDF5Path"] = HDF5Path;
                    task8.H5PathVariableName = "HDF5Path";
                    context23["globalDataMetaDataGroup"] = globalDataMetaDataGroup;
                    task8.TablePathVariableName = "globalDataMetaDataGroup";
                    task8.TableNames = "ShearFlowData";
                    task8.Service = Service;
                    task8.Execute(context23); 
                    // SubActivity CreateMetaData ends

                    // SubActivity Set_efficiency starts
                    Set_efficiency(ref efficiencyType, Service);
                    // SubActivity Set_efficiency ends

                    // SubActivity Set_global_corrosion_fraction_to_0 starts
                    Set_global_corrosion_fraction_to_0(ref globalCorrosionFraction, Service);
                    // SubActivity Set_global_corrosion_fraction_to_0 ends

                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia starts
					DualRuleTaskExecutionContext context24 = new DualRuleTaskExecutionContext();
                    // Section properties with efficiency disregarded and zero corrosion.
                    // Save_gross_results copies Iy and the centroid height from this pass.
                    CalculateNeutralAxisAndMomentOfInertia task9 = new CalculateNeutralAxisAndMomentOfInertia();
                    context24["crossSection"] = crossSection;
                    task9.CrossSection = "crossSection";
                    context24["efficiencyType"] = efficiencyType;
                    task9.EfficiencyType = "efficiencyType";
                    context24["cutOutSubtracted"] = cutOutSubtracted;
                    task9.SubtractCutOuts = "cutOutSubtracted";
                    context24["globalCorrosionFraction"] = globalCorrosionFraction;
                    task9.CorrosionFractionPercent = "globalCorrosionFraction";
                    context24["ErrorList"] = ErrorList;
                    task9.ErrorList = "ErrorList";
                    context24["Ship"] = Ship;
                    task9.Ship = "Ship";
                    task9.Execute(context24); 
                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia ends

                    // SubActivity Save_gross_results starts
                    Save_gross_results(ref gross_Iy, ref gross_CentroidZ, ref hgCrossSection, Service);
                    // SubActivity Save_gross_results ends

                    // SubActivity Set_global_corrosion_fraction_to_50 starts
                    Set_global_corrosion_fraction_to_50(ref Ship, ref globalCorrosionFraction, Service);
                    // SubActivity Set_global_corrosion_fraction_to_50 ends

                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia starts
					DualRuleTaskExecutionContext context25 = new DualRuleTaskExecutionContext();
                    // Same settings at 50 percent or HG_Gross_Percentage corrosion.
                    // Save_net_results copies this pass's values.
                    CalculateNeutralAxisAndMomentOfInertia task10 = new CalculateNeutralAxisAndMomentOfInertia();
                    context25["crossSection"] = crossSection;
                    task10.CrossSection = "crossSection";
                    context25["efficiencyType"] = efficiencyType;
                    task10.EfficiencyType = "efficiencyType";
                    context25["cutOutSubtracted"] = cutOutSubtracted;
                    task10.SubtractCutOuts = "cutOutSubtracted";
                    context25["globalCorrosionFraction"] = globalCorrosionFraction;
                    task10.CorrosionFractionPercent = "globalCorrosionFraction";
                    context25["ErrorList"] = ErrorList;
                    task10.ErrorList = "ErrorList";
                    context25["Ship"] = Ship;
                    task10.Ship = "Ship";
                    task10.Execute(context25); 
                    // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia ends

                    // SubActivity Save_net_results starts
                    Save_net_results(ref net50_Iy, ref net50_CentroidZ, ref hgCrossSection, Service);
                    // SubActivity Save_net_results ends

                    // IfBooleanObject IsS11A starts
                    if (Ship.ApplicableRules.IsContainerWithS11A)
                    {
                        // SubActivity Set_S11A_flag starts
                        Set_S11A_flagc973437f_bd3f_4da3_8c07_d4c2f3ecc59e(ref hgCrossSection, Service);
                        // SubActivity Set_S11A_flagc973437f_bd3f_4da3_8c07_d4c2f3ecc59e ends

                        // SubActivity Set_global_corrosion_fraction_to_50 starts
                        Set_global_corrosion_fraction_to_501b4328f0_58f4_4d56_a4e0_a062eba1d107(ref Ship, ref globalCorrosionFraction, Service);
                        // SubActivity Set_global_corrosion_fraction_to_501b4328f0_58f4_4d56_a4e0_a062eba1d107 ends

                        // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia starts
						DualRuleTaskExecutionContext context26 = new DualRuleTaskExecutionContext();
                        // S11A variant of the net pass, run with IsS11A set. Its Iy is stored in
                        // net50_IyS11A, which HullGirderStrengthReq receives.
                        CalculateNeutralAxisAndMomentOfInertia task11 = new CalculateNeutralAxisAndMomentOfInertia();
                        context26["crossSection"] = crossSection;
                        task11.CrossSection = "crossSection";
                        context26["efficiencyType"] = efficiencyType;
                        task11.EfficiencyType = "efficiencyType";
                        context26["cutOutSubtracted"] = cutOutSubtracted;
                        task11.SubtractCutOuts = "cutOutSubtracted";
                        context26["globalCorrosionFraction"] = globalCorrosionFraction;
                        task11.CorrosionFractionPercent = "globalCorrosionFraction";
                        context26["ErrorList"] = ErrorList;
                        task11.ErrorList = "ErrorList";
                        context26["Ship"] = Ship;
                        task11.Ship = "Ship";
                        task11.Execute(context26); 
                        // SubActivity DualTask_CalculateNeutralAxisAndMomentOfInertia ends

                        // SubActivity Save_net_results starts
                        Save_net_results0ee33c76_a536_4c77_b35f_0686c7abc06b(ref net50_IyS11A, ref net50_CentroidZS11A, ref hgCrossSection, Service);
                        // SubActivity Save_net_results0ee33c76_a536_4c77_b35f_0686c7abc06b ends

                        // SubActivity Reset_S11A_flag starts
                        Reset_S11A_flag4fe0b6eb_87e2_4766_be80_3cdd40295e06(ref hgCrossSection, Service);
                        // SubActivity Reset_S11A_flag4fe0b6eb_87e2_4766_be80_3cdd40295e06 ends
                        } // if

                    // IfBooleanObject IsS11A ends
                    { // withscope

                        // SubActivity Call_CCalneFen_HullGirderStrengthReq starts
                        double scalingFactorSagMwv = ScalingFactor_Sag_M_w;
                        // The caller's scaling factors are copied in and passed through
                        // temporaries, and the model's values are written back to
                        // RunLinkCompiled's parameters. The prescriptive calculations step reads
                        // them from there.
                        double scalingFactorHogMwv = ScalingFactor_Hog_M_w;
                        double scalingFactorIt = ScalingFactor_It;
                        Ship __tempObj1 = Ship;
                        double __tempObj2 = scalingFactorSagMwv;
                        double __tempObj3 = scalingFactorHogMwv;
                        double __tempObj4 = scalingFactorIt;
                        // Arguments follow the forwarding method's parameter order, so It, Hog and
                        // Sag are passed in that order. Each temporary keeps its value tied to the
                        // right name.
                        Call_CCalneFen_HullGirderStrengthReq_190001(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList, ref gross_Iy, ref gross_CentroidZ, ref net50_Iy, ref net50_CentroidZ, ref net50_IyS11A, ref __tempObj4, ref __tempObj3, ref __tempObj2, ref __tempObj1, Service);
                        Ship = __tempObj1;
                        ScalingFactor_Sag_M_w = __tempObj2;
                        ScalingFactor_Hog_M_w = __tempObj3;
                        ScalingFactor_It = __tempObj4;
                        // SubActivity Call_CCalneFen_HullGirderStrengthReq ends
                    } // withscope
                }
                #endregion
            } // if (!prCrossSection.IsIteration)
                    { // withscope

                        // SubActivity Call_CCalneFen_PrescriptiveCalculationsTaskModel starts
                        double __tempObj9 = ScalingFactor_Sag_M_w;
                        double __tempObj10 = ScalingFactor_Hog_M_w;
                        double __tempObj11 = ScalingFactor_It;
                        double __tempObj12 = StressComb2FactorSig;
                        double __tempObj13 = StressComb1FactorTau;
                        // Values returned through the temporaries are written back to
                        // RunLinkCompiled's ref parameters, so the caller receives them.
                        Call_CCalneFen_PrescriptiveCalculationsTaskModel_190001(ref Ship, ref crossSection, ref HDF5Path, ref ShellPlateDividedByMFTB, ref AllowStiffenerGrouping, ref ErrorList, ref XPositionInmm, ref __tempObj13, ref __tempObj9, ref __tempObj10, ref __tempObj11, ref __tempObj12, Service);
                        ScalingFactor_Sag_M_w = __tempObj9;
                        ScalingFactor_Hog_M_w = __tempObj10;
                        ScalingFactor_It = __tempObj11;
                        StressComb2FactorSig = __tempObj12;
                        StressComb1FactorTau = __tempObj13;
                        // SubActivity Call_CCalneFen_PrescriptiveCalculationsTaskModel ends
                    } // withscope
                // Cross-section properties are skipped for iterations, like the hull-girder block,
                // and run after the prescriptive calculations.
                if (!prCrossSection.IsIteration)
                {
                    // SubActivity Call_CCalneFen_CrossSectionProperties starts
                    Ship __tempObj5 = Ship;
                    Call_CCalneFen_CrossSectionProperties_190001(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList, ref __tempObj5, Service);
                    Ship = __tempObj5;
                    // SubActivity Call_CCalneFen_CrossSectionProperties ends
                } // if (!prCrossSection.IsIteration)
            // IfBooleanObject RuleEditionFrom201907 starts
            if (Ship.ApplicableRules.RuleEdition >= 201907)
            {        
                { // withscope

                        // SubActivity Call_CCalneFen_WriteResultsToHDF5TaskModelGross starts
                        string __tempObj6 = XPosition;
                        // Rule editions at or above the threshold use the Gross result writer,
                        // which also takes AllowStiffenerGrouping; older editions use the plain
                        // writer below. XPosition, Ship and WriteToTextFile go through temporaries
                        // and are copied back to the parameters.
                        Ship __tempObj7 = Ship;
                        bool __tempObj8 = WriteToTextFile;
                        Call_CCalneFen_WriteResultsToHDF5TaskModelGross_190001(ref crossSection, ref HDF5Path, ref AllowStiffenerGrouping, ref ExtendedOutput, ref XPositionInmm, ref __tempObj6, ref __tempObj8, ref __tempObj7, Service);
                        XPosition = __tempObj6;
                        Ship = __tempObj7;
                        WriteToTextFile = __tempObj8;
                        // SubActivity Call_CCalneFen_WriteResultsToHDF5TaskModelGross ends
                    } // withscope
            } // if 
            // ElseOfIfBooleanObject RuleEditionFrom201907 starts
            else
            {    { // withscope

                        // SubActivity Call_CCalneFen_WriteResultsToHDF5TaskModel starts
                        string __tempObj6 = XPosition;
                        // Older-edition writer, using the same temporaries pattern but without
                        // AllowStiffenerGrouping. Check_messages_from_Pr runs after either writer.
                        Ship __tempObj7 = Ship;
                        bool __tempObj8 = WriteToTextFile;
                        Call_CCalneFen_WriteResultsToHDF5TaskModel_190001(ref crossSection, ref HDF5Path, ref ExtendedOutput, ref XPositionInmm, ref __tempObj8, ref __tempObj6, ref __tempObj7, Service);
                        XPosition = __tempObj6;
                        Ship = __tempObj7;
                        WriteToTextFile = __tempObj8;
                        // SubActivity Call_CCalneFen_WriteResultsToHDF5TaskModel ends
                    } // withscope
            } // else
            // IfBooleanObject RuleEditionFrom201907 ends
            // SubActivity Check_messages_from_Pr starts
            Check_messages_from_Pr(ref crossSection, ref prCrossSection, ref ErrorList, Service);
            // SubActivity Check_messages_from_Pr ends


            return true;
        } // RunLinkCompiled

    } // CCalneFen_PrescriptiveTaskModel

} // Scripting
