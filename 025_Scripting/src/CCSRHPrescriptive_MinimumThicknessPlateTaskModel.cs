/*
 * Computes the minimum required net and gross thickness for one plate at a given longitudinal
 * position, and stores the governing result on the plate and on each of its rectangular panels.
 * RunLinkCompiled calls the other static methods in a fixed order and shares working values
 * between them by reference. It builds a plate-level result, then for each EPP builds an EPP
 * result, raises its minimum through the rule and location checks, derives the gross value and
 * merges it into the plate result. The plate's Level1Position is overwritten for each EPP and
 * restored afterwards, so the save step must run before the EPP loop.
 */
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using System;

namespace Scripting
{
    public class CCSRHPrescriptive_MinimumThicknessPlateTaskModel : TaskDiagramBase
    {
        
        /// <summary>
        /// Every rule call in this class goes through this property, so all of them use the same
        /// AllRuleBases.Instance object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Declare Test
        /// </summary>
        public static bool Variablesdf0a36ef_ff70_40e8_94b5_511f7d3a43d1(ref double L2, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM, ref double L, ref double Lbp, ref double x, ref MEnumLevel1 originalLevel1Pos, IRuleService Service=null)
        {
            // Sets the plate-level working values to zero, null or MEnumLevel1.None and returns
            // true, so the run continues.
            L2 = 0;
            resultsPM = null;
            L = 0;
            Lbp = 0;
            x = 0;
            originalLevel1Pos = MEnumLevel1.None;
            return true;
        }
        
        /// <summary>
        /// Initialize_Results_object
        /// </summary>
        public static bool Initialize_Results_object(ref Ship Ship, ref IPcPlate pcPlate, ref double XPositionInmm, ref double L2, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM, ref double L, IRuleService Service=null)
        {
            L2 = 0;
            // The rule library derives L2 from the ship's rule length L. Each EPP result later
            // copies this same L2, so both branches of Calculate_Minimum_Thickness see one value
            // whether they read resultsPM.L2 or resultsEPP.L2.
            CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.L_2_minThk_OK(Ship.MainDimensions.L, out L2);
            resultsPM = new RuleInterfaces.CSRH.PlateMinThicknessResults();
            resultsPM.PanelScriptID = pcPlate.PcPanel.ScriptId;
            resultsPM.Panel = pcPlate.PcPanel.Name;
            resultsPM.PlateScriptID = pcPlate.ScriptId;
            resultsPM.Name = pcPlate.Name;
            resultsPM.XPos = XPositionInmm;
            resultsPM.StartY = pcPlate.StartPoint_forReportingOnly.Y;
            resultsPM.StartZ = pcPlate.StartPoint_forReportingOnly.Z;
            resultsPM.EndY = pcPlate.EndPoint_forReportingOnly.Y;
            resultsPM.EndZ = pcPlate.EndPoint_forReportingOnly.Z;
            // The plate-level spacing is the largest spacing over the whole plate, while each EPP
            // result uses its own short side. When an EPP governs, Update_plate_result replaces
            // this value with that EPP's s.
            resultsPM.s = pcPlate.CalculateMaxSpacing();
            resultsPM.L2 = L2;
            // VesselArea and Requirement start as a single space and keep it unless a later
            // requirement raises t_min_net above zero.
            resultsPM.VesselArea = " ";
            resultsPM.Requirement = " ";
            resultsPM.tc = pcPlate.CorrosionAddition;
            resultsPM.t_act_net = pcPlate.NetThickness;
            resultsPM.t_act_gr = pcPlate.GrossThickness;
            // Both minima start at zero, so the first EPP with a positive gross minimum in
            // Update_plate_result replaces them. A plate with no positive requirement is stored
            // with zeros.
            resultsPM.t_min_net = 0;
            resultsPM.t_min_gr = 0;
            return true;
        }
        
