/*
 * Works out the minimum required thickness of one plate at a given longitudinal position and
 * records it on the plate. RunLinkCompiled runs the steps in a fixed order. It builds a
 * plate-level result, derives the material factor k and L2, and saves the plate's Level1Position.
 * It then evaluates each elementary plate panel (EPP) flagged for calculation, restores the
 * position, runs optional ship-type sub-models and attaches the result. The plate result resultsPM
 * is shared by all steps and keeps whichever candidate requirement has the greatest gross
 * thickness, while resultsEPP is rebuilt for each EPP. Each step returns true and passes state
 * through ref parameters, so the locals of RunLinkCompiled act as the shared state.
 */
namespace Scripting
{
    public class CCalneFen_MinimumThicknessPlateTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives every step access to the shared AllRuleBases.Instance, which supplies the rule
        /// formulas called below.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        
        /// <summary>
        /// Creates the plate-level result that later steps compete to overwrite. It is filled with
        /// the plate's geometry and actual net and gross thickness, and its required thicknesses
        /// start at zero.
        /// </summary>
        public static bool Initialize_Results_object(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double t_min_net,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsPM = new RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults();
            resultsPM.PlateScriptID=pcPlate.ScriptId;
            resultsPM.Name=pcPlate.Name;
            resultsPM.XPos = XPositionInmm;
            resultsPM.StartY=pcPlate.StartPoint_forReportingOnly.Y;
            resultsPM.StartZ=pcPlate.StartPoint_forReportingOnly.Z;
            resultsPM.EndY=pcPlate.EndPoint_forReportingOnly.Y;
            resultsPM.EndZ=pcPlate.EndPoint_forReportingOnly.Z;
            // This is only the plate-wide starting spacing. Each calculated EPP later replaces it
            // with its own short side length.
            resultsPM.s = pcPlate.CalculateMaxSpacing();
            resultsPM.VesselArea = " ";
            resultsPM.Requirement = " ";
            resultsPM.t_act_net=pcPlate.NetThickness;
            resultsPM.t_act_gr=pcPlate.GrossThickness;
            // Starting the required values at zero means the first candidate with a positive gross
            // thickness always wins the later comparisons. For example, a first EPP needing 8.5
            // gross replaces 0, and a second needing 7.0 does not replace 8.5.
            resultsPM.t_min_net=0;
            resultsPM.t_min_gr=0;
            resultsPM.EPPId=" ";
            return true;
        }

        /// <summary>
        /// Reads the plate's steel type, tensile strength and material name, and derives the
        /// material factor k from them together with the plate's yield stress.
        /// </summary>
        public static bool Variables01fbdab4_a636_4a3d_b1a4_3811c5eb6727(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref Allegro.TaskExecution.RuleErrorList errorList,
            ref double k_factor,
            ref double plate_k_factor,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType,
            ref double tensileRm,
            ref string materialName,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 originalLevel1Pos,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Takes the error list from Service, so Service must be set here. RunLinkCompiled
            // substitutes GlobalService when the caller passed none.
            errorList = Service.ErrorList;
            steelType = pcPlate.MaterialTypeId;
            tensileRm = pcPlate.TensileStrength;
            materialName = pcPlate.MaterialName;
            Rules.MaterialFactor_k_OK(
            steelType,
            pcPlate.Yield,
            tensileRm,
            materialName,
            out k_factor);
            // Keeps the plate's own k separately because k_factor may be recomputed for each EPP
            // from the EPP's yield stress. EPPs without an iterated yield fall back to this value.
            plate_k_factor=k_factor;
            // This value is only a default. Save_Level1_Pos, called next in RunLinkCompiled,
            // overwrites it with the plate's actual position.
            originalLevel1Pos=GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Unstiffened;
            return true;
        }

        /// <summary>
        /// Derives L2 from the ship's rule length and stores it on the plate result. Each EPP
        /// result later copies it from there.
        /// </summary>
        public static bool Calculate_L2(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double L,
            ref double L2,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.L_2_minThk_OK(
            Ship.MainDimensions.L,
            out L2);
            resultsPM.L2=L2;
            return true;
        }

        /// <summary>
        /// Must run before the EPP loop, because each EPP overwrites the plate's Level1Position
        /// with its own. Reset_Level1_Pos puts this saved value back after the loop.
        /// </summary>
        public static bool Save_Level1_Pos(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 originalLevel1Pos,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            originalLevel1Pos=pcPlate.Level1Position;
            return true;
        }

