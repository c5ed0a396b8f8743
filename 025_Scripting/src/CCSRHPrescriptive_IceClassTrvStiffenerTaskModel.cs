/*
 * Checks each span of a transverse stiffener against ice-belt strength requirements and attaches a
 * result to the span for each ice region it crosses. RunLinkCompiled picks the web corrosion
 * addition once for the stiffener. For each span it calls init_vars to order the end points bottom
 * to top and pull them in by a tolerance, then samples six evenly spaced points along the span. A
 * GetIceBeltRegionForPoint subtask finds the region of each point. When that region is not None
 * and differs from the last evaluated one, Get_boundary_condition, Get_ice_belt_data and
 * Store_ice_belt_data run in that order and pass values to each other through ref locals.
 * Store_ice_belt_data compares actual and required section modulus, shear area and web thickness.
 */
namespace Scripting 
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
    using Allegro.TaskExecution;
	using RuleInterfaces.CSRH;
	using GALDALOR.Nauticus.Hull.CrossSection;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.CsisModel;
	using GALDALOR.ShipRules.Common;
	using OBBEBEX.ShipRules.PanelCalcComponent;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.Common.MessageHandler;
	using static System.Math;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Tasks;

    //
	// Model representation of the diagram: Check typical ice belt stiffener
	//
	// Guid: a4ec3f83-3f3b-4e1d-9296-db92c9f3580b
	// Version: 1.0.0.0
	// DiagramType: 4764d792-7507-4f36-abce-47ea11576de5
	// IsSubDiagram: False
	//
    public class CCSRHPrescriptive_IceClassTrvStiffenerTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Shared rule-base instance, used here for the boundary factor m0, the effective plate
        /// width and the web thickness requirement.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;

        // Task:   Override Corrosion Addition for web of secondary or primary support sections
        // Global: 6fbf717b-36b3-4757-ab88-21b33d2354a4
        public static bool Corr_add_overridden_from_sect_sca1dea8cb5_ea92_4fbd_b47f_bc04ebfb8e3c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref double t_c, ref double tc_use, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Starts from the supplied corrosion addition t_c and replaces it only when the
			// stiffener flags a web override, so tc_use always holds one of the two values. As in
			// the other steps, the return value is always true.
			tc_use = t_c;
            if (prTrvStiffener.IsCorrosionAdditionWebOverridden)
                {
                    tc_use = prTrvStiffener.CorrosionAdditionWebOverrideValue;
                }
            return true;
		} // End Corr_add_overridden_from_sect_sca1dea8cb5_ea92_4fbd_b47f_bc04ebfb8e3c (Task:   Override Corrosion Addition for web of secondary or primary support sections)

        // Task:   Init vars
        // Global: 7e594b50-92b6-40bb-a983-478d88a0a5ba
        public static bool init_vars(ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref GALDALOR.ShipRules.Common.IceBeltRegion prevIceBelt, ref double xPosInMeter, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint startPoint, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint stoppPoint, ref int nPoints, ref bool isMainFrameSupportingIceStringers, ref double zTol, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Explicit cast to the concrete span class, which throws InvalidCastException if the
			// span is another implementation of IPcStiffenerSpan.
			prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
			// Both regions start at None, so the first sampled point that lies in a real region
			// always triggers an evaluation.
			iceBelt = IceBeltRegion.None;
			prevIceBelt = iceBelt;

			// Millimetres to metres, e.g. 12500 mm becomes 12.5 m; the metre value is passed to
			// the region lookup and the ice-belt geometry calls.
			xPosInMeter = 0.001 * XPositionInmm;

			// set number of points to check from bottom to top, we divide the frame in nPoints+1 points [0... nPoints]

			nPoints = 5;

			// need to reorder for considering boundary at start and end of frame connection to appropriate ice region
			if (prStiffenerSpan.StartPoint.Z <= prStiffenerSpan.EndPoint.Z)
			{
				// Makes startPoint the lower end so that interpolation runs from bottom to top;
				// when both Z values are equal the original order is kept.
				startPoint = prStiffenerSpan.StartPoint;
				stoppPoint = prStiffenerSpan.EndPoint;
			}
			else
			{
				startPoint = prStiffenerSpan.EndPoint;
				stoppPoint = prStiffenerSpan.StartPoint;
			}
			// Set to false here and never changed by the code shown, so Get_ice_belt_data takes
			// the ordinary frame branch rather than the web frame branch.
			isMainFrameSupportingIceStringers = false;
			// Tolerance in the same units as the point coordinates (millimetres, given the later
			// 0.001 scaling), used to move each end slightly inward.
			zTol = 1.0;

			// exclude end points by increasing stiffener length with zTol
			// --> end points of frame segment are included in ice belt above or below, which will give unclear result
			if ( startPoint.Z > (double) 0.0)
            {
                // Moved up only when the lower end is above zero, e.g. Z 2500 becomes 2501, while
                // a start at Z 0 or below keeps its value.
                startPoint.Z += zTol;
            }

            // Moved down only when the upper end lies above zTol, e.g. Z 8000 becomes 7999, while
            // Z 0.5 stays put and cannot drop below zero.
            if ( stoppPoint.Z > zTol)
            {
                stoppPoint.Z -= zTol;
            }
            return true;
		} // End init_vars (Task:   Init vars)

        // Task:   Set point to check
        // Global: c34821c9-ea33-4040-a3ba-7f74799cf684
        public static bool Set_point_to_check(ref GALDALOR.Nauticus.Hull.CrossSection.MPoint pointToCheck, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint startPoint, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint stoppPoint, ref int nPoints, ref int iPoint, ref double yPos, ref double zPos, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Linear interpolation between the adjusted ends. The cast to double avoids integer
			// division. Example: iPoint 2 and nPoints 5 give a fraction of 0.4, so a start Z of
			// 1001 and a stop Z of 5999 give 1001 + 0.4 × 4998 = 3000.2.
			yPos = startPoint.Y + ((double) iPoint / nPoints) * (stoppPoint.Y - startPoint.Y);
			zPos = startPoint.Z + ((double) iPoint / nPoints) * (stoppPoint.Z - startPoint.Z);

			// A new point is built on each call, so the region lookup receives a fresh object for
			// every sample.
			pointToCheck = new MPoint(yPos, zPos);
            return true;
		} // End Set_point_to_check (Task:   Set point to check)

        // Task:   Get boundary condition
        // Global: 878f97b7-3dd8-484a-abf0-b5aa34033c51
        public static bool Get_boundary_condition(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref double xPosInMeter, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint pointToCheck, ref double m0, ref double yPosInMeter, ref double zPosInMeter, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// m0 depends only on the span and not on the sampled point, so it is the same value
			// for every region the span crosses.
			Rules.IceBalticTransverseFrameBoundaryConditionM0(prStiffenerSpan, out m0);
			// The int cast truncates before scaling, e.g. 3000.7 becomes 3000 and then 3.0 m;
			// these metre values feed only the console line below.
			yPosInMeter = 0.001 * ((int) pointToCheck.Y); // Convert to [m]
			zPosInMeter = 0.001 * ((int) pointToCheck.Z); // Convert to [m]
			// Writes one console line each time a new region triggers an evaluation.
			Console.WriteLine("Stiffener span at point [" + xPosInMeter.ToString() + ", " + yPosInMeter.ToString() + ", " + zPosInMeter.ToString() + "] is inside ice region " + iceBelt.ToString());
            return true;
		} // End Get_boundary_condition (Task:   Get boundary condition)

        // Task:   Get ice belt data
        // Global: 5e1063ab-95b6-4679-adee-8efd6308826b
        public static bool Get_ice_belt_data(ref RuleErrorList errList, ref double minMachineryPower, ref double shipDisplacement, ref int iceClass, ref double actMachineryPower, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, ref double tc_use, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref double xPosInMeter, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint startPoint, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint stoppPoint, ref bool isMainFrameSupportingIceStringers, ref double iceExtensionForFrameInMeter, ref double m0, ref double pressure, ref double tw_req, ref double sectModZgr_act, ref double sectModZgr_req, ref double shearAreaAgr_act, ref double shearAreaAgr_req, ref GALDALOR.ShipRules.Common.IceClassStructureType structure, ref double spacingInMillimeter, ref double spanInMillimeter, ref double spacingInMeter, ref double spanInMeter, ref bool isTransverse, ref bool isFlatbar, ref double yieldReH, ref double hWeb, ref double Ps, ref double cd, ref double c1, ref double ca, ref double k1, ref double a1, ref double b1, ref double la, ref double b2InMillimeter, ref double b_eff_ye, ref double webToPlateAngleInDegrees, ref int ruleVersionPressure, ref double webFrameFlangeArea, ref double webFrameWebArea, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The transverse structure type is passed to the ice pressure calculation further
			// down.
			structure = IceClassStructureType.Transverse;

			// The millimetre span becomes the effective bending span whenever that value is
			// positive. spanInMeter below still uses the raw Span, so the pressure and the stored
			// span l come from Span, while the frame requirement receives the effective value.
			spacingInMillimeter = prStiffenerSpan.Spacing;
			spanInMillimeter = prStiffenerSpan.Span;
			if (prStiffenerSpan.EffectiveBendingSpan > (double) 0.0)
            {
                spanInMillimeter = prStiffenerSpan.EffectiveBendingSpan;
            }

            // Example: a spacing of 800 mm becomes 0.8 m for the pressure calculation.
            spacingInMeter = prStiffenerSpan.Spacing / 1000.0;
			spanInMeter = prStiffenerSpan.Span / 1000.0;
			hWeb = prStiffenerSpan.WebHeight; // shell plate to flange
			yieldReH = prStiffenerSpan.Yield; // Stiffener yield
			isTransverse = true;
			// The flat-bar flag is passed to the web thickness requirement.
			isFlatbar = prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Flat; // is it a flat bar?

			// b2InMillimeter is the extension of frame above (or below) tween deck for determining section modulus of tween deck (or other intermediate) frames
			b2InMillimeter = IceClassStructuralRequirements.IceBalticGetB2LengthForTrvFrame(shipData, iceClass, iceBelt, xPosInMeter, startPoint.Y, stoppPoint.Y, startPoint.Z, stoppPoint.Z);

			// iceExtensionForFrameInMeter is the height of frame within an ice belt
			iceExtensionForFrameInMeter = IceClassStructuralRequirements.IceBalticGetIceExtensionLengthForTrvFrame(shipData, iceClass, iceBelt, xPosInMeter, startPoint.Y, stoppPoint.Y, startPoint.Z, stoppPoint.Z) / 1000.0;

			// Get effective width of plate flange. Ref. to 3.1.9
			Rules.b_eff_ye_OK(true, prStiffenerSpan.Span / 1000.0, prStiffenerSpan.Spacing, prStiffenerSpan.AttachedPlating.GrossThickness, out b_eff_ye);
			// The effective width and the attached plate gross thickness are written onto the span
			// itself, so later reads of the span, including the section modulus on the next line,
			// see these values.
			prStiffenerSpan.PlateEffectiveWidth = b_eff_ye;
			prStiffenerSpan.PlateGrossThickness = prStiffenerSpan.AttachedPlating.GrossThickness;

			// act values
			sectModZgr_act = prStiffenerSpan.GrossSectionModulusPlateEffectiveWidth;
			// With millimetre inputs, the 0.01 factor turns mm² into cm². Example: (300 + 12) × 10
			// × 0.01 = 31.2.
			shearAreaAgr_act = (prStiffenerSpan.Height + prStiffenerSpan.PlateGrossThickness) * prStiffenerSpan.WebThickness * 0.01; // Ref. MELVENIX-RU-SHIP Pt.6 Ch.1 Sec.10 P.42

            // Reduce shear area for webs not perpendicular to the plate
            webToPlateAngleInDegrees = prStiffenerSpan.AngleBetweenWebAndPlate;
			// Only webs more than 15 degrees off perpendicular are reduced. For example, 60
			// degrees scales 31.2 by sin 60° ≈ 0.866 to about 27.0, while 80 degrees applies no
			// reduction at all.
			if( webToPlateAngleInDegrees < 75.0 || webToPlateAngleInDegrees > 105.0)
			{
				shearAreaAgr_act *= System.Math.Sin( webToPlateAngleInDegrees * System.Math.PI/ 180.0);
			}

            // The ship's rule edition chooses the pressure formula variant.
            ruleVersionPressure = shipData.RuleEdition;

            // Minimum rule pressure version is 201707, hence override value based on older rule edition.
            if (ruleVersionPressure < 201707)
            {
                // Editions below 201707 are raised to 201707, e.g. 201501 becomes 201707, while
                // later editions pass through unchanged.
                ruleVersionPressure = 201707;
            }

            // Ref. Pt.6 Ch.3 Sec.2 Table B4
            pressure = IceClassRulesIcePressure.IcePressureBaltic(iceClass, iceBelt, shipDisplacement, minMachineryPower, actMachineryPower, isTransverse, spacingInMeter, spanInMeter, structure, ruleVersionPressure, ref Ps, ref cd, ref c1, ref ca, ref k1, ref a1, ref b1, ref la);

			// Selects frame requirements (web thickness, then section modulus and shear area) or
			// web-frame requirements. tw_req is computed only in the first branch.
			if (!isMainFrameSupportingIceStringers)
			{
				// Ref. Pt.6 Ch.3 Sec.2 H604
				// Rule08 201707 and later
				Rules.IceWebThicknessReqRule(iceClass, iceBelt, pressure, spacingInMillimeter, hWeb, isTransverse, isFlatbar, yieldReH, tc_use, errList, out tw_req);

				// MELVENIX-RU-SHIP Pt.6 Ch.3 Sec.2 - L6 - Transverse frames - For frames extending through more than one ice belt
				IceClassStructuralRequirements.IceBalticTransverseFrameRequirement(iceClass, spacingInMillimeter, spanInMillimeter, b2InMillimeter, m0, pressure, yieldReH, ref sectModZgr_req, ref shearAreaAgr_req);
			}
			else // is web frame for tween deck
			{
				// Flange area is breadth times thickness, and web area is the gross area minus
				// that. Example: 150 × 12 = 1800 subtracted from a gross area of 5000 leaves 3200.
				webFrameFlangeArea = prStiffenerSpan.FlangeBreadth * prStiffenerSpan.FlangeThickness;
				webFrameWebArea = prStiffenerSpan.GrossArea - webFrameFlangeArea;

				// Ref. MELVENIX-RU-SHIP Pt.6 Ch.3 Sec.2 K2.1 - Web Frames supporting longitudinals within ice belt
				IceClassStructuralRequirements.IceBalticWebFramesForLongitudinalsWithinIceBeltRequirement(iceClass, spanInMillimeter, spacingInMillimeter, webFrameFlangeArea, webFrameWebArea, pressure, yieldReH, ref sectModZgr_req, ref shearAreaAgr_req);
			}
            // Required and actual values are left in the ref arguments for Store_ice_belt_data to
            // compare.
            return true;
		} // End Get_ice_belt_data (Task:   Get ice belt data)

        // Task:   Store ice belt data
        // Global: eafa2e5a-040c-4cd5-a0ef-9a4786a90299
        public static bool Store_ice_belt_data(ref double XPositionInmm, ref double shipDisplacement, ref int iceClass, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref GALDALOR.ShipRules.Common.IceBeltRegion prevIceBelt, ref GALDALOR.Nauticus.Hull.CrossSection.MPoint pointToCheck, ref double iceExtensionForFrameInMeter, ref double m0, ref double pressure, ref double tw_req, ref double sectModZgr_act, ref double sectModZgr_req, ref double shearAreaAgr_act, ref double shearAreaAgr_req, ref double spacingInMeter, ref double spanInMeter, ref double yieldReH, ref double Ps, ref double cd, ref double c1, ref double ca, ref double k1, ref double a1, ref double b1, ref double la, ref double b2InMillimeter, ref RuleInterfaces.CSRH.IceClassFrameResult iceData, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A new result object is built on every call, so each evaluated region gets its own
			// entry.
			iceData = new IceClassFrameResult();

			iceData.Panel = prStiffenerSpan.prPanel.Name;
			iceData.PanelScriptID = prStiffenerSpan.prPanel.ScriptId;
			iceData.StiffenerScriptID = prStiffenerSpan.PcStiffener.ScriptId;
			iceData.Name = prStiffenerSpan.PcStiffener.Name;
			iceData.SpanId = prStiffenerSpan.SpanId;
			iceData.XPos = XPositionInmm;
			iceData.YPos = pointToCheck.Y;
			iceData.ZPos = pointToCheck.Z;
			iceData.StartY = prStiffenerSpan.MinY;
			iceData.StartZ = prStiffenerSpan.MinZ;
			iceData.EndY = prStiffenerSpan.MaxY;
			iceData.EndZ = prStiffenerSpan.MaxZ;
			iceData.ProfileType = prStiffenerSpan.ProfileTypeName;
			iceData.Dimension = prStiffenerSpan.DimensionsString;
			// Every flag starts as "Yes". A failing check sets its own flag and the overall isOK
			// to "No!", so isOK is "No!" whenever any of the three checks fails.
			iceData.isOK = "Yes";
			iceData.Z_isOK = "Yes";
			iceData.A_isOK = "Yes";
			iceData.tw_isOK = "Yes";

			iceData.Z_act = sectModZgr_act;
			iceData.Z_req = sectModZgr_req;
			// Utilisation as a percentage, e.g. 450 / 500 × 100 = 90, and this case fails because
			// actual < required. Under double arithmetic a zero requirement gives infinity, or NaN
			// when both values are zero, and the check is then not flagged.
			iceData.RelZ = (iceData.Z_act / iceData.Z_req) * 100.0;
			if (iceData.Z_act < iceData.Z_req)
			{
				iceData.isOK = "No!";
				iceData.Z_isOK = "No!";
			}
			iceData.A_act = shearAreaAgr_act;
			iceData.A_req = shearAreaAgr_req;
			// Same percentage and flag logic for shear area. Example: 27.0 / 30.0 gives 90 and
			// fails.
			iceData.RelA = (iceData.A_act / iceData.A_req) * 100.0;
			if (iceData.A_act < iceData.A_req)
			{
				iceData.isOK = "No!";
				iceData.A_isOK = "No!";
			}
			iceData.tw_act = prStiffenerSpan.WebThickness;
			// The computed web thickness requirement goes through RoundToHalf before the
			// comparison, so the stored value is the rounded one.
			iceData.tw_req = tw_req.RoundToHalf();
			if (iceData.tw_act < iceData.tw_req)
			{
				iceData.isOK = "No!";
				iceData.tw_isOK = "No!";
			}
			iceData.Pressure = pressure;
			// Design ice thickness depends only on the ice class. It feeds the bending moment
			// factor together with m0 and the span in metres.
			iceData.h = IceClassStructuralRequirements.IceDesignThicknessLevelTable10(iceClass);
			iceData.l = spanInMeter; // Span
			iceData.s1 = spacingInMeter; // Spacing
			iceData.ReH = yieldReH;
			iceData.BendingMomentFactor = IceClassStructuralRequirements.IceTransverseFrameBendingMomentFactor(m0, iceData.h, spanInMeter);
			iceData.m0 = m0;
			iceData.ShearForceFactor = IceClassStructuralRequirements.IceFactorF3();
			// The region text is looked up from the integer value of the enum.
			iceData.Region = IceClassRulesRegionBorders.GetIceBeltRegionDescription((int) iceBelt);
			iceData.Phi_w = prStiffenerSpan.AngleBetweenWebAndPlate;
			iceData.PS = Ps;
			iceData.delta_f = shipDisplacement;
			iceData.cd = cd;
			iceData.c1 = c1;
			iceData.ca = ca;
			iceData.k1 = k1;
			iceData.a1 = a1;
			iceData.b1 = b1;
			iceData.la = la;
			// b2 is stored in metres, e.g. 1200 mm becomes 1.2.
			iceData.b2 = b2InMillimeter / 1000.0;

			// only add result if member is located in ice belt, else no ice stiffeners is required/present
			if (iceExtensionForFrameInMeter > 0.15 * spanInMeter)
			{
				// A result is added only when more than 15 % of the span lies in the belt.
				// Example: a 4 m span needs more than 0.6 m of ice extension, so 0.5 m adds
				// nothing.
				prStiffenerSpan.ResultsContainer.AddResult<IceClassFrameResult>(iceData);
			}
			// Updated even when no result was added, so the following points in the same region do
			// not trigger another evaluation.
			prevIceBelt = iceBelt;
            return true;
		} // End Store_ice_belt_data (Task:   Store ice belt data)

        // Task:   Running the link-queue (compiled)
        // Global: 4a9e6085-c16f-43f3-9554-ede01c93964b
        public static bool RunLinkCompiled(ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleErrorList errList, ref double minMachineryPower, ref double shipDisplacement, ref int iceClass, ref double actMachineryPower, ref double t_c, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{

			// Uses the caller's rule service when one is supplied and otherwise falls back to the
			// global one. Every step receives the same service.
			IRuleService ruleService = Service ?? TaskDiagramBase.GlobalService;
			Service = ruleService;
			Double tc_use = new Double();
			tc_use = 0.0;
			// Runs once per stiffener, so every span uses the same tc_use.
			Corr_add_overridden_from_sect_sca1dea8cb5_ea92_4fbd_b47f_bc04ebfb8e3c(ref prTrvStiffener, ref t_c, ref tc_use, Service);

			// Each span gets its own set of locals, so only tc_use and errList carry over from one
			// span to the next.
			for (int spanIndex = 0; spanIndex < prTrvStiffener.StiffenerSpans.Count; spanIndex++)
			{
				IPcStiffenerSpan pcStiffenerSpan = null;
				pcStiffenerSpan = prTrvStiffener.StiffenerSpans[spanIndex];
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan = null;
				GALDALOR.ShipRules.Common.IceBeltRegion iceBelt = default(GALDALOR.ShipRules.Common.IceBeltRegion);
				GALDALOR.ShipRules.Common.IceBeltRegion prevIceBelt = default(GALDALOR.ShipRules.Common.IceBeltRegion);
				Double xPosInMeter = new Double();
				xPosInMeter = 0.0;
				GALDALOR.Nauticus.Hull.CrossSection.MPoint startPoint = null;
				GALDALOR.Nauticus.Hull.CrossSection.MPoint stoppPoint = null;
				GALDALOR.Nauticus.Hull.CrossSection.MPoint pointToCheck = null;
				Int32 nPoints = new Int32();
				nPoints = 0;
				Boolean isMainFrameSupportingIceStringers = new Boolean();
				isMainFrameSupportingIceStringers = false;
				Double zTol = new Double();
				zTol = 0.0;
				Double yPos = new Double();
				yPos = 0.0;
				Double zPos = new Double();
				zPos = 0.0;
				Double m0 = new Double();
				m0 = 0.0;
				Double yPosInMeter = new Double();
				yPosInMeter = 0.0;
				Double zPosInMeter = new Double();
				zPosInMeter = 0.0;
				GALDALOR.ShipRules.Common.IceClassStructureType structure = GALDALOR.ShipRules.Common.IceClassStructureType.Longitudinal;
				Double pressure = new Double();
				pressure = 0.0;
				Double spacingInMillimeter = new Double();
				spacingInMillimeter = 0.0;
				Double spanInMillimeter = new Double();
				spanInMillimeter = 0.0;
				Double spacingInMeter = new Double();
				spacingInMeter = 0.0;
				Double spanInMeter = new Double();
				spanInMeter = 0.0;
				Boolean isTransverse = new Boolean();
				isTransverse = false;
				Boolean isFlatbar = new Boolean();
				isFlatbar = false;
				Double yieldReH = new Double();
				yieldReH = 0.0;
				Double tw_req = new Double();
				tw_req = 0.0;
				Double hWeb = new Double();
				hWeb = 0.0;
				Double Ps = new Double();
				Ps = 0.0;
				Double cd = new Double();
				cd = 0.0;
				Double c1 = new Double();
				c1 = 0.0;
				Double ca = new Double();
				ca = 0.0;
				Double k1 = new Double();
				k1 = 0.0;
				Double a1 = new Double();
				a1 = 0.0;
				Double b1 = new Double();
				b1 = 0.0;
				Double la = new Double();
				la = 0.0;
				Double iceExtensionForFrameInMeter = new Double();
				iceExtensionForFrameInMeter = 0.0;
				Double b2InMillimeter = new Double();
				b2InMillimeter = 0.0;
				Double shearAreaAgr_act = new Double();
				shearAreaAgr_act = 0.0;
				Double shearAreaAgr_req = new Double();
				shearAreaAgr_req = 0.0;
				Double sectModZgr_act = new Double();
				sectModZgr_act = 0.0;
				Double sectModZgr_req = new Double();
				sectModZgr_req = 0.0;
				Double b_eff_ye = new Double();
				b_eff_ye = 0.0;
				Double webToPlateAngleInDegrees = new Double();
				webToPlateAngleInDegrees = 0.0;
				Int32 ruleVersionPressure = new Int32();
				ruleVersionPressure = 0;
				Double webFrameFlangeArea = new Double();
				webFrameFlangeArea = 0.0;
				Double webFrameWebArea = new Double();
				webFrameWebArea = 0.0;
				IceClassFrameResult iceData = null;
				// Must run before sampling, since it sets the ordered, tolerance-adjusted end
				// points, nPoints and the reset regions used below.
				init_vars(ref XPositionInmm, ref pcStiffenerSpan, ref prStiffenerSpan, ref iceBelt, ref prevIceBelt, ref xPosInMeter, ref startPoint, ref stoppPoint, ref nPoints, ref isMainFrameSupportingIceStringers, ref zTol, Service);
				// Builds the point indices 0 to 5 between task start and completion notices. The
				// upper bound 5 has to match nPoints from init_vars. With nPoints 4, for example,
				// index 5 would give a fraction of 1.25 and sample beyond the stop point.
				TaskDiagramBase.TaskStarted("6be1af80-e484-4133-a837-06348b79862b");
				List<int> list = new ListInt();
				for (var i = 0; i <= 5; i++)
				{
					list.Add(i);
				}
				TaskDiagramBase.TaskCompleted("6be1af80-e484-4133-a837-06348b79862b");

				for (int pointIndex = 0; pointIndex < list.Count; pointIndex++)
				{
					Int32 iPoint = new Int32();
					iPoint = list[pointIndex];
					Set_point_to_check(ref pointToCheck, ref startPoint, ref stoppPoint, ref nPoints, ref iPoint, ref yPos, ref zPos, Service);
					// The subtask reads and writes its values through string keys in this context.
					// Each subtask property holds the key name, not the value.
					DualRuleTaskExecutionContext linkExecutionContext = new DualRuleTaskExecutionContext();
					GALDALOR.ShipRules.Common.Tasks.GetIceBeltRegionForPoint subTask = new GALDALOR.ShipRules.Common.Tasks.GetIceBeltRegionForPoint();
					linkExecutionContext["allIceBeltRegions"] = allIceBeltRegions;
					subTask.IceRegionBorders = "allIceBeltRegions";
					linkExecutionContext["xPosInMeter"] = xPosInMeter;
					subTask.CrossSectionFramePositionInMeter = "xPosInMeter";
					linkExecutionContext["pointToCheck"] = pointToCheck;
					subTask.PointToCheck = "pointToCheck";
					linkExecutionContext["iceBelt"] = iceBelt;
					subTask.IceBeltRegion = "iceBelt";
					linkExecutionContext["errList"] = errList;
					subTask.ErrorList = "errList";
					subTask.Execute(linkExecutionContext);
					// The region and error list are read back from the context after Execute.
					// Without this, the locals would keep their old values.
					iceBelt = (GALDALOR.ShipRules.Common.IceBeltRegion)linkExecutionContext["iceBelt"];
					errList = (RuleErrorList)linkExecutionContext["errList"];
					// Evaluates on entry into a new, non-None region. Example: regions None, A, A,
					// B, B, None give evaluations at indices 1 and 3. The sequence None, A, None,
					// A evaluates A only once, because a None point does not update prevIceBelt.
					if (iceBelt != prevIceBelt && iceBelt != GALDALOR.ShipRules.Common.IceBeltRegion.None)
					{
						Get_boundary_condition(ref prStiffenerSpan, ref iceBelt, ref xPosInMeter, ref pointToCheck, ref m0, ref yPosInMeter, ref zPosInMeter, Service);
						Get_ice_belt_data(ref errList, ref minMachineryPower, ref shipDisplacement, ref iceClass, ref actMachineryPower, ref shipData, ref tc_use, ref prStiffenerSpan, ref iceBelt, ref xPosInMeter, ref startPoint, ref stoppPoint, ref isMainFrameSupportingIceStringers, ref iceExtensionForFrameInMeter, ref m0, ref pressure, ref tw_req, ref sectModZgr_act, ref sectModZgr_req, ref shearAreaAgr_act, ref shearAreaAgr_req, ref structure, ref spacingInMillimeter, ref spanInMillimeter, ref spacingInMeter, ref spanInMeter, ref isTransverse, ref isFlatbar, ref yieldReH, ref hWeb, ref Ps, ref cd, ref c1, ref ca, ref k1, ref a1, ref b1, ref la, ref b2InMillimeter, ref b_eff_ye, ref webToPlateAngleInDegrees, ref ruleVersionPressure, ref webFrameFlangeArea, ref webFrameWebArea, Service);
						Store_ice_belt_data(ref XPositionInmm, ref shipDisplacement, ref iceClass, ref prStiffenerSpan, ref iceBelt, ref prevIceBelt, ref pointToCheck, ref iceExtensionForFrameInMeter, ref m0, ref pressure, ref tw_req, ref sectModZgr_act, ref sectModZgr_req, ref shearAreaAgr_act, ref shearAreaAgr_req, ref spacingInMeter, ref spanInMeter, ref yieldReH, ref Ps, ref cd, ref c1, ref ca, ref k1, ref a1, ref b1, ref la, ref b2InMillimeter, ref iceData, Service);
					}
				}
			}
            // Results are attached to each span's ResultsContainer during the loop, and the method
            // always returns true.
            return true;
		} // End RunLinkCompiled (Task:   Running the link-queue (compiled))


    }
}