        /// <summary>
        /// Save_level1Pos
        /// </summary>
        public static bool Save_level1Pos(ref IPcPlate pcPlate, ref MEnumLevel1 originalLevel1Pos, IRuleService Service=null)
        {
            // Captures the plate's position before Initialise_epp overwrites it with each EPP's
            // position. Update_plate_result writes this saved value back after each EPP.
            originalLevel1Pos = pcPlate.Level1Position;
            return true;
        }
        
        /// <summary>
        /// Min_thick_applicable
        /// </summary>
        public static bool Min_thick_applicable(ref IPcPlate pcPlate, ref bool minThickApplicable, IRuleService Service=null)
        {
            minThickApplicable = true;
            // The rule check replaces the default true. When it returns false, the EPP loop in
            // RunLinkCompiled does no work and only the zero-valued plate result is stored.
            minThickApplicable = CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.PlateCh6_OK(pcPlate);
            return true;
        }
        
        /// <summary>
        /// Initialise_epp
        /// </summary>
        public static bool Initialise_epp(ref IPcPlate pcPlate, ref double XPositionInmm, ref double L2, ref IPcRectPanel pcEPP, ref ListVesselAreaEnum vesselAreaList, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, IRuleService Service=null)
        {
            vesselAreaList = null;
            t_min_net = 0;
            // The plate takes the EPP's Level1Position while this EPP's checks run.
            // Update_plate_result restores the saved value, so the plate leaves the loop with its
            // original position.
            pcPlate.Level1Position = pcEPP.Level1Position;
            resultsEPP = new RuleInterfaces.CSRH.PlateMinThicknessResults();
            resultsEPP.PanelScriptID = pcPlate.PcPanel.ScriptId;
            resultsEPP.Panel = pcPlate.PcPanel.Name;
            resultsEPP.PlateScriptID = pcPlate.ScriptId;
            // Unlike the plate result, the EPP result carries the EPP's Id and its own end points.
            // Update_plate_result copies the Id to the plate result when this EPP governs.
            resultsEPP.EPPId = pcEPP.Id;
            resultsEPP.Name = pcPlate.Name;
            resultsEPP.XPos = XPositionInmm;
            resultsEPP.StartY = pcEPP.StartPoint_forReportingOnly.Y;
            resultsEPP.StartZ = pcEPP.StartPoint_forReportingOnly.Z;
            resultsEPP.EndY = pcEPP.EndPoint_forReportingOnly.Y;
            resultsEPP.EndZ = pcEPP.EndPoint_forReportingOnly.Z;
            // The EPP's short side length is the spacing input that PlateMinimumNetThickness_OK
            // receives through resultsEPP.s.
            resultsEPP.s = pcEPP.ShortSideLength;
            resultsEPP.VesselArea = " ";
            resultsEPP.Requirement = " ";
            resultsEPP.L2 = L2;
            resultsEPP.tc = pcEPP.CorrosionAddition;
            // The actual thicknesses come from the parent plate, while tc comes from the EPP, so
            // the gross minimum built later uses this EPP's corrosion addition.
            resultsEPP.t_act_net = pcPlate.NetThickness;
            resultsEPP.t_act_gr = pcPlate.GrossThickness;
            resultsEPP.t_min_net = 0;
            resultsEPP.t_min_gr = 0;
            return true;
        }
        
        /// <summary>
        /// Get_Vessel_Areas
        /// </summary>
        public static bool Get_Vessel_Areas(ref IPcRectPanel pcEPP, ref ListVesselAreaEnum vesselAreaList, IRuleService Service=null)
        {
            // The returned list drives the vessel-area loop in RunLinkCompiled. If the list is
            // empty, Calculate_Minimum_Thickness never runs for this EPP, but the keel, sheer
            // strake, deck stringer and bilge checks still can.
            vesselAreaList = pcEPP.GetVesselAreas();
            return true;
        }
        