        /// <summary>
        /// Prepares one EPP for evaluation: it chooses the k factor, moves the plate to the EPP's
        /// Level1Position and creates a fresh per-EPP result.
        /// </summary>
        public static bool Set_EPP_Level1_Pos_and_EPP_result_data(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsEPP,
            ref bool isReqCalculated,
            ref double t_min_net,
            ref double k_factor,
            ref double plate_k_factor,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType,
            ref double tensileRm,
            ref string materialName,
            ref double L2,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // An iterated yield above 0.001 means the EPP carries its own yield stress, so k is
            // recomputed from it together with the plate's steel type, tensile strength and
            // material name. Otherwise the plate k is reused. Either way, k_factor holds the
            // current EPP's value for all later steps of the same iteration.
            if (prEPP.IterateYield > 0.001)
            {
            Rules.MaterialFactor_k_OK(
            steelType,
            prEPP.Yield,
            tensileRm,
            materialName,
            out k_factor);
            }
            else
            {
            k_factor=plate_k_factor;
            }
            // Rule formulas that read the plate's position now see this EPP's category. The
            // original value is restored only after the whole loop.
            pcPlate.Level1Position=prEPP.Level1Position;
            // The plate result takes the spacing of the most recent EPP, even when that EPP's
            // requirement does not become the governing one.
            resultsPM.s=prEPP.ShortSideLength;
            // A new object is made for each EPP, so the result already attached to an earlier EPP
            // is a different object from the one filled now.
            resultsEPP = new RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults();
            resultsEPP.PlateScriptID=pcPlate.ScriptId;
            resultsEPP.Name=pcPlate.Name;
            resultsEPP.XPos = XPositionInmm;
            resultsEPP.StartY=prEPP.StartPoint_forReportingOnly.Y;
            resultsEPP.StartZ=prEPP.StartPoint_forReportingOnly.Z;
            resultsEPP.EndY=prEPP.EndPoint_forReportingOnly.Y;
            resultsEPP.EndZ=prEPP.EndPoint_forReportingOnly.Z;
            resultsEPP.s=prEPP.ShortSideLength;
            resultsEPP.VesselArea = " ";
            resultsEPP.Requirement = " ";
            // Copies L2 from resultsPM, which Calculate_L2 filled before the loop.
            resultsEPP.L2=resultsPM.L2;
            resultsEPP.tc=pcPlate.CorrosionAddition;
            resultsEPP.t_act_net=pcPlate.NetThickness;
            resultsEPP.t_act_gr=pcPlate.GrossThickness;
            resultsEPP.t_min_net=0;
            resultsEPP.t_min_gr=0;
            resultsEPP.EPPId=prEPP.Id;
            // Cleared for each EPP. The requirement steps set it to true when they produce a
            // value, and Warning_if_not_any_requirement_calculated_ reads it.
            isReqCalculated=false;
            return true;
        }

