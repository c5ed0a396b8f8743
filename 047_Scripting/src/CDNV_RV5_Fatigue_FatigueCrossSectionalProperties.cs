/*
 * Computes fatigue cross-section properties for one cross-section of a ship and stores them on the
 * shared GlobalData record and on a fatigue analysis object attached to each stiffener.
 * RunLinkCompiled drives everything in a fixed order. It creates hull girder objects, runs the
 * corrosion addition step with its output path swapped out, and runs a neutral axis calculation, a
 * shear flow analysis and a second neutral axis calculation. It then copies section-wide results
 * into GlobalData and loops over every stiffener of every panel. For each stiffener it derives
 * bending span, effective breadth and section moduli for the requested hot spot, plus gross values
 * when the offshore rule flag is set.
 */
using Scripting;
using System;
using System.Linq;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Brix.Units;
namespace Scripting
{
    using BasicTaskExecutionContext = Allegro.TaskExecution.BasicTaskExecutionContext;
    using DualRuleTaskExecutionContext = GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext;
    using IExecutionContext = Allegro.TaskExecution.IExecutionContext;
    using IContainer = Allegro.TaskExecution.IContainer;
    using ContainerTask = GALDALOR.BRIX.Rules.Tasks.ContainerTask;
    using ParallelTasks = GALDALOR.BRIX.Rules.Tasks.ParallelTasks;
    using SequentialTasks = GALDALOR.BRIX.Rules.Tasks.SequentialTasks;
    using GALDALOR.Nauticus.MaterialModel;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.ShipRules.RuleInterface;
    using GALDALOR.Nauticus.Hull.FatigueComponent;
    using GALDALOR.Nauticus.Hull.FatigueComponent.Tasks;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;
    /// <summary>
    /// Each step is a public static method that returns true and passes all of its data through ref
    /// parameters, so RunLinkCompiled's local variables act as the shared state between steps.
    /// </summary>
    public class CDNV_RV5_Fatigue_FatigueCrossSectionalProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives the steps access to the shared rule formulas; Effective_breadth_for_both_hot_spots
        /// calls EffectiveBreadthAtEnds through it.
        /// </summary>
        public static AllRuleBases Rules
        { 
            get
            {
                
                return AllRuleBases.Instance;
            }

        }

        /// <summary>
        /// Sets up the values needed before any analysis runs. It looks up the frame name at the
        /// hot-spot x position and selects the Immortal efficiency type, which the first
        /// CalculateNeutralAxisAndMomentOfInertia run then uses.
        /// </summary>
        public static bool Init689da0f9_69aa_4cb8_b732_fa4949bf849e(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmmHS, ref System.String XPosString, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            XPosString = theShip.FrameTable.GetFrameAtXpos(XPositionInmmHS);
            efficiencyType = MEnumEfficiencyType.Immortal;
            return true;
        }

        /// <summary>
        /// Prepares the redirected output path for the corrosion addition call. The marker string
        /// goes out through doNotWrite, and HDF5Path is saved in CopyOfHDF5PathToAvoidBugInCompiler
        /// so that Restore_path_broken_due_to_bug_in_compiler can put it back afterwards.
        /// </summary>
        public static bool Do_not_write_corrosion_addition_results4c67fcaa_f8e7_4b92_b16d_487e8cca474f(ref System.String  HDF5Path, ref System.String doNotWrite, ref System.String CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Do not write corrosion addition results" (value UnspecifiedLanguage).
            doNotWrite = "DoNotWrite!";

            CopyOfHDF5PathToAvoidBugInCompiler = HDF5Path;
            return true;
        }