        /// <summary>
        /// Calculate_Minimum_Thickness
        /// </summary>
        public static bool Calculate_Minimum_Thickness(ref Ship Ship, ref double L2, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM, ref double L, ref IPcRectPanel pcEPP, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, ref VesselAreaEnum vesselArea, ref RuleInterfaces.CSRH.EnumScantlingLocation PMSLocation, ref bool isInOilCargoTank, ref ListCSRCompartmentTypeEnum compTypes, ref RuleInterfaces.CSRH.EnumPlateLocation plateLocation, IRuleService Service=null)
        {
            // t_min_net is reset for each vessel area, so each rule value is compared on its own
            // against the running maximum held in resultsEPP.t_min_net.
            t_min_net = 0;
            // Primary support members use a scantling-location rule that also depends on the oil
            // cargo tank flag and on L. Other plating uses a plate-location rule that depends on
            // the bulk carrier flag and the EPP's spacing.
            if (pcEPP.IsPrimarySupportMember)
            {
                PMSLocation = RuleInterfaces.CSRH.EnumScantlingLocation.None;
                CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.PMSLocation_OK(pcEPP, out PMSLocation);
                isInOilCargoTank = false;
                compTypes = pcEPP.GetCompartmentTypes();
                // The oil cargo tank flag is set only when the EPP has exactly one compartment
                // type and that type is TankOilCargo. For example, a list of TankOilCargo plus any
                // second type leaves it false, and so does an empty list.
                if ((((compTypes.Count == 1) 
                            && (compTypes[0] == CSRCompartmentTypeEnum.TankOilCargo))))
                {
                    isInOilCargoTank = true;
                }
                CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.PrimSupportMemberMinimumNetThickness_OK(PMSLocation, vesselArea, isInOilCargoTank, Ship.MainDimensions.L, resultsPM.L2, out t_min_net);
            }
            else
            {
                plateLocation = RuleInterfaces.CSRH.EnumPlateLocation.None;
                CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.PlateLocation_OK(pcEPP, vesselArea, Ship.CsisShip.ShipData.IsBulkCarrier(), out plateLocation);
                CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.PlateMinimumNetThickness_OK(plateLocation, vesselArea, resultsEPP.L2, resultsEPP.s, out t_min_net);
            }
            // Keeps the largest value across vessel areas: if one area yields 6.0 and the next
            // 7.5, the second replaces the first and its area name is recorded. A tie keeps the
            // earlier area. This step, unlike the later requirement steps, leaves
            // pcPlate.MinNetThickness unchanged.
            if ((t_min_net > resultsEPP.t_min_net))
            {
                resultsEPP.t_min_net = t_min_net;
                resultsEPP.VesselArea = vesselArea.ToString();
                resultsEPP.Requirement = "Minimum thickness";
            }
            return true;
        }
        
