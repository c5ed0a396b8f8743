/*
 * Runs one local yielding check for a transverse stiffener span that carries liquid pressure from
 * a compartment, then stores the outcome on that span. RunLinkCompiled is the entry point. It
 * looks up the compartment's load for the given loading condition and, only when that load exists,
 * calls the step methods in a fixed order, passing shared locals between them by ref. Two result
 * objects, a detailed result and a yielding result, are created first and then filled field by
 * field as the ship-motion accelerations, the pressure head at the span, the design pressure and
 * the required section modulus are computed. Later steps read fields that earlier steps wrote, so
 * reordering the calls can feed them unset values. The last steps add both results to the span
 * and, for transverse bulkheads only, register connection-strength data.
 */
using Allegro.Core.DataTypes;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Brix.Rules;
using GALDALOR.Nauticus.Hull.CsisModel.Services.Serialization;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rule_Helpers.GrossAndNetScantlings.CalcCategories;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System;
using GALDALOR.Nauticus.Hull.Basis.Common.MessageHandling;
using GALDALOR.Nauticus.Hull.CsisModel.Model;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using HullPoints = GALDALOR.Nauticus.Hull.CsisModel.Services;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
    public partial class CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank : TaskDiagramBase
    {

        // contribution: Get_compartment_load
        // ranking: 21700
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: 2abb9edb-d567-44c3-bf1a-8b23af416a5e
        // exec. point: 91f1f87e-83ad-48ee-8035-b703d88b2268
        // definition: Get_compartment_load
        public static bool Get_compartment_load91f1f87e_83ad_48ee_8035_b703d88b2268(ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // The load is looked up through the loading condition for this compartment. A null
            // here is what RunLinkCompiled checks to skip the whole check.
            compartmentLoad = loadingCondition.CompartmentLoadFromCompData(compartmentData);

        }
        // Every step returns true. Callers branch on the ref outputs, not on this value.
        return true;
        }

        // contribution: Initialize Detailed Result object
        // ranking: 21800
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: d112b58f-53f6-4148-811f-f8bac9bb550a
        // exec. point: 8b0baff6-367c-40b3-929c-e51a58b8225b
        // definition: Initialize_Detailed_Result_object
        public static bool Initialize_Detailed_Result_object8b0baff6_367c_40b3_929c_e51a58b8225b(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // A new result object is made on each call. The span's script id, name and span id are
            // copied in so the result can be matched back to this span once it is added to the
            // span's results container.
            detailedResult = new RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult();

            detailedResult.StiffenerScriptID = pcStiffenerSpan.ScriptId;

            detailedResult.Name = pcStiffenerSpan.Name;

            detailedResult.SpanId = pcStiffenerSpan.SpanId;

        }
        return true;
        }

        // contribution: Initialize Yielding Results object
        // ranking: 21900
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: f19a0f7e-cd92-4011-9713-df19a7bbbed2
        // exec. point: 2ad96dce-2cef-4e13-b007-25e5d197e43e
        // definition: Initialize_Yielding_Results_object
        public static bool Initialize_Yielding_Results_object2ad96dce_2cef_4e13_b007_25e5d197e43e(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // Carries the same identity fields as the detailed result, plus geometry, profile,
            // material and load labels that describe this span on the yielding record.
            resultSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();

            resultSY.StiffenerScriptID = pcStiffenerSpan.ScriptId;

            resultSY.Name = pcStiffenerSpan.Name;

            resultSY.SpanId = pcStiffenerSpan.SpanId;

            // The span is cast to IPcLocalScantlings to reach its start and end points. Only the Y
            // and Z coordinates of each point are kept.
            resultSY.StartY = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).pcStartPoint.Y;

            resultSY.StartZ = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).pcStartPoint.Z;

            resultSY.EndY = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).pcEndPoint.Y;

            resultSY.EndZ = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).pcEndPoint.Z;

            resultSY.profileType = pcStiffenerSpan.ProfileTypeName;

            resultSY.Dimension = pcStiffenerSpan.ProfileDimensionString;

            // The category is fixed to TransverseLarge for every span handled here, whatever the
            // span's own type.
            resultSY.stiffCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.TransverseLarge.ToString();

            resultSY.Steel = pcStiffenerSpan.Steel;

            resultSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;

            resultSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;

            // The default label is the scenario's enum name, for example OffshoreStandardTransit.
            // The test below may overwrite it.
            resultSY.loadScenario = loadScenario.ToString();

            // The label is replaced by the fixed text below only when the offshore rules flag is
            // set and the scenario is OffshoreStandardTransit. Any other combination keeps the
            // enum name.
            if ((theShip.ApplicableRules.IsOBBEBEX_Offshore && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.OffshoreStandardTransit)))
            {

                resultSY.loadScenario = "Transit_SD";

            }

            resultSY.loadCondition = loadingCondition.Name;

            // Load case and sag/hog are not taken from any input in this check. Both are stored as
            // a dash.
            resultSY.loadCase = "-";

            resultSY.SagHog = "-";

            // The design load set is a fixed string. StiffenerSpan_ConnStrength later passes this
            // same field as both of its load-set arguments.
            resultSY.DesignLoadSet = "IGC";

            // The load type text comes from the compartment load found in Get_compartment_load, so
            // that load must be non-null here.
            resultSY.LoadType = compartmentLoad.LoadTypeString;

            // The web-to-plate angle is copied unchanged from the span.
            resultSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;

        }
        return true;
        }

        // contribution: Accelerations due to ship motions
        // ranking: 22000
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: c61292aa-4f9f-4d72-bf6e-e75d39072599
        // exec. point: dd15dd56-036a-4969-a694-0b11db07a4b0
        // definition: Accelerations_due_to_ship_motions
        public static bool Accelerations_due_to_ship_motionsdd15dd56_036a_4969_a694_0b11db07a4b0(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector distanceVector, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector accelerationVector, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // Draught and GM are written to detailedResult before the call below, because that
            // call reads them back from detailedResult rather than from the loading condition.
            resultSY.Draught = loadingCondition.TlcMid;

            detailedResult.Draught = loadingCondition.TlcMid;

            detailedResult.GM = loadingCondition.GM;

            // Uses the tank's centre of gravity from compartmentData to fill distanceVector and
            // accelerationVector. Both vectors are then copied component by component into the two
            // results. accelerationVector is also the input of the pressure head step.
            Rules.DistanceAndAccelerationOfTankCG(theShip, compartmentData.xCg, compartmentData.yCg, compartmentData.zCg, detailedResult.Draught, detailedResult.GM, loadingCondition, rlsdef, out distanceVector, out accelerationVector);

            detailedResult.xDistance = distanceVector.x;

            detailedResult.yDistance = distanceVector.y;

            detailedResult.zDistance = distanceVector.z;

            // The yielding result stores the same distance components under x_0, y_0 and z_0.
            resultSY.x_0 = distanceVector.x;

            resultSY.y_0 = distanceVector.y;

            resultSY.z_0 = distanceVector.z;

            // The acceleration components are written identically to both results. Only the vector
            // itself, not these fields, is used later.
            detailedResult.a_x = accelerationVector.x;

            detailedResult.a_y = accelerationVector.y;

            detailedResult.a_z = accelerationVector.z;

            resultSY.a_x = accelerationVector.x;

            resultSY.a_y = accelerationVector.y;

            resultSY.a_z = accelerationVector.z;

        }
        return true;
        }

        // contribution: Get pressure head
        // ranking: 22000
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: 83175ffc-4fec-4db6-9f6f-2ec18e8bb7e3
        // exec. point: b2fcfb58-25ba-4c56-bf74-122d82971f50
        // definition: Get_pressure_head
        public static bool Get_pressure_headb2fcfb58_25ba_4c56_bf74_122d82971f50(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref double xPos, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector accelerationVector, ref OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator pressureHeadCalculator, ref OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadResult pressureHeadResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // The x position comes from the caller. y and z are read from the span's PcLCP
            // position. The same three values go to both results.
            resultSY.XPos = xPos;

            resultSY.YPos = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).PcLCP.pcPosition.Y;

            resultSY.ZPos = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).PcLCP.pcPosition.Z;

            detailedResult.XPos = xPos;

            detailedResult.y_l = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).PcLCP.pcPosition.Y;

            detailedResult.z_l = ((OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings)pcStiffenerSpan).PcLCP.pcPosition.Z;

            // A new calculator is built on each call from the acceleration vector of the previous
            // step and the compartment's geometry points. Accelerations_due_to_ship_motions must
            // therefore run first, or accelerationVector is still null.
            pressureHeadCalculator = new OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator(accelerationVector, compartmentData.GetGeometryPoints());

            // Each coordinate is divided by 1000 before the lookup. For example, a y_l of 12500
            // becomes 12.5 in the Point3D. The result describes the largest pressure head at that
            // point.
            pressureHeadResult = pressureHeadCalculator.GetMaxPressureHeadAt(new GALDALOR.Nauticus.Hull.Basis.Trigonometry.Point3D((detailedResult.XPos / 1000), (detailedResult.y_l / 1000), (detailedResult.z_l / 1000)));

            // Pitch and roll are kept only for reporting. The dimensionless acceleration and
            // liquid height saved next are the inputs of the dynamic pressure step.
            detailedResult.Pitch = pressureHeadResult.PitchAngle;

            detailedResult.Roll = pressureHeadResult.RollAngle;

            detailedResult.DimensionlessAcceleration = pressureHeadResult.DimensionlessAcceleration;

            detailedResult.LargestLiquidHeight = pressureHeadResult.LiquidHeight;

        }
        return true;
        }

        // contribution: Compute minimum pressure head and max(pgd, peq)
        // ranking: 23000
        // enabled execution point: true
        // group: Stiffener-Local
        // description: Compute minimum pressure head h and max(p<sub>gd</sub>,p<sub>eq</sub>)
        // module instance id: 432cbdb8-1d45-4b63-a1ce-2b9fefc8e2ec
        // exec. point: e432cbdb-50b5-49c8-9ec5-c0d3a991bdbe
        // definition: Dynamic_liquid_pressure
        public static bool Dynamic_liquid_pressuree432cbdb_50b5_49c8_9ec5_c0d3a991bdbe(ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, ref double Pgd, ref double Peq, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // Density is stored on detailedResult first, because the call below reads it from
            // there.
            detailedResult.density = compartmentLoad.Density;

            // Pgd is computed from density, dimensionless acceleration and largest liquid height.
            // All three are detailedResult fields set by earlier steps, so Get_pressure_head must
            // run before this step.
            Rules.InternalLiquidPressureForLiquefiedGasTank(detailedResult.density, detailedResult.DimensionlessAcceleration, detailedResult.LargestLiquidHeight, out Pgd);

            detailedResult.P_gd = Pgd;

            // P_0 is the compartment load's valve setting. It is combined with Pgd in the next
            // call to give Peq.
            detailedResult.P_0 = compartmentLoad.PressureValveSettingS;

            Rules.InternalPressureForLiquefiedGasTank(detailedResult.P_0, Pgd, out Peq);

            // Peq is kept on detailedResult.P_eq, which is where Section_Modulus reads the design
            // pressure.
            detailedResult.P_eq = Peq;

            // The yielding result's pressure P holds Peq, not Pgd. StiffenerSpan_ConnStrength
            // later forwards this P.
            resultSY.P = Peq;

        }
        return true;
        }

        // contribution: Section Modulus
        // ranking: 23000
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: d92edc21-2ffe-4ef2-8ca2-1470a7a3f875
        // exec. point: 77519393-473e-4300-9c2d-15254624a37a
        // definition: Section_Modulus
        public static bool Section_Modulus77519393_473e_4300_9c2d_15254624a37a(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, ref double l_bdg, ref double alpha_s, ref double beta_s, ref double C_s_max, ref double f_m, ref double f_bdg, ref double C_s, ref double f_u, ref double Z_min_net, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // Yield strength and spacing are stored on detailedResult before use, because the rule
            // calls below read them from there.
            detailedResult.R_eH = pcStiffenerSpan.Yield;

            resultSY.R_eH = pcStiffenerSpan.Yield;

            detailedResult.s = pcStiffenerSpan.Spacing;

            resultSY.s = detailedResult.s;

            // l_bdg is derived from both the span's effective bending span and its span length.
            Rules.EffectiveBendingSpanParams(pcStiffenerSpan.EffectiveBendingSpan, pcStiffenerSpan.Span, out l_bdg);

            detailedResult.l_bdg = l_bdg;

            resultSY.l_bdg = l_bdg;

            // The acceptance criteria for the AccessoryStructures set supply alpha_s, beta_s and
            // C_s_max. All three feed C_s_OK below.
            Rules.StiffeningAcceptanceCriteria_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AccessoryStructures, false, out alpha_s, out beta_s, out C_s_max);

            resultSY.beta_s = beta_s;

            resultSY.alpha_s = alpha_s;

            resultSY.C_s_max = C_s_max;

            // f_bdg and f_m depend on the stiffener's angle to the horizontal plane, its end
            // fixity and whether it is the lower end.
            Rules.BendingMomentCoefficientsForTransverseStiffener(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AccessoryStructures, pcStiffenerSpan.AngleBetweenStiffenerAndHorizontalPlane(), pcStiffenerSpan.EndFixity, pcStiffenerSpan.IsLowerEnd, out f_bdg, out f_m);

            // An override on the span replaces only the computed f_bdg. f_m keeps its computed
            // value, so C_s is based on the computed f_m while Z_min_net uses the overridden f_bdg
            // through detailedResult.f_bdg.
            if (pcStiffenerSpan.IsFbdgOverridden)
            {

                f_bdg = pcStiffenerSpan.FbdgOverridden;

            }

            resultSY.f_m = f_m;

            detailedResult.f_bdg = f_bdg;

            resultSY.f_bdg = detailedResult.f_bdg;

            // C_s is derived from the acceptance values, detailedResult.sigma_hg, the yield
            // strength, C_s_max, f_m and the end fixity.
            Rules.C_s_OK(false, alpha_s, beta_s, detailedResult.sigma_hg, detailedResult.R_eH, C_s_max, f_m, pcStiffenerSpan.EndFixity, out C_s);

            detailedResult.Cs = C_s;

            resultSY.C_s = C_s;

            // f_u depends only on the stiffener type.
            Rules.f_u_OK(pcStiffenerSpan.StiffenerType, out f_u);

            // The required net modulus reads detailedResult.P_eq, so Dynamic_liquid_pressure must
            // run before this step. Every other input is a detailedResult field written earlier in
            // this method.
            Rules.Z_min_net_OK(f_u, detailedResult.P_eq, detailedResult.s, detailedResult.l_bdg, detailedResult.f_bdg, detailedResult.Cs, detailedResult.R_eH, out Z_min_net);

            detailedResult.Z_min_net = Z_min_net;

            resultSY.Z_min_net = detailedResult.Z_min_net;

            // The actual net modulus is stored next to the required one on both results, so they
            // can be compared. The gross modulus is kept on the yielding result only.
            detailedResult.Z_act_net = pcStiffenerSpan.ActualNetSectionModulusYielding;

            resultSY.Z_act_net = detailedResult.Z_act_net;

            resultSY.Z_act_gross = pcStiffenerSpan.ActualGrossSectionModulusYielding;

        }
        return true;
        }

        // contribution: Add Yielding Result object
        // ranking: 24000
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: d84b8ca4-a03c-4288-8f2c-04cb18d89b07
        // exec. point: be464892-b03b-4f84-a853-e2740515c3e5
        // definition: Add_Yielding_Result_object
        public static bool Add_Yielding_Result_objectbe464892_b03b_4f84_a853_e2740515c3e5(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // Appends the finished yielding result to the span. It runs after Section_Modulus so
            // that every computed field is set by the time the object is stored.
            pcStiffenerSpan.YieldingResults.Add(resultSY);

        }
        return true;
        }

        // contribution: Add Detailed_Result_object
        // ranking: 24000
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: 9b1ef458-0714-47ef-a95c-444dade662b1
        // exec. point: a867e10d-eaa3-4228-a9c1-cef1bf52b0c1
        // definition: Add_Detailed_Result_object
        public static bool Add_Detailed_Result_objecta867e10d_eaa3_4228_a9c1_cef1bf52b0c1(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // Hands the detailed result to the span's results container. Like the yielding result,
            // it is added only after all computing steps have filled it.
            pcStiffenerSpan.ResultsContainer.AddResult(detailedResult);

        }
        return true;
        }

        // contribution: StiffenerSpan_ConnStrength
        // ranking: 24000
        // enabled execution point: true
        // group: Stiffener-Local
        // module instance id: c4fdb204-1492-418f-8dc9-b968ecd634f3
        // exec. point: 3962ca0d-1bc5-49a2-82f8-5b56fe7f27fb
        // definition: StiffenerSpan_ConnStrength
        public static bool StiffenerSpan_ConnStrength(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                {

            // Connection-strength data is registered only when the structure part is a transverse
            // bulkhead. For any other part this step does nothing.
            if (pcStructurePart.IsTranverseBulkHead)
            {

                // Forwards resultSY.P, which holds Peq, with the design load set label passed
                // twice. The remaining arguments are constants.
                pcStiffenerSpan.AddConnectionStrengthData(resultSY.P, true, resultSY.DesignLoadSet, resultSY.DesignLoadSet, 0, 4);

            }

        }
        return true;
        }

        /// <summary>
        /// Runs the full check for one span against one compartment and loading condition. It
        /// returns true in every case, including when no compartment load is found and nothing is
        /// written to the span.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double xPos, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // Custom service
            GALDALOR.ShipRules.Common.IRuleService serv1 = Service ?? TaskDiagramBase.GlobalService;
            // Service is reassigned to the fallback so that each step below receives the same
            // service: the one passed in, or TaskDiagramBase.GlobalService when null was passed.
            Service = serv1;

            // method code

            // contribution: Get_compartment_load
            // ranking: 21700
            // enabled execution point: true
            // group: Stiffener-Local
            // module instance id: 2abb9edb-d567-44c3-bf1a-8b23af416a5e
            // exec. point: 91f1f87e-83ad-48ee-8035-b703d88b2268
            // definition: Get_compartment_load
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad = null;
            Get_compartment_load91f1f87e_83ad_48ee_8035_b703d88b2268(ref compartmentData, ref loadingCondition, ref compartmentLoad, Service);
            // When there is no load for this compartment under the loading condition, no result
            // objects are created or added to the span.
            if (compartmentLoad != null)
            {
                // contribution: Initialize Detailed Result object
                // ranking: 21800
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: d112b58f-53f6-4148-811f-f8bac9bb550a
                // exec. point: 8b0baff6-367c-40b3-929c-e51a58b8225b
                // definition: Initialize_Detailed_Result_object
                RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult = null;
                // Both result objects must exist before the acceleration step, because every later
                // step writes into them without creating them.
                Initialize_Detailed_Result_object8b0baff6_367c_40b3_929c_e51a58b8225b(ref pcStiffenerSpan, ref detailedResult, Service);

                // contribution: Initialize Yielding Results object
                // ranking: 21900
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: f19a0f7e-cd92-4011-9713-df19a7bbbed2
                // exec. point: 2ad96dce-2cef-4e13-b007-25e5d197e43e
                // definition: Initialize_Yielding_Results_object
                RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY = null;
                Initialize_Yielding_Results_object2ad96dce_2cef_4e13_b007_25e5d197e43e(ref theShip, ref pcStiffenerSpan, ref loadScenario, ref loadingCondition, ref compartmentLoad, ref resultSY, Service);

                // contribution: Accelerations due to ship motions
                // ranking: 22000
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: c61292aa-4f9f-4d72-bf6e-e75d39072599
                // exec. point: dd15dd56-036a-4969-a694-0b11db07a4b0
                // definition: Accelerations_due_to_ship_motions
                GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector distanceVector = null;
                // Both vectors start as null and are filled by the acceleration step.
                // Get_pressure_head then reads accelerationVector.
                GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector accelerationVector = null;
                Accelerations_due_to_ship_motionsdd15dd56_036a_4969_a694_0b11db07a4b0(ref theShip, ref compartmentData, ref loadingCondition, ref rlsdef, ref detailedResult, ref resultSY, ref distanceVector, ref accelerationVector, Service);

                // contribution: Get pressure head
                // ranking: 22000
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: 83175ffc-4fec-4db6-9f6f-2ec18e8bb7e3
                // exec. point: b2fcfb58-25ba-4c56-bf74-122d82971f50
                // definition: Get_pressure_head
                OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator pressureHeadCalculator = null;
                OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadResult pressureHeadResult = null;

                Get_pressure_headb2fcfb58_25ba_4c56_bf74_122d82971f50(ref pcStiffenerSpan, ref compartmentData, ref xPos, ref detailedResult, ref resultSY, ref accelerationVector, ref pressureHeadCalculator, ref pressureHeadResult, Service);

                // contribution: Compute minimum pressure head and max(pgd, peq)
                // ranking: 23000
                // enabled execution point: true
                // group: Stiffener-Local
                // description: Compute minimum pressure head h and max(p<sub>gd</sub>,p<sub>eq</sub>)
                // module instance id: 432cbdb8-1d45-4b63-a1ce-2b9fefc8e2ec
                // exec. point: e432cbdb-50b5-49c8-9ec5-c0d3a991bdbe
                // definition: Dynamic_liquid_pressure
                double Pgd = 0;
                // Pgd and Peq start at zero and are overwritten by the step. The value that
                // matters downstream is the copy of Peq kept on the results.
                double Peq = 0;

                Dynamic_liquid_pressuree432cbdb_50b5_49c8_9ec5_c0d3a991bdbe(ref compartmentLoad, ref detailedResult, ref resultSY, ref Pgd, ref Peq, Service);

                // contribution: Section Modulus
                // ranking: 23000
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: d92edc21-2ffe-4ef2-8ca2-1470a7a3f875
                // exec. point: 77519393-473e-4300-9c2d-15254624a37a
                // definition: Section_Modulus
                double l_bdg = 0;
                // These locals receive the intermediate coefficients of Section_Modulus. The step
                // also copies them into the results, and the later steps work from the results.
                double alpha_s = 0;
                double beta_s = 0;
                double C_s_max = 0;
                double f_m = 0;
                double f_bdg = 0;
                double C_s = 0;
                double f_u = 0;
                double Z_min_net = 0;

                Section_Modulus77519393_473e_4300_9c2d_15254624a37a(ref pcStiffenerSpan, ref detailedResult, ref resultSY, ref l_bdg, ref alpha_s, ref beta_s, ref C_s_max, ref f_m, ref f_bdg, ref C_s, ref f_u, ref Z_min_net, Service);

                // contribution: Add Yielding Result object
                // ranking: 24000
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: d84b8ca4-a03c-4288-8f2c-04cb18d89b07
                // exec. point: be464892-b03b-4f84-a853-e2740515c3e5
                // definition: Add_Yielding_Result_object
                Add_Yielding_Result_objectbe464892_b03b_4f84_a853_e2740515c3e5(ref pcStiffenerSpan, ref resultSY, Service);

                // contribution: Add Detailed_Result_object
                // ranking: 24000
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: 9b1ef458-0714-47ef-a95c-444dade662b1
                // exec. point: a867e10d-eaa3-4228-a9c1-cef1bf52b0c1
                // definition: Add_Detailed_Result_object
                Add_Detailed_Result_objecta867e10d_eaa3_4228_a9c1_cef1bf52b0c1(ref pcStiffenerSpan, ref detailedResult, Service);

                // contribution: StiffenerSpan_ConnStrength
                // ranking: 24000
                // enabled execution point: true
                // group: Stiffener-Local
                // module instance id: c4fdb204-1492-418f-8dc9-b968ecd634f3
                // exec. point: 3962ca0d-1bc5-49a2-82f8-5b56fe7f27fb
                // definition: StiffenerSpan_ConnStrength
                StiffenerSpan_ConnStrength(ref pcStiffenerSpan, ref pcStructurePart, ref resultSY, Service);
            }

            // Reached on both paths, so a skipped check and a completed one return the same value.
            return true;

        }
    }
}
