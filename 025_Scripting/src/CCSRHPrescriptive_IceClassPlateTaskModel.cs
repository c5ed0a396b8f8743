/*
 * Checks a plate's thickness against Baltic ice class rules at sample points along each of its
 * EPPs and records the results. RunLinkCompiled drives the steps: Init_vars and
 * Corr_add_overridden_from_sect_sca set plate-wide values once. Then, for each EPP,
 * Define_point_array fixes a Z segment clamped to the plate, Set_Point_to_check places four points
 * on it, and a GetIceBeltRegionForPoint task finds the ice belt at each point. When the belt
 * changes to a defined one, Get_IceBeltData computes pressure and required thickness, and
 * Store_IceBeltData adds an IceClassPlateData result to the plate. Each point's pressure is
 * collected per EPP, and Store_pressure_for_plotting turns the end values into a cross-section
 * result; prevIceBelt stops one belt being stored twice in a row on an EPP.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRHPrescriptive_IceClassPlateTaskModel : TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Converts the frame position from millimetres to metres for the ice belt lookup, and
        /// orders the plate's end Z values so plateStartZ is the lower one whatever the plate's
        /// direction; ends at Z 11000 and 9000 give plateStartZ 9000 and plateStoppZ 11000.
        /// </summary>
        public static bool Init_vars(
			ref double XPositionInmm,
			ref PrPlate prPlate,
			ref IceBeltRegion iceBelt,
			ref IceBeltRegion prevIceBelt,
			ref double xPosInMeter,
			ref double plateStartZ,
			ref double plateStoppZ,
			IRuleService Service = null
			)
		{
            // Both belts start Undefined; a point only triggers a calculation once the lookup
            // returns a defined belt different from prevIceBelt.
            iceBelt = IceBeltRegion.Undefined;
            prevIceBelt = iceBelt;
            xPosInMeter = 0.001*XPositionInmm;
            plateStartZ = Math.Min(prPlate.StartPoint.Z,prPlate.EndPoint.Z);
            plateStoppZ = Math.Max(prPlate.StartPoint.Z,prPlate.EndPoint.Z);
            return true;
        }



        /// <summary>
        /// tc_use is the corrosion addition handed to the thickness rule in Get_IceBeltData; a
        /// plate-level override replaces the section value t_c.
        /// </summary>
        public static bool Corr_add_overridden_from_sect_sca(
			ref PrPlate prPlate,
			ref double t_c,
			ref double tc_use,
			IRuleService Service = null
			)
		{
			tc_use = t_c;
            if (prPlate.IsCorrosionAdditionOverridden)
            {
                tc_use = prPlate.CorrosionAdditionOverrideValue;
            }
            return true;
        }



        public static bool Define_point_array(
			ref IceBeltRegion prevIceBelt,
			ref double plateStartZ,
			ref double plateStoppZ,
			ref PrEPP prEPP,
			ref int nPoints,
			ref MPoint startPoint,
			ref MPoint endPoint,
			ref double zTol,
			IRuleService Service = null
			)
		{
            // Reset for every EPP so the first defined belt met on each EPP is stored, even if the
            // previous EPP ended in that same belt.
            prevIceBelt = IceBeltRegion.Undefined;
            // Three intervals give four sample points, matching the indices 0 to 3 built in
            // RunLinkCompiled.
            nPoints = 3;
            // Orders the ends so startPoint is always the lower one, which the clamping and
            // tolerance steps below rely on.
            if (prEPP.StartPoint.Z <= prEPP.EndPoint.Z)
            {
                startPoint = prEPP.StartPoint;
                endPoint = prEPP.EndPoint;
            }
            else
            {
                startPoint = prEPP.EndPoint;
                endPoint = prEPP.StartPoint;
            }
            //Limit the script to Z-limits of the plate
            if (plateStartZ > startPoint.Z)
            {
                startPoint.Z = plateStartZ;
            }
            if (plateStoppZ < endPoint.Z)
            {
                endPoint.Z = plateStoppZ;
            }
            zTol = 1;
            //Reduce by tolerance
            if (startPoint.Z > 0)
            {
                startPoint.Z = startPoint.Z + zTol;
            }
            if (endPoint.Z > zTol)
            {
                endPoint.Z = endPoint.Z - zTol;
            }
            return true;
        }



        public static bool Initialize_pressure_for_plotting(
			ref double pressure,
			ref List<double> pressureList,
			IRuleService Service = null
			)
		{
			pressure = 0.0;
            pressureList = new List<double>();
            return true;
        }



        /// <summary>
        /// Linear interpolation at fraction iPoint/nPoints; the cast to double keeps the division
        /// from truncating. With Z 9001 to 10999 and nPoints 3, indices 0 to 3 give Z 9001, 9667,
        /// 10333 and 10999, both ends included.
        /// </summary>
        public static bool Set_Point_to_check(
			ref int nPoints,
			ref MPoint startPoint,
			ref MPoint endPoint,
			ref int iPoint,
			ref double yPos,
			ref double zPos,
			ref MPoint pointToCheck,
			IRuleService Service = null
			)
		{
			yPos = startPoint.Y + (double)iPoint / nPoints * (endPoint.Y - startPoint.Y);
			zPos = startPoint.Z + (double)iPoint / nPoints * (endPoint.Z - startPoint.Z);
			pointToCheck = new MPoint(yPos,zPos);
			return true;
        }



        public static bool Get_IceBeltData(
			ref PrPlate prPlate,
			ref RuleErrorList errList,
			ref double minMachineryPower,
			ref double shipDisplacement,
			ref int iceClass,
			ref double shipRuleLength,
			ref double actMachineryPower,
			ref CsisShipData shipData,
			ref IceBeltRegion iceBelt,
			ref double tc_use,
			ref PrEPP prEPP,
			ref double pressure,
			ref double t_act,
			ref double t_req,
			ref double t_add_req,
			ref double t_c_plate,
			ref IceClassStructureType structure,
			ref double spacingInMillimeter,
			ref double spacingInMeter,
			ref double spanInMeter,
			ref bool isTransverse,
			ref LongSideDirectionEnum lngSide,
			ref double yieldReH,
			ref double Ps,
			ref double cd,
			ref double c1,
			ref double ca,
			ref double k1,
			ref double a1,
			ref double b1,
			ref double la,
			ref int ruleVersionPressure,
			IRuleService Service = null
			)
		{
			// The pressure calculation is given an Undefined structure type.
			structure = GALDALOR.ShipRules.Common.IceClassStructureType.Undefined;
			lngSide = prEPP.LongSideDirection;
			// The short side of the EPP is the frame spacing, kept in millimetres for the
			// thickness rule and in metres for the pressure formula.
			spacingInMillimeter = prEPP.ShortSideLength;
			spacingInMeter = prEPP.ShortSideLength/1000;
			spanInMeter = prEPP.LongSideLength/1000;
			yieldReH = prPlate.Yield;
			// A long side running along the ship means the supporting frames are transverse.
			if (lngSide == LongSideDirectionEnum.AlongShipsLength)
			{
				isTransverse = true;
			}
			else
			{
				isTransverse = false;
			}
			t_act = prPlate.GrossThickness;
			t_req = 0.0;
			pressure = 0.0;
			t_c_plate = tc_use;
			//Calculate req_thk and pressure
			ruleVersionPressure = shipData.RuleEdition;
			// Editions older than 201107 are raised to it for the pressure calculation only; for
			// example 200901 becomes 201107.
			if (ruleVersionPressure<201107)
			{
				ruleVersionPressure = 201107;
			}
			// Besides the pressure, the out arguments return the intermediate factors, which
			// Store_IceBeltData copies into the result for reporting.
			pressure = GALDALOR.ShipRules.Common.IceClassRulesIcePressure.IcePressureBaltic(iceClass,iceBelt,shipDisplacement,minMachineryPower,actMachineryPower,isTransverse,spacingInMeter,spanInMeter,structure,ruleVersionPressure,out Ps,out cd,out c1,out ca,out k1,out a1,out b1,out la);
			Rules.IceBalticPlateRequirementRule(iceClass,isTransverse,spacingInMillimeter,pressure,yieldReH,tc_use,errList,out t_req);
			Rules.IceBalticAdditionalReqForIce1AxFRule(iceClass,iceBelt,spacingInMillimeter,shipRuleLength,yieldReH,out t_add_req);
			// When the additional requirement applies, it replaces the pressure-based thickness,
			// and the stored pressure and corrosion addition are zeroed. The zero pressure also
			// flows into the plotting list for this point.
			if (t_add_req>0.0)
			{
				t_req = t_add_req;
				pressure = 0.0;
				t_c_plate = 0.0;
			}
			return true;
		}



        public static bool Store_IceBeltData(
			ref double XPositionInmm,
			ref PrPlate prPlate,
			ref RuleErrorList errList,
			ref double shipDisplacement,
			ref int iceClass,
			ref double t_c,
			ref CsisShipData shipData,
			ref IceBeltRegion iceBelt,
			ref IceBeltRegion prevIceBelt,
			ref PrEPP prEPP,
			ref MPoint startPoint,
			ref MPoint endPoint,
			ref double pressure,
			ref MPoint pointToCheck,
			ref double t_act,
			ref double t_req,
			ref double t_add_req,
			ref double t_c_plate,
			ref double spacingInMeter,
			ref bool isTransverse,
			ref double Ps,
			ref double cd,
			ref double c1,
			ref double ca,
			ref double k1,
			ref double a1,
			ref double b1,
			ref double la,
			ref IceClassPlateData iceData,
			ref int ruleEdition,
			IRuleService Service = null
			)
		{
            iceData = new IceClassPlateData();
			// The belt enum is cast to its integer value to look up the region text.
			iceData.Region = GALDALOR.ShipRules.Common.IceClassRulesRegionBorders.GetIceBeltRegionDescription((int)iceBelt);
            iceData.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
            iceData.Panel = prPlate.prPanel.Panel.Name;
            iceData.PlateScriptID = prPlate.ScriptId;
            iceData.Name = prPlate.Name;
            iceData.EPPid = prEPP.Id;
            iceData.XPos = XPositionInmm;
            iceData.YPos = pointToCheck.Y;
			iceData.ZPos = pointToCheck.Z;
			iceData.StartY = startPoint.Y;
			iceData.StartZ = startPoint.Z;
			iceData.EndY = endPoint.Y;
			iceData.EndZ = endPoint.Z;
            iceData.t_c = t_c_plate;
            iceData.t_act = t_act;
            // The required thickness is rounded before storing, and the pass check below compares
            // the actual thickness with this rounded value, not with the raw t_req.
            iceData.t_req = t_req.RoundToHalf();
			if (isTransverse)
			{
				iceData.Framing = "Transverse";
			}
			else
			{
				iceData.Framing = "Longitudinal";
			}
			iceData.s1 = spacingInMeter;
			iceData.Pressure = pressure;
			// Plate pressure is derived from the design pressure and the framing direction.
			iceData.PlatePressure = GALDALOR.ShipRules.Common.IceClassStructuralRequirements.IceBalticPlatePressure(isTransverse,pressure);
			iceData.ReH = prPlate.Yield;
			// h, f1 and f2 only belong to the pressure-based requirement, so they are zeroed when
			// the additional requirement governs.
			if (t_add_req>0.0)
			{
				iceData.h = 0.0;
				iceData.f1 = 0.0;
				iceData.f2 = 0.0;
			}
			else
			{
				iceData.h = GALDALOR.ShipRules.Common.IceClassStructuralRequirements.IceDesignThicknessLevelTable10(iceClass);
				iceData.f1 = GALDALOR.ShipRules.Common.IceClassStructuralRequirements.IceFactorF1(iceData.h,spacingInMeter);
				// Here the ship's rule edition is passed as read, while Get_IceBeltData raised it
				// to at least 201107 for the pressure.
				ruleEdition = shipData.RuleEdition;
				iceData.f2 = GALDALOR.ShipRules.Common.IceClassStructuralRequirements.IceFactorF2(iceData.h,spacingInMeter,ruleEdition,errList);
			}
			iceData.PS = Ps;
			iceData.delta_f = shipDisplacement;
			iceData.cd = cd;
			iceData.c1 = c1;
			iceData.ca = ca;
			iceData.k1 = k1;
			iceData.a1 = a1;
			iceData.b1 = b1;
			iceData.la = la;
            // Marked failed only when the actual gross thickness is below the rounded requirement;
            // equal passes.
            iceData.isOK = "Yes";
            if (iceData.t_act < iceData.t_req)
			{
				iceData.isOK = "No!";
			}

            prPlate.ResultsContainer.AddResult<IceClassPlateData>(iceData);
            // Recording the stored belt makes later points in the same belt skip the calculation
            // until the belt changes.
            prevIceBelt = iceBelt;
            return true;
        }



        /// <summary>
        /// Pressure holds the value from the last calculation on this EPP, so points that stay in
        /// the same belt repeat it; points in no belt record 0.
        /// </summary>
        public static bool Get_pressure_for_plotting(
			ref IceBeltRegion iceBelt,
			ref double pressure,
			ref List<double> pressureList,
			IRuleService Service = null
			)
		{
			if (iceBelt == IceBeltRegion.Undefined)
			{
				pressure = 0.0;
			}
			pressureList.Add(pressure);
            return true;
        }



        /// <summary>
        /// Only the first and last of the four pressures are used, as start and end values on the
        /// EPP. A result is added only when one of them is positive, so an EPP with no ice load at
        /// its ends adds nothing.
        /// </summary>
        public static bool Store_pressure_for_plotting(
			ref PrEPP prEPP,
			ref int nPoints,
			ref List<double> pressureList,
			ref EppPressureData eppPressureData,
			IRuleService Service = null
			)
		{
			if (pressureList[0]>0.0 || pressureList[pressureList.Count-1]>0.0)
			{
				eppPressureData = new EppPressureData(prEPP,"Impact loads","-");
				eppPressureData.DesignLoadSet = "Ice Pressure";
				eppPressureData.StartValue = pressureList[0];
				eppPressureData.EndValue = pressureList[pressureList.Count-1];
                prEPP.prPanel.prCrossSection.ResultsContainer.AddResult<EppPressureData>(eppPressureData);
			}
            return true;
        }


        public static bool RunLinkCompiled(
			ref IceRegionBorders allIceBeltRegions,
			ref double XPositionInmm,
			ref PrPlate prPlate,
			ref RuleErrorList errList,
			ref double minMachineryPower,
			ref double shipDisplacement,
			ref int iceClass,
			ref double shipRuleLength,
			ref double actMachineryPower,
			ref double t_c,
			ref CsisShipData shipData,
			IRuleService Service = null
			)
		{
            // Falls back to the task base's global service when the caller passes none.
            Service = (Service != null ? Service : GlobalService);

            IceBeltRegion iceBelt = default(IceBeltRegion);
            IceBeltRegion prevIceBelt = default(IceBeltRegion);
            double xPosInMeter = 0.0;
            double plateStartZ = 0.0;
            double plateStoppZ = 0.0;
            double tc_use = 0.0;

            Init_vars(ref XPositionInmm,ref prPlate,ref iceBelt,ref prevIceBelt,ref xPosInMeter,ref plateStartZ,ref plateStoppZ,Service);
            Corr_add_overridden_from_sect_sca(ref prPlate,ref t_c,ref tc_use,Service);

            // For each epp in Plate.EPPs
            for (int nEpps=0; nEpps<prPlate.EPPs.Count; nEpps++)
            {
                PrEPP prEPP = prPlate.EPPs[nEpps];

                int nPoints = 0;
                MPoint startPoint = null;
                MPoint endPoint = null;
                double zTol = 0.0;
                double pressure = 0.0;
                List<double> pressureList = null;
                EppPressureData eppPressureData = null;

                Define_point_array(ref prevIceBelt,ref plateStartZ,ref plateStoppZ,ref prEPP,ref nPoints,ref startPoint,ref endPoint,ref zTol,Service);
                Initialize_pressure_for_plotting(ref pressure,ref pressureList,Service);
                // The task start and completion calls bracket the building of the point index list
                // under a fixed task identifier.
                TaskStarted("6dda995e-ab43-487d-baab-df176b1811ff");
                ListInt pointIndices = new ListInt();
                // Indices 0 to 3 inclusive are four points, consistent with nPoints set to 3 by
                // Define_point_array.
                for (int i = 0; i <= 3; i++)
                {
                    pointIndices.Add(i);
                }
                TaskCompleted("6dda995e-ab43-487d-baab-df176b1811ff");
                for (int pointIndex = 0; pointIndex < pointIndices.Count; pointIndex++)
                {
                    int iPoint = pointIndices[pointIndex];

                    double yPos = 0.0;
                    double zPos = 0.0;
                    MPoint pointToCheck = null;
                    Set_Point_to_check(ref nPoints,ref startPoint,ref endPoint,ref iPoint,ref yPos,ref zPos,ref pointToCheck,Service);

                    // The task reads and writes by name: each property holds the context key of
                    // its value, so a key and its property string must match.
                    DualRuleTaskExecutionContext iceBeltContext = new DualRuleTaskExecutionContext();
                    GetIceBeltRegionForPoint iceBeltTask = new GetIceBeltRegionForPoint();
                    iceBeltContext["allIceBeltRegions"] = allIceBeltRegions;
                    iceBeltTask.IceRegionBorders = "allIceBeltRegions";
                    iceBeltContext["xPosInMeter"] = xPosInMeter;
                    iceBeltTask.CrossSectionFramePositionInMeter = "xPosInMeter";
                    iceBeltContext["pointToCheck"] = pointToCheck;
                    iceBeltTask.PointToCheck = "pointToCheck";
                    iceBeltContext["iceBelt"] = iceBelt;
                    iceBeltTask.IceBeltRegion = "iceBelt";
                    iceBeltContext["errList"] = errList;
                    iceBeltTask.ErrorList = "errList";
                    iceBeltTask.Execute(iceBeltContext);
                    // The belt and error list are read back from the context after Execute, since
                    // the task writes its results there.
                    iceBelt = (IceBeltRegion)iceBeltContext["iceBelt"];
                    errList = (RuleErrorList)iceBeltContext["errList"];

                    // Computes and stores only on a change into a defined belt, so each belt
                    // entered along an EPP yields one result row at the first point found in it.
                    if ((iceBelt != prevIceBelt) && (iceBelt != IceBeltRegion.Undefined))
                    {
                        double t_act = 0.0;
                        double t_req = 0.0;
                        double t_add_req = 0.0;
                        double t_c_plate = 0.0;
                        IceClassStructureType structure = default(IceClassStructureType);
                        double spacingInMillimeter = 0.0;
                        double spacingInMeter = 0.0;
                        double spanInMeter = 0.0;
                        bool isTransverse = false;
                        LongSideDirectionEnum lngSide = default(LongSideDirectionEnum);
                        double yieldReH = 0.0;
                        double Ps = 0.0;
                        double cd = 0.0;
                        double c1 = 0.0;
                        double ca = 0.0;
                        double k1 = 0.0;
                        double a1 = 0.0;
                        double b1 = 0.0;
                        double la = 0.0;
                        int ruleVersionPressure = 0;
                        IceClassPlateData iceData = null;
                        int ruleEdition = 0;

                        Get_IceBeltData(ref prPlate,ref errList,ref minMachineryPower,ref shipDisplacement,ref iceClass,ref shipRuleLength,ref actMachineryPower,ref shipData,ref iceBelt,ref tc_use,ref prEPP,ref pressure,ref t_act,ref t_req,ref t_add_req,ref t_c_plate,ref structure,ref spacingInMillimeter,ref spacingInMeter,ref spanInMeter,ref isTransverse,ref lngSide,ref yieldReH,ref Ps,ref cd,ref c1,ref ca,ref k1,ref a1,ref b1,ref la,ref ruleVersionPressure,Service);

                        Store_IceBeltData(ref XPositionInmm,ref prPlate,ref errList,ref shipDisplacement,ref iceClass,ref t_c,ref shipData,ref iceBelt,ref prevIceBelt,ref prEPP,ref startPoint,ref endPoint,ref pressure,ref pointToCheck,ref t_act,ref t_req,ref t_add_req,ref t_c_plate,ref spacingInMeter,ref isTransverse,ref Ps,ref cd,ref c1,ref ca,ref k1,ref a1,ref b1,ref la,ref iceData,ref ruleEdition,Service);

                    }
                     // Called for every point, so the list always holds four entries before
                     // Store_pressure_for_plotting reads its first and last.
                     Get_pressure_for_plotting(ref iceBelt,ref pressure,ref pressureList,Service);
                }
                Store_pressure_for_plotting(ref prEPP,ref nPoints,ref pressureList,ref eppPressureData,Service);
            }
            return true;
        }
    }
} // End of Script