        /// <summary>
        /// Calculate_Fender_Contact_Zone_Requirement
        /// </summary>
        public static bool Calculate_Fender_Contact_Zone_Requirement(ref Ship Ship, ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, ref VesselAreaEnum vesselArea, ref double z_max, ref double z_min, IRuleService Service=null)
        {
            z_max = 0;
            z_min = 0;
            // The rule library returns the vertical band of the fender contact zone, computed from
            // Tma and the draught T.
            CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.FenderContactZone_OK(Ship.GeneralShipData.Tma, Ship.MainDimensions.T, out z_min, out z_max);
            // The requirement applies only when the EPP's vertical extent overlaps the band by
            // more than 1. If the overlap is 1 or less, the step is skipped and t_min_net keeps
            // the value left by Calculate_Minimum_Thickness.
            if ((PrUtils.GetOverlapLength(pcEPP.StartPoint_forReportingOnly.Z, pcEPP.EndPoint_forReportingOnly.Z, z_min, z_max) > 1))
            {
                // Clearing t_min_net first means the value compared below is the fender
                // requirement alone, computed from the short side, breadth, draught and yield.
                t_min_net = 0;
                CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Rules.t_min_FenderContactZone_OK(pcEPP.ShortSideLength, Ship.MainDimensions.B, Ship.MainDimensions.T, pcEPP.Yield, out t_min_net);
                if ((t_min_net > resultsEPP.t_min_net))
                {
                    resultsEPP.t_min_net = t_min_net;
                    resultsEPP.VesselArea = vesselArea.ToString();
                    resultsEPP.Requirement = "Fender contact zone";
                }
                // This requirement also raises the plate's own MinNetThickness. Here and in the
                // keel, sheer strake, deck stringer and bilge steps, that value only grows.
                if ((t_min_net > pcPlate.MinNetThickness))
                {
                    pcPlate.MinNetThickness = t_min_net;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Calculate_Keel_Rquirement
        /// </summary>
        public static bool Calculate_Keel_Rquirement(ref IPcPlate pcPlate, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, IRuleService Service=null)
        {
            // The end with the larger absolute Y, which is farther from the centreline, is the
            // reference point. For start Y = -0.4 and end Y = 1.2, the end point is chosen; equal
            // magnitudes fall to the start point. The requirement is the largest adjacent-plate
            // net thickness the plate reports at that point, called with 2000 as the last
            // argument.
            t_min_net = 0;
            if ((Math.Abs(pcPlate.StartPoint_forReportingOnly.Y) < Math.Abs(pcPlate.EndPoint_forReportingOnly.Y)))
            {
                t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.EndPoint_forReportingOnly.Y, pcPlate.EndPoint_forReportingOnly.Z, 2000);
            }
            else
            {
                t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.StartPoint_forReportingOnly.Y, pcPlate.StartPoint_forReportingOnly.Z, 2000);
            }
            // The keel step does not set VesselArea, so an area recorded by an earlier step stays
            // on the result even if keel governs.
            if ((t_min_net > resultsEPP.t_min_net))
            {
                resultsEPP.t_min_net = t_min_net;
                resultsEPP.Requirement = "Keel";
            }
            if ((t_min_net > pcPlate.MinNetThickness))
            {
                pcPlate.MinNetThickness = t_min_net;
            }
            return true;
        }
        
        /// <summary>
        /// Calculate_Sheer_Strake_Rquirement
        /// </summary>
        public static bool Calculate_Sheer_Strake_Rquirement(ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, ref MPoint endPoint, ref double zTopsideBottom, ref double yTopsideBottom, ref double zTopsideTop, ref double yTopsideTop, IRuleService Service=null)
        {
            endPoint = null;
            yTopsideTop = 0;
            zTopsideTop = 0;
            yTopsideBottom = 0;
            zTopsideBottom = 0;
            t_min_net = 0;
            // For a rounded sheer strake overlapping plate, both ends are queried and the larger
            // adjacent net thickness governs.
            if (pcEPP.IsRoundedSheerStrakeOverlappingPlate)
            {
                t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.StartPoint_forReportingOnly.Y, pcPlate.StartPoint_forReportingOnly.Z, 2000);
                t_min_net = Math.Max(t_min_net, pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.EndPoint_forReportingOnly.Y, pcPlate.EndPoint_forReportingOnly.Z, 2000));
            }
            else
            {
                // On a single-sided bulk carrier, the upper bound of the search is the bottom
                // corner of the topside structure, filled in by GetTopWingData through the ref
                // values.
                if (pcPlate.PcPanel.PcStructurePart.IsSingleSidedBulkCarrier)
                {
                    pcPlate.PcPanel.PcStructurePart.GetTopWingData(ref yTopsideTop, ref zTopsideTop, ref yTopsideBottom, ref zTopsideBottom);
                    // The corner's Y is mirrored to the plate's side according to the sign of the
                    // start Y. With start Y = 9.0 and yTopsideBottom = -7.5 the bound is (7.5,
                    // zTopsideBottom); a start Y of zero or less gives (-7.5, zTopsideBottom).
                    if ((pcPlate.StartPoint_forReportingOnly.Y > 0))
                    {
                        endPoint = new MPoint(Math.Abs(yTopsideBottom), zTopsideBottom);
                    }
                    else
                    {
                        endPoint = new MPoint(-Math.Abs(yTopsideBottom), zTopsideBottom);
                    }
                }
                else
                {
                    endPoint = null;
                }
                if ((endPoint != null))
                {
                    // The search starts from the lower of the plate's two ends: with start Z = 18
                    // and end Z = 21, the start point is used. Equal Z values fall to the end
                    // point.
                    if ((pcPlate.StartPoint_forReportingOnly.Z < pcPlate.EndPoint_forReportingOnly.Z))
                    {
                        t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlatesEntirelyWithin(pcPlate.StartPoint_forReportingOnly.Y, pcPlate.StartPoint_forReportingOnly.Z, endPoint.Y, endPoint.Z, 2000);
                    }
                    else
                    {
                        t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlatesEntirelyWithin(pcPlate.EndPoint_forReportingOnly.Y, pcPlate.EndPoint_forReportingOnly.Z, endPoint.Y, endPoint.Z, 2000);
                    }
                }
                else
                {
                    // Without a topside bound, null upper coordinates are passed and
                    // GetMaxNetThicknessAdjacentPlatesEntirelyWithin decides how far the search
                    // reaches.
                    if ((pcPlate.StartPoint_forReportingOnly.Z < pcPlate.EndPoint_forReportingOnly.Z))
                    {
                        t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlatesEntirelyWithin(pcPlate.StartPoint_forReportingOnly.Y, pcPlate.StartPoint_forReportingOnly.Z, null, null, 2000);
                    }
                    else
                    {
                        t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlatesEntirelyWithin(pcPlate.EndPoint_forReportingOnly.Y, pcPlate.EndPoint_forReportingOnly.Z, null, null, 2000);
                    }
                }
            }
            // Like keel, the sheer strake step records only the requirement name, not a vessel
            // area.
            if ((t_min_net > resultsEPP.t_min_net))
            {
                resultsEPP.t_min_net = t_min_net;
                resultsEPP.Requirement = "Sheer strake";
            }
            if ((t_min_net > pcPlate.MinNetThickness))
            {
                pcPlate.MinNetThickness = t_min_net;
            }
            return true;
        }
        