        /// <summary>
        /// Handles independent tank boundaries. It computes the gas-tank minimum net thickness from
        /// the EPP short side, converts it to gross with the EPP corrosion addition, and adopts it
        /// on the plate result when that gross value exceeds the current maximum.
        /// </summary>
        public static bool Minimum_thickness_Pt_5(
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double t_min_net,
            ref double tmp_t_min_gr,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.MinimumNetThicknessOfIndependentGasTankPlate(
            prEPP.ShortSideLength,
            out t_min_net);
            Rules.GetGrossRequiredThickness(
            t_min_net,
            prEPP.CorrosionAddition,
            prEPP.IsCorrosionAdditionOverridden,
            out tmp_t_min_gr);
            // The comparison is strict, so on an equal gross thickness the requirement recorded
            // earlier stays.
            if (tmp_t_min_gr > resultsPM.t_min_gr)
            {
            resultsPM.s=prEPP.ShortSideLength;
            resultsPM.t_min_net=t_min_net;
            resultsPM.t_min_gr=tmp_t_min_gr;
            resultsPM.Requirement="IGC";
            // Coefficients a, b and k are set to zero because this formula does not use them, so
            // the report carries no values left over from an earlier requirement.
            resultsPM.a=0;
            resultsPM.b=0;
            resultsPM.k=0;
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            return true;
        }

        /// <summary>
        /// Computes the general plating minimum. For tank boundaries it runs after
        /// Minimum_thickness_Pt_5, so the larger of the two gross values ends up in resultsPM.
        /// Unlike Calculate_Minimum_Thickness, it writes nothing into resultsEPP.
        /// </summary>
        public static bool Minimum_thickness_Pt__3(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double t_min_net,
            ref double a_coef,
            ref double b_coef,
            ref double L,
            ref double tmp_t_min_gr,
            ref double k_factor,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The position is converted from millimetres to metres, so 45000 becomes 45.
            Rules.MinimumNetThicknessCoefficientsForPlating(
            Ship,
            prEPP,
            XPositionInmm/1000,
            out a_coef,
            out b_coef);
            // Computes the net minimum from a, b, rule length L and k. The result is adjusted for
            // the EPP's position category, bending and shear efficiency, and watertightness.
            Rules.t_min_net_plating_OK(
            a_coef,
            b_coef,
            Ship.MainDimensions.L,
            k_factor,
            prEPP.Level1Position,
            prEPP.BendingEfficiency,
            prEPP.ShearEfficiency,
            prEPP.IsWatertight,
            out t_min_net);
            Rules.GetGrossRequiredThickness(
            t_min_net,
            prEPP.CorrosionAddition,
            prEPP.IsCorrosionAdditionOverridden,
            out tmp_t_min_gr);
            if (tmp_t_min_gr > resultsPM.t_min_gr)
            {
            resultsPM.t_min_net=t_min_net;
            resultsPM.t_min_gr=tmp_t_min_gr;
            resultsPM.a=a_coef;
            resultsPM.b=b_coef;
            resultsPM.k=k_factor;
            resultsPM.VesselArea = " ";
            resultsPM.Requirement = "Minimum thickness";
            resultsPM.s=prEPP.ShortSideLength;
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            return true;
        }

        /// <summary>
        /// Computes the minimum thickness for one ordinary EPP and records it on the EPP result. It
        /// adopts the value on the plate result when its gross thickness is larger. The formula
        /// family is chosen from the EPP type and the ship's rule flags.
        /// </summary>
        public static bool Calculate_Minimum_Thickness(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref double XPositionInmm,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsEPP,
            ref bool isReqCalculated,
            ref Allegro.TaskExecution.RuleErrorList errorList,
            ref double t_min_net,
            ref double a_coef,
            ref double b_coef,
            ref double L,
            ref double tmp_t_min_gr,
            ref double k_factor,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref string xRequirementName,
            ref double xftCG,
            ref int xNumErr,
            ref double xhIB,
            ref double xl,
            ref double yGirder,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Reset so that a value from the previous EPP cannot carry over. Every branch below
            // assigns it again through an out parameter.
            t_min_net=0;
            // Default label. Only the centre girder and side girder branches replace it.
            xRequirementName="Minimum thickness";
            // Primary supporting members and girder flanges always take the PSM path. The lower
            // strake of a centreline wash bulkhead joins them only when the rule edition is below
            // the value checked here.
            if (prEPP.IsPrimarySupportMember||(prEPP.IsGirderFlange||(prEPP.IsLowerStrakeOfCLWashBulkhead && Ship.ApplicableRules.RuleEdition < 202207)))
            {
                // Container ships with the S11A flag get dedicated girder formulas for
                // longitudinal girders in the longitudinal ballast-box bottom. Every other PSM
                // here uses the generic PSM formula.
                if (Ship.ApplicableRules.IsContainerWithS11A)
                {
                if (prEPP.Level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Longitudinal_Ballastbox_longitudinalbottom && prEPP.Level2Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Longitudinal)
                {
                yGirder=prEPP.GetConstantYForLongitudinalBottomGirder;
                // Looks up the inner bottom height at the girder's constant transverse position. A
                // result of zero is treated as no inner bottom found.
                xhIB=structurePart.GetInnerBottomHeight(yGirder);
                if (xhIB==0)
                {
                // Only a warning is raised. The calculation continues with a zero height, so a
                // requirement is still produced.
                errorList.AddWarning("No inner bottom found. This may lead to incorrect minimum thickness requirement for bottom longitudinal girder.","");
                }
                // For example, an inner bottom height of 1500 gives a query height of
                // (1500+300)/1000 = 1.8. The breadth returned is then divided by 1000.
                xl=structurePart.GetCargoHoldBreadthAtz((xhIB+300)/1000)/1000;//convert to m
                // A girder whose constant y lies within 50 of zero takes the centre girder
                // formula. All others take the side girder formula.
                if (System.Math.Abs(yGirder)<50)//If iscentergirder = True
                {
                Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(
                0,
                Ship.MainDimensions.B,
                xl,
                xhIB,
                k_factor,
                false,
                out xftCG,
                out t_min_net,
                out xNumErr,
                null);
                // Labels the result so the report shows which girder formula governed.
                xRequirementName="Center girder (min. thickness)";
                }
                else
                {
                Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(
                0,
                Ship.MainDimensions.B,
                xl,
                xhIB,
                k_factor,
                out t_min_net,
                out xNumErr,
                null);
                xRequirementName="Side girder (min. thickness)";
                }
                }
                else
                {
                // Uses the same PSM formula as the non-container branch. It also returns the a and
                // b coefficients that are reported with the result.
                Rules.t_min_net_PSM_OK(
                Ship,
                prEPP,
                XPositionInmm/1000,
                k_factor,
                out a_coef,
                out b_coef,
                out t_min_net);
                }
                }
                else
                {
                Rules.t_min_net_PSM_OK(
                Ship,
                prEPP,
                XPositionInmm/1000,
                k_factor,
                out a_coef,
                out b_coef,
                out t_min_net);
                }
            }
            else
            {
                // Ordinary plating uses the same coefficient and formula sequence as
                // Minimum_thickness_Pt__3.
                Rules.MinimumNetThicknessCoefficientsForPlating(
                Ship,
                prEPP,
                XPositionInmm/1000,
                out a_coef,
                out b_coef);
                Rules.t_min_net_plating_OK(
                a_coef,
                b_coef,
                Ship.MainDimensions.L,
                k_factor,
                prEPP.Level1Position,
                prEPP.BendingEfficiency,
                prEPP.ShearEfficiency,
                prEPP.IsWatertight,
                out t_min_net);
                // For bottom plating on ships with the IsNAABSA flag, the net minimum is raised by
                // 10 percent before the gross conversion. For example, 10.0 becomes 11.0.
                if (prEPP.IsBottom && Ship.ApplicableRules.IsNAABSA)
                {
                    t_min_net = t_min_net * 1.1;
                }
            }
            // The EPP result always receives this requirement, whether or not it becomes the
            // plate's governing value.
            resultsEPP.t_min_net=t_min_net;
            Rules.GetGrossRequiredThickness(
            t_min_net,
            prEPP.CorrosionAddition,
            prEPP.IsCorrosionAdditionOverridden,
            out tmp_t_min_gr);
            resultsEPP.t_min_gr=tmp_t_min_gr;
            resultsEPP.a=a_coef;
            resultsEPP.b=b_coef;
            resultsEPP.k=k_factor;
            resultsEPP.VesselArea = " ";
            resultsEPP.Requirement=xRequirementName;
            Rules.GetGrossRequiredThickness(
            t_min_net,
            prEPP.CorrosionAddition,
            prEPP.IsCorrosionAdditionOverridden,
            out tmp_t_min_gr);
            // Across all EPPs evaluated so far, the plate result keeps the requirement with the
            // greatest gross thickness, together with its net value, coefficients and corrosion
            // addition.
            if (tmp_t_min_gr > resultsPM.t_min_gr)
            {
            resultsPM.t_min_net=t_min_net;
            resultsPM.t_min_gr=tmp_t_min_gr;
            resultsPM.a=a_coef;
            resultsPM.b=b_coef;
            resultsPM.k=k_factor;
            resultsPM.VesselArea = " ";
            resultsPM.Requirement=xRequirementName;
            resultsPM.EPPId = " " ;
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            // Set on every path through this method, so an EPP handled here always counts as
            // calculated.
            isReqCalculated=true;
            return true;
        }

        /// <summary>
        /// Finds the bottom and side plates next to a bilge plate and works out their required net
        /// and gross thickness. When the materials differ, those requirements are re-evaluated with
        /// this plate's yield stress.
        /// </summary>
        public static bool Get_bilge_adjacent_plates(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref double C_a,
            ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults pyr,
            ref double minNetThkBottom,
            ref double minGrossThkBottom,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate bottomPlate,
            ref double minNetThkSide,
            ref double minGrossThkSide,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate sidePlate,
            ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate bottomPlates,
            ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate sidePlates,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The bottom side defaults to zero net thickness when no neighbour is found, and the
            // side defaults the same way further down.
            minNetThkBottom=0;
            bottomPlate = null;
            bottomPlates = pcPlate.GetAdjacentBottomPlates(100000);
            if (bottomPlates.Count > 0)
            {
            // The last plate of the bottom list is used here, whereas the first plate of the side
            // list is used further down.
            bottomPlate = bottomPlates[bottomPlates.Count-1];
            }
            if (bottomPlate != null)
            {
            // Yield stresses that differ by less than 1 count as the same material, so the
            // neighbour's stored yielding requirement is reused. Otherwise it is recomputed, as
            // for 355 against 315.
            if (System.Math.Abs(pcPlate.Yield-bottomPlate.Yield) < 1)
            {
            minNetThkBottom=bottomPlate.RequiredThicknessYielding;
            }
            else
            {
            pyr=(RuleInterfaces.MELVENIX_RV5.PlateYieldingResults)(bottomPlate.ResultObjectRequiredThicknessYielding);
            // When the neighbour has no stored yielding results, the net thickness stays at zero.
            if (pyr != null)
            {
            // Recomputes C_a using this plate's yield together with the neighbour's beta, alpha,
            // sigma_hg and C_a_max. It then computes the net thickness from the neighbour's
            // alpha_p, s and P with that C_a.
            Rules.C_a_OK(pyr.beta,
            pyr.alpha,
            pyr.sigma_hg,
            pcPlate.Yield,
            pyr.C_a_max,
            out C_a);
            Rules.t_net_min_lat_OK(
            pyr.alpha_p,
            pyr.s,
            pyr.P,
            C_a,
            pcPlate.Yield,
            out minNetThkBottom);
            }
            }
            }
            // The gross conversion uses this EPP's corrosion addition, not the neighbour's.
            Rules.GetGrossRequiredThickness(
            minNetThkBottom,
            prEPP.CorrosionAddition,
            prEPP.IsCorrosionAdditionOverridden,
            out minGrossThkBottom);
            minNetThkSide = 0;
            sidePlate = null;
            sidePlates = pcPlate.GetAdjacentSidePlates(100000);
            if (sidePlates.Count > 0)
            {
            sidePlate = sidePlates[0];
            }
            // A side neighbour counts only when at least one of its EPPs is side plating and it
            // does not itself overlap the bilge.
            if (sidePlate != null && sidePlate.AnyEPPIsSide && !sidePlate.OverlapsBilge)
            {
            if (System.Math.Abs(pcPlate.Yield-sidePlate.Yield) < 1)
            {
            minNetThkSide=sidePlate.RequiredThicknessYielding;
            }
            else
            {
            pyr=(RuleInterfaces.MELVENIX_RV5.PlateYieldingResults)(sidePlate.ResultObjectRequiredThicknessYielding);
            if (pyr != null)
            {
            Rules.C_a_OK(pyr.beta,
            pyr.alpha,
            pyr.sigma_hg,
            pcPlate.Yield,
            pyr.C_a_max,
            out C_a);
            Rules.t_net_min_lat_OK(
            pyr.alpha_p,
            pyr.s,
            pyr.P,
            C_a,
            pcPlate.Yield,
            out minNetThkSide);
            }
            }
            }
            Rules.GetGrossRequiredThickness(
            minNetThkSide,
            prEPP.CorrosionAddition,
            prEPP.IsCorrosionAdditionOverridden,
            out minGrossThkSide);
            return true;
        }

        /// <summary>
        /// Used for rule editions below the threshold in RunLinkCompiled. The bilge plate must be
        /// at least as thick as its bottom and side neighbours, and each neighbour value replaces
        /// the plate result when its gross thickness is larger.
        /// </summary>
        public static bool Thickness_shall_not_be_less_than_that_of_adjacent_plates(
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double t_min_net,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref double minNetThkBottom,
            ref double minGrossThkBottom,
            ref double minNetThkSide,
            ref double minGrossThkSide,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (minGrossThkBottom > resultsPM.t_min_gr)
            {
            resultsPM.t_min_net=minNetThkBottom;
            resultsPM.t_min_gr=minGrossThkBottom;
            resultsPM.VesselArea = " ";
            resultsPM.EPPId = " ";
            resultsPM.Requirement = "Min thick - bilge adj/bottom";
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            // Checked after the bottom value, so the side wins only when it exceeds both the
            // earlier maximum and the bottom value. For example, with a bottom gross of 12 and a
            // side gross of 11, the bottom requirement stays.
            if (minGrossThkSide > resultsPM.t_min_gr)
            {
            resultsPM.t_min_net=minNetThkSide;
            resultsPM.t_min_gr=minGrossThkSide;
            resultsPM.VesselArea = " ";
            resultsPM.EPPId = " ";
            resultsPM.Requirement = "Min thick - bilge adj/side";
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            return true;
        }

        /// <summary>
        /// The newer-edition variant, used only for bilge plating without longitudinal stiffening.
        /// A neighbour's requirement applies only when a directly adjacent plate of that kind is
        /// found using argument 10, instead of the 100000 used in Get_bilge_adjacent_plates.
        /// </summary>
        public static bool Thickness_not_less_than_appropriate_adjacent_plates(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double t_min_net,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref double minNetThkBottom,
            ref double minGrossThkBottom,
            ref double minNetThkSide,
            ref double minGrossThkSide,
            ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate directAdjacentBottomPlates,
            ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate directAdjacentSidePlates,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            directAdjacentBottomPlates = new OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate();
            directAdjacentBottomPlates = pcPlate.GetAdjacentBottomPlates(10);
            directAdjacentSidePlates = new OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate();
            directAdjacentSidePlates = pcPlate.GetAdjacentSidePlates(10);
            // The thicknesses compared here come from the wider search in
            // Get_bilge_adjacent_plates. The direct lists only decide whether each of them
            // applies.
            if (directAdjacentBottomPlates.Count > 0 && minGrossThkBottom > resultsPM.t_min_gr)
            {
            resultsPM.t_min_net=minNetThkBottom;
            resultsPM.t_min_gr=minGrossThkBottom;
            resultsPM.VesselArea = " ";
            resultsPM.EPPId = " ";
            resultsPM.Requirement = "Min thick - bilge adj/bottom";
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            if (directAdjacentSidePlates.Count > 0 && minGrossThkSide > resultsPM.t_min_gr)
            {
            resultsPM.t_min_net=minNetThkSide;
            resultsPM.t_min_gr=minGrossThkSide;
            resultsPM.VesselArea = " ";
            resultsPM.EPPId = " ";
            resultsPM.Requirement = "Min thick - bilge adj/side";
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            return true;
        }

        /// <summary>
        /// Finds the superstructure tier of the EPP from its lowest point and resets the
        /// superstructure requirement to zero.
        /// </summary>
        public static bool Variables_and_initializationa(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref int tierNumber,
            ref double level,
            ref double t_min_net_super,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_min_net_super = 0;
            // Takes the lower Z of the EPP's two end points.
            level=System.Math.Min(prEPP.StartPoint_forReportingOnly.Z, prEPP.EndPoint_forReportingOnly.Z);
            if (structurePart.IsTranverseBulkHead ||
            prEPP.StartPoint_forReportingOnly.Z != prEPP.EndPoint_forReportingOnly.Z)
            {
            // For transverse bulkheads and for EPPs whose ends lie at different heights, the level
            // is raised by twice TOLERANCE. The tier lookup is then made just above the lowest
            // point rather than exactly on it.
            level = level + GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE + GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE;
            }
            tierNumber=structurePart.SuperstructureTier(level);
            return true;
        }

        /// <summary>
        /// Gets the end bulkhead minimum net thickness for the tier, the EPP's position category
        /// and its protected-front flag, and picks the report label.
        /// </summary>
        public static bool Minimum_thickness_of_end_bulkheads(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref bool isReqCalculated,
            ref double t_min_net,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref string requirementString,
            ref int tierNumber,
            ref double t_min_net_super,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.t_net_min_superstructure_end_OK(
            Ship,
            tierNumber,
            prEPP.Level1Position,
            prEPP.IsProtectedFrontBulkhead,
            out t_min_net_super);
            // Older rule editions distinguish only the lowest tier from all upper tiers. Newer
            // ones use three bands: tier 1 or below, tiers 2 and 3, and tier 4 and above. For
            // example, tier 3 gets the "2. and 3.tier" label.
            if (Ship.ApplicableRules.RuleEdition < 202107)
            {
                if (tierNumber<=1)
                {
                requirementString="Superstructure end bulkhead - lowest tier ";
                }
                else
                {
                requirementString="Superstructure end bulkhead - upper tier";
                }
            }
            else
            {
                if (tierNumber <= 1)
                {
                    requirementString = "Superstructure end bulkhead - 1.tier ";
                }
                else if (tierNumber < 4)
                {
                    requirementString = "Superstructure end bulkhead - 2. and 3.tier";
                }
                else
                {
                    requirementString = "Superstructure end bulkhead - 4.tier and above";
                }
            }
            // Only the label and area fields of the plate result change here, decided by comparing
            // net thickness. The thickness values themselves are taken over in the next step by
            // comparing gross thickness.
            if (t_min_net_super > resultsPM.t_min_net)
            {
            resultsPM.VesselArea = "n/a";
            resultsPM.EPPId = " ";
            resultsPM.Requirement=requirementString;
            }
            // Always set, so an EPP on the superstructure path counts as calculated.
            isReqCalculated=true;
            return true;
        }

        /// <summary>
        /// Writes the superstructure requirement into the EPP result and converts it to gross with
        /// the EPP corrosion addition. It adopts the thickness on the plate result when that gross
        /// value exceeds the current maximum.
        /// </summary>
        public static bool Update_results_objectf8b55ab0_9b38_4fd7_91c0_81c005e09e7a(
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsEPP,
            ref double t_min_net,
            ref double tmp_t_min_gr,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref string requirementString,
            ref double t_min_net_super,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.GetGrossRequiredThickness(
            t_min_net_super,
            prEPP.CorrosionAddition,
            prEPP.IsCorrosionAdditionOverridden,
            out tmp_t_min_gr);
            resultsEPP.t_min_net=t_min_net_super;
            resultsEPP.t_min_gr=tmp_t_min_gr;
            resultsEPP.VesselArea = "n/a";
            resultsEPP.Requirement=requirementString;
            if (tmp_t_min_gr > resultsPM.t_min_gr)
            {
            resultsPM.t_min_net=t_min_net_super;
            resultsPM.t_min_gr=tmp_t_min_gr;
            resultsPM.tc=prEPP.CorrosionAddition;
            }
            return true;
        }

        /// <summary>
        /// Attaches the EPP result to its EPP. In RunLinkCompiled this runs only for EPPs that are
        /// not independent tank boundaries, so tank boundary EPPs get no EPP result.
        /// </summary>
        public static bool Add_EPP_Results_Object(
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsEPP,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prEPP.AddMinThicknessResult(resultsEPP);
            return true;
        }

        /// <summary>
        /// Adds a warning naming the panel and the EPP when no requirement was produced for that
        /// EPP.
        /// </summary>
        public static bool Warning_if_not_any_requirement_calculated_(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref bool isReqCalculated,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP,
            ref Allegro.TaskExecution.RuleErrorList errorList1,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (!isReqCalculated)
            {
            // The error list is fetched from Service only when a warning is actually needed.
            errorList1=Service.ErrorList;
            errorList1.AddWarning("Panel: " + pcPlate.PcPanel.Name + ", EPP: " + prEPP.Id + "Minimum thickness requirement not calculated.","Minimum thickness requirement not calculated.");
            }
            return true;
        }

        /// <summary>
        /// Undoes the per-EPP overwrites of the plate's Level1Position made in
        /// Set_EPP_Level1_Pos_and_EPP_result_data.
        /// </summary>
        public static bool Reset_Level1_Pos(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 originalLevel1Pos,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            pcPlate.Level1Position=originalLevel1Pos;
            return true;
        }

        /// <summary>
        /// Hands the plate, position, structure part and plate result to
        /// CCalneFen_MinimumThicknessPlateOSVandSTBVTaskModel. resultsPM is passed by reference, so
        /// any change made there is included when the result is attached.
        /// </summary>
        public static bool Call_CCalneFen_MinimumThicknessPlateOSVandSTBVTaskModel_190001(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Scripting.CCalneFen_MinimumThicknessPlateOSVandSTBVTaskModel.RunLinkCompiled(ref Ship, ref pcPlate, ref HSRCommon, ref resultsPM, ref XPositionInmm, ref structurePart, Service);
            return true;
        }

        /// <summary>
        /// Hands the plate result to the fishing vessel model together with k_factor. That k is the
        /// value left by the last EPP processed in the loop, or the plate's own k when no EPP was
        /// calculated.
        /// </summary>
        public static bool Call_CCalneFen_MinimumThicknessPlateFishingVesselTaskModel_190001(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double k_factor,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Scripting.CCalneFen_MinimumThicknessPlateFishingVesselTaskModel.RunLinkCompiled(ref pcPlate, ref Ship, ref k_factor, ref resultsPM, Service);
            return true;
        }

        /// <summary>
        /// Attaches the final plate result and sets the plate's minimum net thickness from it. That
        /// value is the net thickness belonging to the requirement with the largest gross
        /// thickness, which need not be the largest net value.
        /// </summary>
        public static bool Add_Results_Object0c90deb8_4177_49c0_8035_554d37983f3f(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
            ref double t_min_net,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            pcPlate.AddMinThicknessResult(resultsPM);
            pcPlate.MinNetThickness=resultsPM.t_min_net;
            return true;
        }

        /// <summary>
        /// Entry point that chains all steps for one plate, using the ship, the position in
        /// millimetres and the structure part that holds the plate.
        /// </summary>
        public static bool RunLinkCompiled(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
            ref double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Steps read the error list from Service, so a missing service is replaced by the
            // global one before anything runs.
            if (Service == null)
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            // These locals carry state between steps. resultsPM, k_factor, t_min_net and the
            // coefficients persist across EPP iterations, while resultsEPP is replaced for each
            // EPP.
            RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM = null;
            RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsEPP = null;
            bool isReqCalculated = false;
            Allegro.TaskExecution.RuleErrorList errorList = null;
            double t_min_net = 0;
            double a_coef = 0;
            double b_coef = 0;
            double L = 0;
            double tmp_t_min_gr = 0;
            double k_factor = 0;
            double plate_k_factor = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
            double tensileRm = 0;
            string materialName = "";
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 originalLevel1Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
            double L2 = 0;

            Initialize_Results_object(
                ref pcPlate,
                ref XPositionInmm,
                ref resultsPM,
                ref t_min_net,
                Service);
            Variables01fbdab4_a636_4a3d_b1a4_3811c5eb6727(
                ref pcPlate,
                ref errorList,
                ref k_factor,
                ref plate_k_factor,
                ref steelType,
                ref tensileRm,
                ref materialName,
                ref originalLevel1Pos,
                Service);
            // L2 must be set before the loop because each EPP result copies it from resultsPM.
            Calculate_L2(
                ref Ship,
                ref resultsPM,
                ref L,
                ref L2,
                Service);
            Save_Level1_Pos(
                ref pcPlate,
                ref originalLevel1Pos,
                Service);
            int panelCount = pcPlate.RectPanels.Count;
            for (int panelIndex = 0; panelIndex < panelCount; panelIndex++)
            {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP = pcPlate.RectPanels[panelIndex];

                // EPPs not flagged for calculation are skipped entirely: they get no result, no
                // Level1Position change and no warning check.
                if (prEPP.CalculateThisEPP)
                {
                    Set_EPP_Level1_Pos_and_EPP_result_data(
                        ref pcPlate,
                        ref XPositionInmm,
                        ref resultsPM,
                        ref resultsEPP,
                        ref isReqCalculated,
                        ref t_min_net,
                        ref k_factor,
                        ref plate_k_factor,
                        ref steelType,
                        ref tensileRm,
                        ref materialName,
                        ref L2,
                        ref prEPP,
                        Service);
                    // Tank boundaries are checked against both the gas-tank and the general
                    // plating minimum, and only resultsPM is updated for them.
                    if (prEPP.IsIndependentTankBoundary)
                    {
                        Minimum_thickness_Pt_5(
                            ref resultsPM,
                            ref t_min_net,
                            ref tmp_t_min_gr,
                            ref prEPP,
                            Service);
                        Minimum_thickness_Pt__3(
                            ref Ship,
                            ref XPositionInmm,
                            ref resultsPM,
                            ref t_min_net,
                            ref a_coef,
                            ref b_coef,
                            ref L,
                            ref tmp_t_min_gr,
                            ref k_factor,
                            ref prEPP,
                            Service);
                    }
                    else
                    {
                        Allegro.TaskExecution.RuleErrorList errorList1 = null;

                        // This condition and the one further down are exact complements. Each
                        // non-tank EPP therefore takes either the general minimum path or the
                        // superstructure path, never both.
                        if (prEPP.IsPrimarySupportMember || prEPP.IsGirderFlange || !prEPP.IsStructureAboveFreeboardDeck || prEPP.IsDeck || (!prEPP.IsDeckhouseEndBulkhead && !prEPP.IsDeckhouseSide && !prEPP.IsSuperstructureEndBulkhead))
                        {
                            string xRequirementName = "";
                            double xftCG = 0;
                            int xNumErr = 0;
                            double xhIB = 0;
                            double xl = 0;
                            double yGirder = 0;

                            Calculate_Minimum_Thickness(
                                ref Ship,
                                ref XPositionInmm,
                                ref structurePart,
                                ref resultsPM,
                                ref resultsEPP,
                                ref isReqCalculated,
                                ref errorList,
                                ref t_min_net,
                                ref a_coef,
                                ref b_coef,
                                ref L,
                                ref tmp_t_min_gr,
                                ref k_factor,
                                ref prEPP,
                                ref xRequirementName,
                                ref xftCG,
                                ref xNumErr,
                                ref xhIB,
                                ref xl,
                                ref yGirder,
                                Service);
                            // Bilge plates must also satisfy their neighbours' requirements. The
                            // rule edition decides which variant applies.
                            if (pcPlate.OverlapsBilge)
                            {
                                double C_a = 0;
                                RuleInterfaces.MELVENIX_RV5.PlateYieldingResults pyr = null;
                                double minNetThkBottom = 0;
                                double minGrossThkBottom = 0;
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate bottomPlate = null;
                                double minNetThkSide = 0;
                                double minGrossThkSide = 0;
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate sidePlate = null;
                                OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate bottomPlates = null;
                                OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate sidePlates = null;

                                Get_bilge_adjacent_plates(
                                    ref pcPlate,
                                    ref prEPP,
                                    ref C_a,
                                    ref pyr,
                                    ref minNetThkBottom,
                                    ref minGrossThkBottom,
                                    ref bottomPlate,
                                    ref minNetThkSide,
                                    ref minGrossThkSide,
                                    ref sidePlate,
                                    ref bottomPlates,
                                    ref sidePlates,
                                    Service);
                                // From this edition on, the neighbour check applies only to bilge
                                // plating without longitudinal stiffening. Other bilge plates keep
                                // the general minimum alone.
                                if (Ship.ApplicableRules.RuleEdition >= 202407)
                                {
                                    if (pcPlate.IsBilgePlatingWithoutLongStiffening)
                                    {
                                        OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate directAdjacentBottomPlates = null;
                                        OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate directAdjacentSidePlates = null;

                                        Thickness_not_less_than_appropriate_adjacent_plates(
                                            ref pcPlate,
                                            ref resultsPM,
                                            ref t_min_net,
                                            ref prEPP,
                                            ref minNetThkBottom,
                                            ref minGrossThkBottom,
                                            ref minNetThkSide,
                                            ref minGrossThkSide,
                                            ref directAdjacentBottomPlates,
                                            ref directAdjacentSidePlates,
                                            Service);
                                    }
                                }
                                else
                                {
                                    Thickness_shall_not_be_less_than_that_of_adjacent_plates(
                                        ref resultsPM,
                                        ref t_min_net,
                                        ref prEPP,
                                        ref minNetThkBottom,
                                        ref minGrossThkBottom,
                                        ref minNetThkSide,
                                        ref minGrossThkSide,
                                        Service);
                                }
                            }
                        }

                        // Handles deckhouse ends and sides and superstructure end bulkheads above
                        // the freeboard deck that are neither decks nor primary supporting
                        // members.
                        if (!prEPP.IsPrimarySupportMember && !prEPP.IsGirderFlange && prEPP.IsStructureAboveFreeboardDeck && !prEPP.IsDeck)
                        {
                            if (prEPP.IsDeckhouseEndBulkhead || prEPP.IsDeckhouseSide || prEPP.IsSuperstructureEndBulkhead)
                            {
                                double t_min_net_super = 0;
                                double level = 0;
                                int tierNumber = 0;
                                string requirementString = "";

                                Variables_and_initializationa(
                                    ref structurePart,
                                    ref prEPP,
                                    ref tierNumber,
                                    ref level,
                                    ref t_min_net_super,
                                    Service);
                                Minimum_thickness_of_end_bulkheads(
                                    ref Ship,
                                    ref resultsPM,
                                    ref isReqCalculated,
                                    ref t_min_net,
                                    ref prEPP,
                                    ref requirementString,
                                    ref tierNumber,
                                    ref t_min_net_super,
                                    Service);
                                Update_results_objectf8b55ab0_9b38_4fd7_91c0_81c005e09e7a(
                                    ref resultsPM,
                                    ref resultsEPP,
                                    ref t_min_net,
                                    ref tmp_t_min_gr,
                                    ref prEPP,
                                    ref requirementString,
                                    ref t_min_net_super,
                                    Service);
                            }
                        }

                        // Runs after either path, so every non-tank EPP receives its result object
                        // before the next iteration replaces resultsEPP.
                        Add_EPP_Results_Object(
                            ref resultsEPP,
                            ref prEPP,
                            Service);
                        Warning_if_not_any_requirement_calculated_(
                            ref pcPlate,
                            ref isReqCalculated,
                            ref prEPP,
                            ref errorList1,
                            Service);
                    }
                }
            }
            // Must follow the loop so the plate leaves this model with the Level1Position it had
            // on entry.
            Reset_Level1_Pos(
                ref pcPlate,
                ref originalLevel1Pos,
                Service);

            // Offshore and standby notations run an extra model on the same plate result before it
            // is attached.
            if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS)
            {
                Call_CCalneFen_MinimumThicknessPlateOSVandSTBVTaskModel_190001(
                        ref Ship,
                        ref pcPlate,
                        ref XPositionInmm,
                        ref HSRCommon,
                        ref structurePart,
                        ref resultsPM,
                        Service);
            }

            if (Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.FishingVesselStd || Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.FishingVesselPlus)
            {
                Call_CCalneFen_MinimumThicknessPlateFishingVesselTaskModel_190001(
                        ref Ship,
                        ref pcPlate,
                        ref resultsPM,
                        ref k_factor,
                        Service);
            }

            // Attaching happens last, so requirements added by the sub-models are part of the
            // stored result and of MinNetThickness.
            Add_Results_Object0c90deb8_4177_49c0_8035_554d37983f3f(
                ref pcPlate,
                ref resultsPM,
                ref t_min_net,
                Service);
            return true;
        }
    }
}