        /// <summary>
        /// Delegates to the corrosion addition rule for this cross-section. The caller passes in
        /// the HDF5Path and x position it wants that rule to see, and any values the rule writes
        /// back come out through the same ref parameters.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_CorrosionAddition_190001c3c32a4e_79fd_4c20_8e21_13c72af98d9b(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref System.String   HDF5Path, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CDNV_RV5_Fatigue_CorrosionAddition.RunLinkCompiled(ref theShip,ref crossSection,ref ErrorList,ref HDF5Path,ref XPosInmm,Service);
            return true;
        }

        /// <summary>
        /// Puts back the HDF5Path saved by Do_not_write_corrosion_addition_results, so that the
        /// marker string never escapes to RunLinkCompiled's caller. The copy must still hold the
        /// original value when this runs.
        /// </summary>
        public static bool Restore_path_broken_due_to_bug_in_compiler17f9b09d_37fb_4c05_bfeb_b24d4109eaae(ref System.String HDF5Path, ref System.String CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Restore path broken due to bug in compiler" (value UnspecifiedLanguage).
            HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;
            return true;
        }

        /// <summary>
        /// Reads torsional properties from the shear flow analysis object of the cross-section, so
        /// RunShearFlowAnalysis must already have run. A missing object makes the "as" cast yield
        /// null, and the next line then throws.
        /// </summary>
        public static bool Get_torsional_CS_propertiesaa1a1881_d5c9_4f06_8029_d59518c2485a(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.MELVENIX_RV5.GlobalData FatigueGlobalData, ref double scalingFactor_It, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sfCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sfCrossSection = crossSection.GetAnalysisObject(MEnumAnalysisObjectType.ShearFlow) as MShearFlowSection;
          
            // I_tau takes the torsion constant in its display unit, multiplied by
            // scalingFactor_It. I_omega takes the warping constant's raw Amount with no scaling.
            FatigueGlobalData.I_tau = sfCrossSection.TorsionI.GetDisplayUnitAmount() * scalingFactor_It;
            FatigueGlobalData.I_omega = sfCrossSection.Iww.Amount;
            return true;
        }

        /// <summary>
        /// Switches the efficiency type from Immortal to User, so that the second neutral axis
        /// calculation in RunLinkCompiled runs with User efficiency.
        /// </summary>
        public static bool Set_efficiency_type8b63cb37_792b_4cd6_a776_ecaf3c630826(ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.User;
            return true;
        }

        /// <summary>
        /// Copies hull girder section properties into GlobalData. Because RunLinkCompiled calls
        /// this after the second, User-efficiency calculation, I_Y, I_Z, the centroid and Area
        /// reflect that run rather than the first one.
        /// </summary>
        public static bool Get_moment_of_inertiad0633930_bdc8_4b6e_b164_01e0e948b7e5(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.MELVENIX_RV5.GlobalData FatigueGlobalData, ref double XPositionInmmHS, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            hgCrossSection = crossSection.GetAnalysisObject(MEnumAnalysisObjectType.HullGirderAnalysis) as HgCrossSection;
           
            FatigueGlobalData.XPosHS = XPositionInmmHS;
            FatigueGlobalData.I_Y = hgCrossSection.Iy;
            FatigueGlobalData.I_Z = hgCrossSection.Iz;
            // Both centroid coordinates are divided by 1000 before storage, while I_Y, I_Z and
            // Area are stored unchanged.
            FatigueGlobalData.zn = hgCrossSection.Centroid.Z/ 1000.0;
            FatigueGlobalData.yn = hgCrossSection.Centroid.Y / 1000.0;
            FatigueGlobalData.Area = hgCrossSection.Area;
            return true;
        }

        public static bool Prepare_for_stiffener_calc9283ac8c_72dd_4669_b6c9_16e262a52bd3(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Prepare for stiffener calc" (value UnspecifiedLanguage).
            


            return true;
        }

        /// <summary>
        /// Recalculates stiffener spacing on the panel only on the hotSpot 1 pass; for any other
        /// hot spot the spacing left by an earlier pass is kept.
        /// </summary>
        public static bool Stiffener_spacing(ref int hotSpot, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Stiffener spacing" (value UnspecifiedLanguage).

            if (hotSpot == 1)
            {
                thePanel.CalcSpacingForStiff();
            }
            return true;
        }

        /// <summary>
        /// Selects the end connections for the current hot spot and creates or looks up the
        /// stiffener's fatigue object, then fills in its corrosion additions and net thicknesses.
        /// The hotSpot 1 pass must run first on a stiffener, because only that pass creates the
        /// FatigueStiffener and adds it to AnalysisObjects. Later passes look it up, and if it is
        /// missing, setting HotSpot throws on null.
        /// </summary>
        public static bool Set_stiffener_properties(ref double corrosionFraction, ref int hotSpot, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate hgPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Set stiffener properties" (value UnspecifiedLanguage).


            if (hotSpot == 1)
            {
                // With hotSpot 1 the middle EndConnection is the aft connection; otherwise it is
                // the forward one. The outer two always follow the stiffener's own ends.
                EndConnectionAft = theStiffener.EndConnectionAft;
                EndConnection = theStiffener.EndConnectionAft;
                EndConnectionFwd = theStiffener.EndConnectionFwd;
            }
            else
            {
                EndConnectionAft = theStiffener.EndConnectionAft;
                EndConnection = theStiffener.EndConnectionFwd;
                EndConnectionFwd = theStiffener.EndConnectionFwd;
            }


            if (hotSpot == 1)
            {
                fatStiffener = new GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener();
                fatStiffener.AnalysisObjectType = MEnumAnalysisObjectType.Fatigue;
                theStiffener.AnalysisObjects.Add(fatStiffener);
            }
            else
            {
                // Any hot spot other than 1 reuses the fatigue object created by an earlier
                // hotSpot 1 pass.
                fatStiffener= theStiffener.GetAnalysisObject(MEnumAnalysisObjectType.Fatigue) as FatigueStiffener;
            }
            fatStiffener.HotSpot = hotSpot;
           
            // The hull girder stiffener and its plate's hull girder object come from
            // CreateHgObjects run earlier in RunLinkCompiled. Net_modulus and Gross_modulus use
            // hgStiffener through this ref.
            hgStiffener = theStiffener.GetAnalysisObject(MEnumAnalysisObjectType.HullGirderAnalysis) as HgStiffener;
            hgPlate = theStiffener.GetPlate().GetAnalysisObject(MEnumAnalysisObjectType.HullGirderAnalysis) as HgPlate;

            // The plate corrosion addition is looked up at the stiffener's position on the plate,
            // while web and flange additions are stored on the stiffener itself.
            fatStiffener.tC_plate = hgPlate.GetCorrosionAddition(theStiffener.Position);
            fatStiffener.tC_web = hgStiffener.CorrosionAdditionWeb;
            fatStiffener.tC_flange = hgStiffener.CorrosionAdditionFlange;
            // The net web and flange thicknesses depend on corrosionFraction, which is treated as
            // a percentage elsewhere in this file (corrosionFraction / 100). Gross_properties
            // recomputes them with 0.
            fatStiffener.tw_net50 = hgStiffener.Get_t_web_net(corrosionFraction);
            fatStiffener.tf_net50 = hgStiffener.Get_t_flange_net(corrosionFraction);
            fatStiffener.UnitWarping = hgStiffener.UnitWarping;
            return true;
        }

        public static bool Initialize_output_variables(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize(value UnspecifiedLanguage).
            return true;
        }

        /// <summary>
        /// Delegates to the bending span rule. It receives the three end connections, the
        /// stiffener, and the current values of Lf_HS1, Lf_HS2, thisEndID and thisEndIsMirrored,
        /// and writes spans, positions and end data back. Those four values are declared outside
        /// the stiffener loop in RunLinkCompiled, so the previous stiffener's values are what this
        /// call receives as input.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_TaskGetBendingSpans_190001(ref double Lf_HS1, ref double Lf_HS2, ref int thisEndID, ref bool thisEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref double Lbdg_HS1, ref double Lbdg_HS2, ref double x_HS1, ref double x_HS2, ref double xe_HS1, ref double xe_HS2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Call TaskGetBendingSpans_190001 (value UnspecifiedLanguage).
            CDNV_RV5_Fatigue_TaskGetBendingSpans.RunLinkCompiled(ref EndConnectionAft,ref EndConnection,ref EndConnectionFwd,ref thisEndID,ref thisEndIsMirrored,ref Lbdg_HS1,ref xe_HS1,ref Lf_HS1,ref Lbdg_HS2,ref xe_HS2,ref Lf_HS2,ref theStiffener,ref x_HS1,ref x_HS2,Service);
            return true;
        }

        /// <summary>
        /// Runs after the bending span task and replaces both Lbdg values with the stiffener's
        /// Span. When the middle end connection sets OverwriteEffSpan, both are replaced with its
        /// EffectiveSpan instead, so the task's span results never reach later steps. xe values are
        /// replaced only when OverwriteXe is set; otherwise the task's values stay.
        /// </summary>
        public static bool Set_bending_span(ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref double Lbdg_HS1, ref double Lbdg_HS2, ref double xe_HS1, ref double xe_HS2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Set bending span" (value UnspecifiedLanguage).
            Lbdg_HS1 = theStiffener.Span;
            Lbdg_HS2 = theStiffener.Span;
            // EndConnection here is the connection chosen by Set_stiffener_properties: the aft one
            // for hotSpot 1, the forward one otherwise.
            if (EndConnection.OverwriteEffSpan)
            {
                Lbdg_HS1= EndConnection.EffectiveSpan;
                Lbdg_HS2 = EndConnection.EffectiveSpan;
            }
            if (EndConnection.OverwriteXe)
            {
                xe_HS1 = EndConnection.x_e;
                xe_HS2 = EndConnection.x_e;
            }
            return true;
        }

        /// <summary>
        /// Computes the effective plate breadth from the full plate breadth and one of the two
        /// bending spans, and stores the span, x_e and x of the same hot spot on the fatigue
        /// object. hotSpot 1 takes the HS2 set of values; every other hotSpot value takes the HS1
        /// set.
        /// </summary>
        public static bool Effective_breadth_for_both_hot_spots(ref int hotSpot, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref double Lbdg_HS1, ref double Lbdg_HS2, ref double x_HS1, ref double x_HS2, ref double xe_HS1, ref double xe_HS2, ref double b_eff, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Effective breadth for both HotSpots" (value UnspecifiedLanguage).
            if (hotSpot == 1)
            {
                // The span is divided by 1000 before being passed to EffectiveBreadthAtEnds;
                // fatStiffener.l_bdg keeps the undivided value.
                Rules.EffectiveBreadthAtEnds(theStiffener.bplate, Lbdg_HS2 / 1000, out b_eff);
                fatStiffener.l_bdg = Lbdg_HS2;
                fatStiffener.x_e = xe_HS2;
                fatStiffener.x = x_HS2;
            }
            else
            {
                Rules.EffectiveBreadthAtEnds(theStiffener.bplate, Lbdg_HS1 / 1000, out b_eff);
                fatStiffener.l_bdg = Lbdg_HS1;
                fatStiffener.x_e = xe_HS1;
                fatStiffener.x = x_HS1;
            }
                // b_eff is stored on the fatigue object, and Net_modulus and Gross_modulus later
                // read it back from fatStiffener.b_eff rather than from the b_eff argument.
                fatStiffener.b_eff = b_eff;
            return true;
        }

        /// <summary>
        /// Computes net moment of inertia, neutral axis and section moduli at the hot spot and at
        /// the flange. It depends on b_eff already being set on fatStiffener. It leaves
        /// momentOfInertia, neutralAxis and bruttoPlateThickness holding full-plate-breadth values
        /// in the caller's variables, which Gross_modulus then receives.
        /// </summary>
        public static bool Net_modulus(ref RuleErrorList ErrorList,ref double corrosionFraction, ref int hotSpot, ref int thisEndID, ref bool thisEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener, ref double b_eff, ref double neutralAxis, ref double momentOfInertia, ref double bruttoPlateThickness, ref double angrad, ref double distFromPlateToFlange, ref double distFromPlateToHotSpot, ref double maxVal, ref double distFromNeutralAxisToHotSpot, ref double distFromNeutralAxisToFlange, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
           
            // "Net modulus" (value UnspecifiedLanguage).


            fatStiffener.EndConnID = thisEndID;
            fatStiffener.IsMirrored = thisEndIsMirrored;

            // Plate thickness is weighted over the effective breadth first, and then the moment of
            // inertia and neutral axis are taken for that breadth at the given corrosion fraction.
            hgStiffener.GetWeightedBruttoPlateThickness(fatStiffener.b_eff, ref bruttoPlateThickness);
            hgStiffener.GetMomentOfInertiaWithPlateThickness(corrosionFraction, fatStiffener.b_eff, bruttoPlateThickness, ref momentOfInertia, ref neutralAxis);
            fatStiffener.MomentOfInertia = momentOfInertia;
            fatStiffener.NeutralAxis = neutralAxis;

            // Web-plate angle in degrees is converted to radians. The height is projected
            // perpendicular to the plate with its sine; an angle of 90 gives the full height.
            angrad = theStiffener.webPlateAngle() * Math.PI / 180;
            // Half of the corroded share of the flange addition is taken off the stiffener height.
            // For example, h = 300, corrosionFraction = 50 and flange addition 2 give 300 - 0.5 *
            // 0.5 * 2 = 299.5, and at 90 degrees the distance is 299.5. The hot-spot distance on
            // the next line starts from the same value.
            distFromPlateToFlange = (theStiffener.Properties.h - 0.5 * (corrosionFraction / 100) * hgStiffener.CorrosionAdditionFlange) * Math.Sin(angrad);
            distFromPlateToHotSpot = (theStiffener.Properties.h - 0.5 * (corrosionFraction / 100) * hgStiffener.CorrosionAdditionFlange) * Math.Sin(angrad);



            // A set h_HS overrides the hot-spot height only when this end is the aft end
            // connection. hotSpot 1 then reads the aft connection and hotSpot 2 the forward one,
            // and the larger of each connection's h_HS_Fwd and h_HS_Aft is used. For example, 40
            // and 55 at 90 degrees give 55.
            if (thisEndID == (int)MEnumFatHSEndConnectionID.EndConnectionAft)
            {
                if (hotSpot == 1)
                {
                    if (theStiffener.EndConnectionAft.h_HS_IsSet)
                    {
                        maxVal = Math.Max(theStiffener.EndConnectionAft.h_HS_Fwd, theStiffener.EndConnectionAft.h_HS_Aft);
                        distFromPlateToHotSpot = maxVal * Math.Sin(angrad);
                    }
                }

                else if (hotSpot == 2)
                {
                    if (theStiffener.EndConnectionFwd.h_HS_IsSet)
                    {
                        maxVal = Math.Max(theStiffener.EndConnectionFwd.h_HS_Fwd, theStiffener.EndConnectionFwd.h_HS_Aft);
                        distFromPlateToHotSpot = maxVal * Math.Sin(angrad);
                    }
                }

            }

            // A projected hot-spot distance under 0.1, such as an h_HS set to zero, adds a warning
            // and falls back to the flange distance, so the section modulus is never taken at the
            // plate itself.
            if (distFromPlateToHotSpot < 0.1)
            {
                ErrorList.AddWarning("Panel: " + thePanel.Name + ", Stiffener: " + theStiffener.Name + ". h_HS is not set.", "Check end and shear connections");
                distFromPlateToHotSpot = distFromPlateToFlange;
            }
                fatStiffener.DistanceFromNutralAxisToFlange = (distFromPlateToFlange - neutralAxis) / 10;
            distFromNeutralAxisToHotSpot = (distFromPlateToHotSpot - neutralAxis) / 10;  // SectionModulus for HotSpot difined at distance h from plate minus corrosion
            // Section modulus at the hot spot uses the effective-breadth moment of inertia. If the
            // hot-spot distance equals the neutral axis, the double division yields infinity or
            // NaN and does not throw.
            fatStiffener.SectionModulus = momentOfInertia / distFromNeutralAxisToHotSpot;

            // A second pass repeats the calculation over the full plate breadth bplate; its moment
            // of inertia and neutral axis overwrite the effective-breadth values in the caller's
            // variables.
            hgStiffener.GetWeightedBruttoPlateThickness(theStiffener.bplate, ref bruttoPlateThickness);
            fatStiffener.BruttoPlateThickness = bruttoPlateThickness;
            hgStiffener.GetMomentOfInertiaWithPlateThickness(corrosionFraction, theStiffener.bplate, bruttoPlateThickness, ref momentOfInertia, ref neutralAxis);
            distFromNeutralAxisToFlange = (distFromPlateToFlange - neutralAxis) / 10;
            // Z_net_fullPlateBreadth is taken at the flange, not at the hot spot, using the
            // full-breadth neutral axis with the flange distance from above.
            fatStiffener.Z_net_fullPlateBreadth = momentOfInertia / distFromNeutralAxisToFlange;

            return true;
        }

        /// <summary>
        /// Marks the fatigue object as gross and zeroes all three corrosion additions. Net
        /// thicknesses are recomputed with a corrosion fraction of 0, replacing the values
        /// Set_stiffener_properties stored.
        /// </summary>
        public static bool Gross_properties(ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Gross properties" (value UnspecifiedLanguage).

            fatStiffener.UseGross = true;
            fatStiffener.tC_plate = 0;
            fatStiffener.tC_web = 0;
            fatStiffener.tC_flange = 0;
            fatStiffener.tw_net50 = hgStiffener.Get_t_web_net(0.0);
            fatStiffener.tf_net50 = hgStiffener.Get_t_flange_net(0.0);
            return true;
        }

        /// <summary>
        /// Repeats Net_modulus's hot-spot and flange calculation with zero corrosion and unreduced
        /// stiffener height, overwriting MomentOfInertia, NeutralAxis,
        /// DistanceFromNutralAxisToFlange, SectionModulus and Z_net_fullPlateBreadth on the fatigue
        /// object. It does not recompute bruttoPlateThickness. Both of its inertia calls reuse the
        /// value left by Net_modulus's full-breadth pass, so it must run after Net_modulus.
        /// </summary>
        public static bool Gross_modulus(ref RuleErrorList ErrorList, ref int hotSpot, ref int thisEndID, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener, ref double b_eff, ref double neutralAxis, ref double momentOfInertia, ref double bruttoPlateThickness, ref double angrad, ref double distFromPlateToFlange, ref double distFromPlateToHotSpot, ref double maxVal, ref double distFromNeutralAxisToHotSpot, ref double distFromNeutralAxisToFlange, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Gross modulus" (value UnspecifiedLanguage).
            
            hgStiffener.GetMomentOfInertiaWithPlateThickness(0, fatStiffener.b_eff, bruttoPlateThickness, ref momentOfInertia, ref neutralAxis);
            // Unlike Net_modulus, this step does not set EndConnID, IsMirrored or
            // BruttoPlateThickness; those keep the values Net_modulus stored.
            fatStiffener.MomentOfInertia = momentOfInertia;
            fatStiffener.NeutralAxis = neutralAxis;

            angrad = theStiffener.webPlateAngle() * Math.PI / 180;

            // Without corrosion the full height h is projected with the sine of the web angle, so
            // the flange and default hot-spot distances are equal.
            distFromPlateToFlange = theStiffener.Properties.h * Math.Sin(angrad);

            distFromPlateToHotSpot = theStiffener.Properties.h * Math.Sin(angrad);
            if (thisEndID == (int)MEnumFatHSEndConnectionID.EndConnectionAft)
            {
               if(hotSpot == 1)
                {
                    if(theStiffener.EndConnectionAft.h_HS_IsSet)
                    {
                        maxVal = Math.Max(theStiffener.EndConnectionAft.h_HS_Fwd, theStiffener.EndConnectionAft.h_HS_Aft);
                        distFromPlateToHotSpot = maxVal * Math.Sin(angrad);
                    }
                }

               else if(hotSpot==2)
                {
                    if(theStiffener.EndConnectionFwd.h_HS_IsSet)
                    {
                        maxVal = Math.Max(theStiffener.EndConnectionFwd.h_HS_Fwd, theStiffener.EndConnectionFwd.h_HS_Aft);
                        distFromPlateToHotSpot = maxVal * Math.Sin(angrad);
                    }
                }
                
            }

            // Same fallback as in Net_modulus: a hot-spot distance under 0.1 warns and uses the
            // flange distance.
            if (distFromPlateToHotSpot < 0.1)
            {
                ErrorList.AddWarning("Panel: " + thePanel.Name + ", Stiffener: " + theStiffener.Name + ". h_HS is not set.", "Check end and shear connections");
                distFromPlateToHotSpot = distFromPlateToFlange;
            }
                fatStiffener.DistanceFromNutralAxisToFlange = (distFromPlateToFlange - neutralAxis) / 10;
            distFromNeutralAxisToHotSpot = (distFromPlateToHotSpot - neutralAxis) / 10;  // SectionModulus for HotSpot difined at distance h from plate minus corrosion
            fatStiffener.SectionModulus = momentOfInertia / distFromNeutralAxisToHotSpot;

            hgStiffener.GetMomentOfInertiaWithPlateThickness(0, theStiffener.bplate, bruttoPlateThickness, ref momentOfInertia, ref neutralAxis);
            distFromNeutralAxisToFlange = (distFromPlateToFlange - neutralAxis) / 10;
            fatStiffener.Z_net_fullPlateBreadth = momentOfInertia / distFromNeutralAxisToFlange;

            return true;
        }

        /// <summary>
        /// Clears the gross flag after Gross_modulus, so that the object ends marked as net. The
        /// moduli and thicknesses written by the gross steps stay in place.
        /// </summary>
        public static bool Reset_fatStiffener_to_net(ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Reset fatStiffener to net" (value UnspecifiedLanguage).

            fatStiffener.UseGross = false;
            return true;
        }

        /// <summary>
        /// Entry point that runs the whole sequence for one cross-section and one hot spot. hotSpot
        /// 1 must have run on the cross-section before other hot-spot values, because only that
        /// pass creates the fatigue objects and recalculates spacing. Inputs and results flow
        /// through the ref parameters, and it always returns true; failures surface as exceptions
        /// or as entries in ErrorList.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref RuleErrorList ErrorList,ref System.String HDF5Path,ref bool cutOutSubtracted,ref RuleInterfaces.MELVENIX_RV5.GlobalData FatigueGlobalData,ref double XPositionInmmHS,ref double corrosionFraction,ref int hotSpot,ref double scalingFactor_It,ref double XPositionInmm,GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // A null Service falls back to the global service, and that resolved service is passed
            // to every step.
            GALDALOR.ShipRules.Common.IRuleService ruleService = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            Service = ruleService;
            string XPosString = "";
            // efficiencyType is set here to User and then replaced with Immortal by the Init step
            // before its first use.
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType = MEnumEfficiencyType.User;
            string doNotWrite = "";
            string CopyOfHDF5PathToAvoidBugInCompiler = "";
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sfCrossSection = null;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection = null;
            double Lf_HS1 = 0.0;
            double Lf_HS2 = 0.0;
            int thisEndID = 0;
            bool thisEndIsMirrored = false;
            Init689da0f9_69aa_4cb8_b732_fa4949bf849e(ref theShip,ref XPositionInmmHS,ref XPosString,ref efficiencyType,Service);
            // Each task gets its own execution context. Values are stored under string keys, and
            // the task's properties are set to those key names, so the key strings and property
            // values must match exactly.
            DualRuleTaskExecutionContext context3 = new DualRuleTaskExecutionContext();
            CreateHgObjects createHgObjects = new CreateHgObjects();
            ((BasicTaskExecutionContext)context3)["crossSection"] = crossSection;
            createHgObjects.CrossSection = "crossSection";
            ((BasicTaskExecutionContext)context3)["theShip"] = theShip;
            createHgObjects.Ship = "theShip";
            createHgObjects.Execute(context3);
            // The corrosion addition call is bracketed by saving HDF5Path, replacing it with the
            // marker string, and restoring it. Moving or dropping any of the five steps would
            // change the path that the corrosion rule or the caller sees.
            Do_not_write_corrosion_addition_results4c67fcaa_f8e7_4b92_b16d_487e8cca474f(ref HDF5Path,ref doNotWrite,ref CopyOfHDF5PathToAvoidBugInCompiler,Service);
            double XPosInmm = 0.0;
            HDF5Path = doNotWrite;
            XPosInmm = XPositionInmm;
            // The cross-section x position is copied into XPosInmm for the call and copied back
            // into XPositionInmm afterwards.
            Call_CDNV_RV5_Fatigue_CorrosionAddition_190001c3c32a4e_79fd_4c20_8e21_13c72af98d9b(ref theShip,ref crossSection,ref ErrorList,ref HDF5Path,ref XPosInmm,Service);
            doNotWrite = HDF5Path;
            XPositionInmm = XPosInmm;
            // After this restore HDF5Path holds the caller's original path again, whatever the
            // corrosion addition rule wrote into it.
            Restore_path_broken_due_to_bug_in_compiler17f9b09d_37fb_4c05_bfeb_b24d4109eaae(ref HDF5Path,ref CopyOfHDF5PathToAvoidBugInCompiler,Service);
            DualRuleTaskExecutionContext context2 = new DualRuleTaskExecutionContext();
            CalculateNeutralAxisAndMomentOfInertia calculateNeutralAxisAndMomentOfInertia = new CalculateNeutralAxisAndMomentOfInertia();
            ((BasicTaskExecutionContext)context2)["crossSection"] = crossSection;
            calculateNeutralAxisAndMomentOfInertia.CrossSection = "crossSection";
            ((BasicTaskExecutionContext)context2)["efficiencyType"] = efficiencyType;
            calculateNeutralAxisAndMomentOfInertia.EfficiencyType = "efficiencyType";
            ((BasicTaskExecutionContext)context2)["cutOutSubtracted"] = cutOutSubtracted;
            calculateNeutralAxisAndMomentOfInertia.SubtractCutOuts = "cutOutSubtracted";
            ((BasicTaskExecutionContext)context2)["corrosionFraction"] = corrosionFraction;
            calculateNeutralAxisAndMomentOfInertia.CorrosionFractionPercent = "corrosionFraction";
            ((BasicTaskExecutionContext)context2)["ErrorList"] = ErrorList;
            calculateNeutralAxisAndMomentOfInertia.ErrorList = "ErrorList";
            ((BasicTaskExecutionContext)context2)["theShip"] = theShip;
            calculateNeutralAxisAndMomentOfInertia.Ship = "theShip";
            // This first run uses the Immortal efficiency type. Only the torsional values read
            // after the shear flow analysis follow it; the values copied into GlobalData by
            // Get_moment_of_inertia come from the second run.
            calculateNeutralAxisAndMomentOfInertia.Execute(context2);
            DualRuleTaskExecutionContext context5 = new DualRuleTaskExecutionContext();
            RunShearFlowAnalysis runShearFlowAnalysis = new RunShearFlowAnalysis();
            ((BasicTaskExecutionContext)context5)["crossSection"] = crossSection;
            runShearFlowAnalysis.CrossSection = "crossSection";
            ((BasicTaskExecutionContext)context5)["theShip"] = theShip;
            runShearFlowAnalysis.Ship = "theShip";
            ((BasicTaskExecutionContext)context5)["ErrorList"] = ErrorList;
            runShearFlowAnalysis.ErrorList = "ErrorList";
            runShearFlowAnalysis.Execute(context5);
            // Only the shear flow task has its crossSection and ErrorList read back from its
            // context. The other tasks' context values are not copied back into these locals.
            crossSection = (MCrossSection)((BasicTaskExecutionContext)context5)["crossSection"];
            ErrorList = (RuleErrorList)((BasicTaskExecutionContext)context5)["ErrorList"];
            // Torsional properties must be read after the shear flow analysis and before the
            // efficiency type changes to User for the second run.
            Get_torsional_CS_propertiesaa1a1881_d5c9_4f06_8029_d59518c2485a(ref crossSection,ref FatigueGlobalData,ref scalingFactor_It,ref sfCrossSection,Service);
            Set_efficiency_type8b63cb37_792b_4cd6_a776_ecaf3c630826(ref efficiencyType,Service);
            DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
            CalculateNeutralAxisAndMomentOfInertia calculateNeutralAxisAndMomentOfInertia2 = new CalculateNeutralAxisAndMomentOfInertia();
            ((BasicTaskExecutionContext)context)["crossSection"] = crossSection;
            calculateNeutralAxisAndMomentOfInertia2.CrossSection = "crossSection";
            ((BasicTaskExecutionContext)context)["efficiencyType"] = efficiencyType;
            calculateNeutralAxisAndMomentOfInertia2.EfficiencyType = "efficiencyType";
            ((BasicTaskExecutionContext)context)["cutOutSubtracted"] = cutOutSubtracted;
            calculateNeutralAxisAndMomentOfInertia2.SubtractCutOuts = "cutOutSubtracted";
            ((BasicTaskExecutionContext)context)["corrosionFraction"] = corrosionFraction;
            calculateNeutralAxisAndMomentOfInertia2.CorrosionFractionPercent = "corrosionFraction";
            ((BasicTaskExecutionContext)context)["ErrorList"] = ErrorList;
            calculateNeutralAxisAndMomentOfInertia2.ErrorList = "ErrorList";
            ((BasicTaskExecutionContext)context)["theShip"] = theShip;
            calculateNeutralAxisAndMomentOfInertia2.Ship = "theShip";
            calculateNeutralAxisAndMomentOfInertia2.Execute(context);
            // Section properties for GlobalData are read after the second, User-efficiency
            // calculation, and the hot-spot x position is stored with them.
            Get_moment_of_inertiad0633930_bdc8_4b6e_b164_01e0e948b7e5(ref crossSection,ref FatigueGlobalData,ref XPositionInmmHS,ref hgCrossSection,Service);
            Prepare_for_stiffener_calc9283ac8c_72dd_4669_b6c9_16e262a52bd3(Service);
            // Panel and stiffener counts are read once before each loop.
            int panelCount = crossSection.Panels.Count;
            for (int j = 0; j < panelCount; j++)
            {
                GALDALOR.Nauticus.Hull.CrossSection.MPanel theParentPanel = null;
                theParentPanel = crossSection.Panels[j];
                // The spacing step runs once per panel, before that panel's stiffeners are
                // processed.
                Stiffener_spacing(ref hotSpot,ref theParentPanel,Service);
                int stiffCount = theParentPanel.Stiffeners.Count;
                for (int i = 0; i < stiffCount; i++)
                {
                    GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener = null;
                    theStiffener = theParentPanel.Stiffeners[i];
                    // These per-stiffener values start from null or zero for every stiffener,
                    // unlike Lf_HS1, Lf_HS2, thisEndID and thisEndIsMirrored, which carry over
                    // from the previous stiffener.
                    GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener = null;
                    MEndConnection EndConnectionAft = null;
                    MEndConnection EndConnection = null;
                    MEndConnection EndConnectionFwd = null;
                    GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener = null;
                    GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate hgPlate = null;
                    double Lbdg_HS1 = 0.0;
                    double Lbdg_HS2 = 0.0;
                    double x_HS1 = 0.0;
                    double x_HS2 = 0.0;
                    double xe_HS1 = 0.0;
                    double xe_HS2 = 0.0;
                    double b_eff = 0.0;
                    double neutralAxis = 0.0;
                    double momentOfInertia = 0.0;
                    double bruttoPlateThickness = 0.0;
                    double angrad = 0.0;
                    double distFromPlateToFlange = 0.0;
                    double distFromPlateToHotSpot = 0.0;
                    double maxVal = 0.0;
                    double distFromNeutralAxisToHotSpot = 0.0;
                    double distFromNeutralAxisToFlange = 0.0;
                    // The per-stiffener steps depend on each other's outputs in this order. End
                    // connections and fatStiffener are needed by the span task, and spans are
                    // needed by the effective breadth step. b_eff on fatStiffener is needed by
                    // Net_modulus, whose leftover variables feed Gross_modulus.
                    Set_stiffener_properties(ref corrosionFraction,ref hotSpot,ref theStiffener,ref fatStiffener,ref EndConnectionAft,ref EndConnection,ref EndConnectionFwd,ref hgStiffener,ref hgPlate,Service);
                    Initialize_output_variables(Service);
                    Call_CDNV_RV5_Fatigue_TaskGetBendingSpans_190001(ref Lf_HS1,ref Lf_HS2,ref thisEndID,ref thisEndIsMirrored,ref theStiffener,ref EndConnectionAft,ref EndConnection,ref EndConnectionFwd,ref Lbdg_HS1,ref Lbdg_HS2,ref x_HS1,ref x_HS2,ref xe_HS1,ref xe_HS2,Service);
                    Set_bending_span(ref theStiffener,ref EndConnection,ref Lbdg_HS1,ref Lbdg_HS2,ref xe_HS1,ref xe_HS2,Service);
                    Effective_breadth_for_both_hot_spots(ref hotSpot,ref theStiffener,ref fatStiffener,ref Lbdg_HS1,ref Lbdg_HS2,ref x_HS1,ref x_HS2,ref xe_HS1,ref xe_HS2,ref b_eff,Service);
                    Net_modulus(ref ErrorList,ref corrosionFraction,ref hotSpot,ref thisEndID,ref thisEndIsMirrored,ref theParentPanel,ref theStiffener,ref fatStiffener,ref EndConnectionAft,ref EndConnectionFwd,ref hgStiffener,ref b_eff,ref neutralAxis,ref momentOfInertia,ref bruttoPlateThickness,ref angrad,ref distFromPlateToFlange,ref distFromPlateToHotSpot,ref maxVal,ref distFromNeutralAxisToHotSpot,ref distFromNeutralAxisToFlange,Service);
                    // Gross values are computed only when the ship's applicable rules report
                    // IsOBBEBEX_Offshore. They overwrite the net moduli on the same fatigue
                    // object, and the sequence ends by resetting UseGross to false.
                    if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        Gross_properties(ref fatStiffener,ref hgStiffener,Service);
                        Gross_modulus(ref ErrorList,ref hotSpot,ref thisEndID,ref theParentPanel,ref theStiffener,ref fatStiffener,ref EndConnectionAft,ref EndConnectionFwd,ref hgStiffener,ref b_eff,ref neutralAxis,ref momentOfInertia,ref bruttoPlateThickness,ref angrad,ref distFromPlateToFlange,ref distFromPlateToHotSpot,ref maxVal,ref distFromNeutralAxisToHotSpot,ref distFromNeutralAxisToFlange,Service);
                        Reset_fatStiffener_to_net(ref fatStiffener,Service);
                    }
                }
            }
            // Always reports success; no step here returns false.
            return true;
        }

    }
}