        /// <summary>
        /// Calculate_Deck_Stringer_Requirement
        /// </summary>
        public static bool Calculate_Deck_Stringer_Requirement(ref Ship Ship, ref IPcPlate pcPlate, ref double XPositionInmm, ref double L, ref double Lbp, ref double x, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, IRuleService Service=null)
        {
            t_min_net = 0;
            L = Ship.MainDimensions.L;
            Lbp = Ship.MainDimensions.Lbp;
            // x divides the position by 1000 and then shifts it by Lbp minus L. For example, a
            // position of 120000 with Lbp = 200 and L = 195 gives x = 120 - 5 = 115. That lies
            // between 0.2L = 39 and 0.8L = 156, so the check applies.
            x = ((XPositionInmm / 1000) 
                        - (Lbp - L));
            // The interval is open, so at exactly 0.2L or 0.8L, or outside them, nothing changes
            // and t_min_net stays zero.
            if (((x > (0.2 * L)) 
                        && (x < (0.8 * L))))
            {
                // This step uses the end with the smaller absolute Y, the opposite of the keel
                // choice, and passes 10 instead of 2000. Equal magnitudes take the start point.
                // Because t_min_net is zero here, the Math.Max gives the same value as the else
                // branch would.
                if ((Math.Abs(pcPlate.StartPoint_forReportingOnly.Y) > Math.Abs(pcPlate.EndPoint_forReportingOnly.Y)))
                {
                    t_min_net = Math.Max(t_min_net, pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.EndPoint_forReportingOnly.Y, pcPlate.EndPoint_forReportingOnly.Z, 10));
                }
                else
                {
                    t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.StartPoint_forReportingOnly.Y, pcPlate.StartPoint_forReportingOnly.Z, 10);
                }
                if ((t_min_net > resultsEPP.t_min_net))
                {
                    resultsEPP.t_min_net = t_min_net;
                    resultsEPP.Requirement = "Deck stringer";
                }
                if ((t_min_net > pcPlate.MinNetThickness))
                {
                    pcPlate.MinNetThickness = t_min_net;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Calculate_Bilge_Requirement
        /// </summary>
        public static bool Calculate_Bilge_Requirement(ref IPcPlate pcPlate, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, IRuleService Service=null)
        {
            t_min_net = 0;
            // Both ends are queried with 10 as the last argument, and the larger adjacent net
            // thickness becomes the bilge requirement.
            t_min_net = pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.StartPoint_forReportingOnly.Y, pcPlate.StartPoint_forReportingOnly.Z, 10);
            t_min_net = Math.Max(t_min_net, pcPlate.GetMaxNetThicknessAdjacentPlates(pcPlate.EndPoint_forReportingOnly.Y, pcPlate.EndPoint_forReportingOnly.Z, 10));
            if ((t_min_net > resultsEPP.t_min_net))
            {
                resultsEPP.t_min_net = t_min_net;
                resultsEPP.Requirement = "Bilge";
            }
            if ((t_min_net > pcPlate.MinNetThickness))
            {
                pcPlate.MinNetThickness = t_min_net;
            }
            return true;
        }
        
        /// <summary>
        /// Update_gross_requirement
        /// </summary>
        public static bool Update_gross_requirement(ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, IRuleService Service=null)
        {
            // The gross minimum is net plus the EPP's corrosion addition, for example 9.5 + 2.0 =
            // 11.5. If no requirement raised t_min_net above zero, t_min_gr stays zero. This step
            // must run after every requirement step for the EPP, or the gross value would miss a
            // later increase.
            if ((resultsEPP.t_min_net > 0))
            {
                resultsEPP.t_min_gr = (resultsEPP.t_min_net + resultsEPP.tc);
            }
            return true;
        }
        
        /// <summary>
        /// Add_EPP_result_object
        /// </summary>
        public static bool Add_EPP_result_object(ref IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, IRuleService Service=null)
        {
            // The EPP result is stored on the panel even when no requirement applied and its
            // minima are zero.
            pcEPP.AddMinThicknessResult(resultsEPP);
            return true;
        }
        
        /// <summary>
        /// Update_plate_result
        /// </summary>
        public static bool Update_plate_result(ref IPcPlate pcPlate, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM, ref MEnumLevel1 originalLevel1Pos, ref double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, IRuleService Service=null)
        {
            // The plate result takes over only when this EPP's gross minimum is strictly larger.
            // Across EPPs the plate therefore keeps the largest gross minimum and, on a tie, the
            // first EPP that reached it. Comparing gross values lets a panel with a larger
            // corrosion addition govern even when its net requirement is smaller.
            if ((resultsEPP.t_min_gr > resultsPM.t_min_gr))
            {
                resultsPM.t_min_net = resultsEPP.t_min_net;
                resultsPM.t_min_gr = resultsEPP.t_min_gr;
                resultsPM.tc = resultsEPP.tc;
                resultsPM.Requirement = resultsEPP.Requirement;
                resultsPM.VesselArea = resultsEPP.VesselArea;
                resultsPM.s = resultsEPP.s;
                resultsPM.EPPId = resultsEPP.EPPId;
            }
            // Restoring here, inside the loop, leaves the plate with the position captured by
            // Save_level1Pos once the last EPP finishes.
            pcPlate.Level1Position = originalLevel1Pos;
            return true;
        }
        
        /// <summary>
        /// Add_Results_Objecte2191e7d_0322_4c53_ab63_8b9239a7b3f4
        /// </summary>
        public static bool Add_Results_Objecte2191e7d_0322_4c53_ab63_8b9239a7b3f4(ref IPcPlate pcPlate, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM, IRuleService Service=null)
        {
            // The plate result is added once, after all EPPs, including when the minimum thickness
            // check was not applicable.
            pcPlate.AddMinThicknessResult(resultsPM);
            return true;
        }
        
        /// <summary>
        /// RunLinkCompiled
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref IPcPlate pcPlate, ref double XPositionInmm, IRuleService Service=null)
        {
            // Uses GlobalService when no service is passed and hands the resolved service to each
            // step.
            Service = (Service ?? CCSRHPrescriptive_MinimumThicknessPlateTaskModel.GlobalService);
            double L2 = 0;
            RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM = null;
            double L = 0;
            double Lbp = 0;
            double x = 0;
            MEnumLevel1 originalLevel1Pos = MEnumLevel1.None;
            // minThickApplicable starts false, but Min_thick_applicable sets it before the loop
            // reads it.
            bool minThickApplicable = false;
            // Declare Test
            if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Variablesdf0a36ef_ff70_40e8_94b5_511f7d3a43d1(ref L2, ref resultsPM, ref L, ref Lbp, ref x, ref originalLevel1Pos, Service) == false))
            {
                // Every step below is chained this way: the first one returning false ends the run
                // with false, and nothing after it is stored.
                return false;
            }
            // Initialize_Results_object
            if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Initialize_Results_object(ref Ship, ref pcPlate, ref XPositionInmm, ref L2, ref resultsPM, ref L, Service) == false))
            {
                return false;
            }
            // Save_level1Pos
            if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Save_level1Pos(ref pcPlate, ref originalLevel1Pos, Service) == false))
            {
                return false;
            }
            // Min_thick_applicable
            if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Min_thick_applicable(ref pcPlate, ref minThickApplicable, Service) == false))
            {
                return false;
            }
            // For_each_EPP
            int rectPanelCount = pcPlate.RectPanels.Count;
            for (int i = 0; i < rectPanelCount; i++)
            {
                // The same panel reference is passed by ref to each step, and none of the steps
                // here reassigns it.
                IPcRectPanel pcEPP = pcPlate.RectPanels[i];
                // When the check is not applicable, the loop still iterates over the panels but
                // computes and stores nothing for them.
                if ((minThickApplicable == true))
                {
                    ListVesselAreaEnum vesselAreaList = null;
                    // These values are fresh for each EPP. t_min_net is shared across that EPP's
                    // vessel areas and its later requirement steps, each of which resets it before
                    // computing its own value, while resultsEPP carries the running maximum.
                    double t_min_net = 0;
                    RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP = null;
                    // Initialise_epp
                    if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Initialise_epp(ref pcPlate, ref XPositionInmm, ref L2, ref pcEPP, ref vesselAreaList, ref t_min_net, ref resultsEPP, Service) == false))
                    {
                        return false;
                    }
                    // Get_Vessel_Areas
                    if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Get_Vessel_Areas(ref pcEPP, ref vesselAreaList, Service) == false))
                    {
                        return false;
                    }
                    // For_each_Vessel_Area
                    int vesselAreaCount = vesselAreaList.Count;
                    for (int j = 0; j < vesselAreaCount; j++)
                    {
                        // The per-area working values below start at their defaults for each area
                        // and are filled in by Calculate_Minimum_Thickness.
                        VesselAreaEnum vesselArea = vesselAreaList[j];
                        RuleInterfaces.CSRH.EnumScantlingLocation PMSLocation = default(RuleInterfaces.CSRH.EnumScantlingLocation);
                        bool isInOilCargoTank = false;
                        ListCSRCompartmentTypeEnum compTypes = null;
                        RuleInterfaces.CSRH.EnumPlateLocation plateLocation = default(RuleInterfaces.CSRH.EnumPlateLocation);
                        // Calculate_Minimum_Thickness
                        if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Calculate_Minimum_Thickness(ref Ship, ref L2, ref resultsPM, ref L, ref pcEPP, ref t_min_net, ref resultsEPP, ref vesselArea, ref PMSLocation, ref isInOilCargoTank, ref compTypes, ref plateLocation, Service) == false))
                        {
                            return false;
                        }
                        // The fender contact zone check runs inside the area loop, once per area,
                        // and only for side panels in area A. It therefore compares against the
                        // maximum reached by the areas processed so far.
                        if (((((IPcLocalScantlings)pcEPP).IsSide == true) 
                                    && (vesselArea == VesselAreaEnum.A)))
                        {
                            // Calculate_Fender_Contact_Zone_Requirement
                            double z_max = 0;
                            double z_min = 0;
                            if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Calculate_Fender_Contact_Zone_Requirement(ref Ship, ref pcPlate, ref pcEPP, ref t_min_net, ref resultsEPP, ref vesselArea, ref z_max, ref z_min, Service) == false))
                            {
                                return false;
                            }
                        }
                    }
                    // The keel, sheer strake, deck stringer and bilge checks run once per EPP,
                    // after all its vessel areas. A panel flagged for several of them keeps the
                    // largest value and the name of the last requirement that strictly raised it.
                    if ((pcEPP.IsKeel == true))
                    {
                        // Calculate_Keel_Rquirement
                        if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Calculate_Keel_Rquirement(ref pcPlate, ref t_min_net, ref resultsEPP, Service) == false))
                        {
                            return false;
                        }
                    }
                    if ((((IPcLocalScantlings)pcEPP).IsSheerStrake == true))
                    {
                        // Calculate_Sheer_Strake_Rquirement
                        MPoint endPoint = null;
                        double zTopsideBottom = 0;
                        double yTopsideBottom = 0;
                        double zTopsideTop = 0;
                        double yTopsideTop = 0;
                        if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Calculate_Sheer_Strake_Rquirement(ref pcPlate, ref pcEPP, ref t_min_net, ref resultsEPP, ref endPoint, ref zTopsideBottom, ref yTopsideBottom, ref zTopsideTop, ref yTopsideTop, Service) == false))
                        {
                            return false;
                        }
                    }
                    if ((pcEPP.IsDeckStringer == true))
                    {
                        // Calculate_Deck_Stringer_Requirement
                        if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Calculate_Deck_Stringer_Requirement(ref Ship, ref pcPlate, ref XPositionInmm, ref L, ref Lbp, ref x, ref t_min_net, ref resultsEPP, Service) == false))
                        {
                            return false;
                        }
                    }
                    // The bilge step applies only to bilge plating without longitudinal
                    // stiffening, and only when the rule edition is below 202401.
                    if (((pcEPP.IsBilgePlatingWithoutLongStiffening() == true) 
                                && (Ship.ApplicableRules.RuleEdition < 202401)))
                    {
                        // Calculate_Bilge_Requirement
                        if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Calculate_Bilge_Requirement(ref pcPlate, ref t_min_net, ref resultsEPP, Service) == false))
                        {
                            return false;
                        }
                    }
                    // Update_gross_requirement
                    if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Update_gross_requirement(ref t_min_net, ref resultsEPP, Service) == false))
                    {
                        // The gross step, the panel store and the plate update must follow in this
                        // order, since each uses the result of the one before.
                        return false;
                    }
                    // Add_EPP_result_object
                    if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Add_EPP_result_object(ref pcEPP, ref resultsEPP, Service) == false))
                    {
                        return false;
                    }
                    // Update_plate_result
                    if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Update_plate_result(ref pcPlate, ref resultsPM, ref originalLevel1Pos, ref t_min_net, ref resultsEPP, Service) == false))
                    {
                        return false;
                    }
                }
            }
            // Add_Results_Objecte2191e7d_0322_4c53_ab63_8b9239a7b3f4
            if ((CCSRHPrescriptive_MinimumThicknessPlateTaskModel.Add_Results_Objecte2191e7d_0322_4c53_ab63_8b9239a7b3f4(ref pcPlate, ref resultsPM, Service) == false))
            {
                return false;
            }
            // Reaching this point means every step returned true and the plate result has been
            // stored.
            return true;
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public CCSRHPrescriptive_MinimumThicknessPlateTaskModel()
        {
        }
    }
}
