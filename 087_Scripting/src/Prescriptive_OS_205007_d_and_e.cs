/*
 * Checks side plating and side stiffeners against berthing impact requirements and stores the
 * results on the hull model objects. Each class has a RunLinkCompiled entry point that applies to
 * ships longer than 90 and to side members only. It reads the cross-section breadth at draught T
 * and asks the shared Rules singleton whether the member lies in the fender contact zone. For
 * members in the zone it creates result objects, fills them through AllRuleBases calls and
 * attaches them. Plates are evaluated per EPP and keep the largest required net thickness, while a
 * stiffener is evaluated once.
 */
using Allegro.ArchiX;
using Allegro.Core;
using Allegro.ExpressionEvaluation;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Helpers;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using MyTypes=GALDALOR.Nauticus.Hull.Basis.Core;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    /// <summary>
    /// Plate task: the steps below are static methods called in sequence by RunLinkCompiled,
    /// passing all working values by ref.
    /// </summary>
    public class CCalneFen_BerthingImpactPlateTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase 
    {
        /// <summary>
        /// Every rule formula in this class goes through this one shared AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        //Box - Get

        public static bool Get_waterline_breadth(ref Ship theShip, ref PrCrossSection prCrossSection, ref double waterlineBreadth, IRuleService Service = null)
        {
            // The breadth at draught T is the input to every fender-zone check that follows, first
            // for the plate and then for each of its EPPs.
            waterlineBreadth = prCrossSection.GetBreadthAt(theShip.MainDimensions.T);
            return true;
        }

        //Box - Premise

        public static bool Premise3eb7011d_c604_469f_8c82_4bd224b04c2c(ref Ship theShip, ref PrPlate prPlate, ref double waterlineBreadth, ref bool isPlateWithinFenderContactZone, IRuleService Service = null)
        {
            
            // The plate's vertical extent, from its start Z to its end Z, is tested against the
            // zone with the waterline breadth.
            Rules.IsWithinFenderContactZone(theShip, prPlate.Plate.StartPoint.Z,
                            prPlate.Plate.EndPoint.Z, waterlineBreadth, out isPlateWithinFenderContactZone);
            return true;
        }

        //Box - Initialize

        public static bool Initialize_result_object0fbc0a58_8930_47ba_903c_d7690b05c14e(ref PrPlate prPlate, ref double XPositionInmm, ref PlateBerthingImpactResult plateBerthingImpactResult, IRuleService Service = null)
        {

            // A new result is made for each plate run, and the EPP loop later raises its t_min_net
            // and b. Nothing here sets t_min_net, so the running maximum starts from whatever the
            // new object holds.
            plateBerthingImpactResult = new PlateBerthingImpactResult();
            plateBerthingImpactResult.Panel = prPlate.prPanel.Name;
            plateBerthingImpactResult.PlateScriptID = prPlate.ScriptId;
            plateBerthingImpactResult.Name = prPlate.Name;
            plateBerthingImpactResult.XPos = XPositionInmm;
            plateBerthingImpactResult.StartY = prPlate.Plate.StartPoint.Y;
            plateBerthingImpactResult.StartZ = prPlate.Plate.StartPoint.Z;
            plateBerthingImpactResult.EndY = prPlate.Plate.EndPoint.Y;
            plateBerthingImpactResult.EndZ = prPlate.Plate.EndPoint.Z;
            plateBerthingImpactResult.Steel = prPlate.Steel;
            plateBerthingImpactResult.R_eH = prPlate.Yield;
            plateBerthingImpactResult.t_act_net = prPlate.NetThickness;
            // isOK is left empty here, and no step in this file fills it in.
            plateBerthingImpactResult.isOK = "";

            return true;
        }

        //Box - Premise - 2

        public static bool Premise5a149881_b8bd_4b56_a3f2_524187806925(ref Ship theShip, ref double waterlineBreadth, ref PrEPP prEPP, ref bool isEPPWithinFenderContactZone, IRuleService Service = null)
        {
            // Same zone test as for the plate, applied to one EPP's own Z extent with the same
            // waterline breadth.
            Rules.IsWithinFenderContactZone(theShip, prEPP.StartPoint.Z, prEPP.EndPoint.Z, waterlineBreadth, out isEPPWithinFenderContactZone);

            return true;

        }

        //Box - Init yielding result

        public static bool Initialize_Yielding_result_object(ref Ship theShip, ref PrPlate prPlate, ref double XPositionInmm, ref PrEPP prEPP, 
            ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {

            // One yielding result per EPP in the zone. Identity fields come from prPlate, while
            // the geometry, thickness and yield come from the EPP.
            resultsPY = new PlateYieldingResults();
            resultsPY.PlateScriptID = prPlate.ScriptId;
            resultsPY.Name = prPlate.Name;
            resultsPY.EPPId = prEPP.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = prEPP.StartPoint.Y;
            resultsPY.StartZ = prEPP.StartPoint.Z;
            resultsPY.EndY = prEPP.EndPoint.Y;
            resultsPY.EndZ = prEPP.EndPoint.Z;
            resultsPY.s = prEPP.ShortSideLength;
            // The long side is divided by 1000 (2500 becomes 2.5), but the short side s is stored
            // unscaled.
            resultsPY.l_epp = prEPP.LongSideLength / 1000.0d;
            resultsPY.y_l = prEPP.LCP.Position.Y;
            resultsPY.z_l = prEPP.LCP.Position.Z;
            // R and s_b are not produced by the berthing rule, so they are written as zero.
            resultsPY.R = 0.0d;
            resultsPY.s_b = 0.0d;

            // Net thickness is the EPP's parent-plate gross thickness minus the EPP's corrosion
            // addition, for example 15.5 - 2.0 = 13.5.
            resultsPY.t_act_net = prEPP.prPlate.GrossThickness - prEPP.CorrosionAddition;
            resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
            resultsPY.t_c = prEPP.CorrosionAddition;
            resultsPY.Steel = prEPP.prPlate.Steel;
            resultsPY.R_eH = prEPP.Yield;
            resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
            resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;

            // Fields that do not apply to an impact check get the "-" placeholder so the result
            // still has every column filled.
            resultsPY.loadScenario = "-";
            resultsPY.loadCondition = "Impact loads"; //LoadCondition source. Default is 'Impact loads'
            resultsPY.loadCase = "-";
            resultsPY.SagHog = "-";
            resultsPY.DesignLoadSet = "Berthing impact"; //Default is 'Berthing impact'
            resultsPY.LoadType = "-"; //Not set by berthing impact rule


            // The draught recorded here is the same T that set the waterline breadth.
            resultsPY.Draught = theShip.MainDimensions.T;
   
            return true;
        }

        /// <summary>
        /// Finds the required thickness for one EPP, writes it into resultsPY, and raises the plate
        /// result's running maximum. Outside the zone it writes nothing.
        /// </summary>
        public static bool Calculate_required_net_thickness(ref Ship theShip, ref PrCrossSection prCrossSection, ref PlateBerthingImpactResult plateBerthingImpactResult, 
                    ref PrEPP prEPP, ref bool isEPPWithinFenderContactZone, ref PlateYieldingResults resultsPY,  
                    ref double C,
                    ref double Pf,
                    ref double t_req_gr,
                    ref double t_req_net,
                    ref double b,
                    ref double netThickness,
                    ref double tmp_t_min_gr,
            IRuleService Service = null)
        {

            if (isEPPWithinFenderContactZone)
            {
                // This branch runs only when the cross-section is run from the rule calculator and
                // the EPP is a longitudinal side stringer. Here the gross thickness comes first,
                // from force Pf, yield and coefficient C, and the net thickness is derived from
                // it.
                if (prCrossSection.IsRunningFromRuleCalculator && prEPP.Level1Position == MEnumLevel1.SidesStringers &&
                    prEPP.Level2Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.SidesStringersLongitudinal)
                {
                    // Sub rule: Requirement for plating outside fender contact zone, rule F200

                    Rules.BerthingImpact_C(prEPP.IsCutoutWithFreeEdges, out C);
                    // Only this branch sets the force on resultsPY, so EPPs from the other branch
                    // keep whatever P their new result object holds.
                    Rules.BerthingImpactForce(theShip, out Pf);
                    resultsPY.P = Pf;

                    Rules.GrossThicknessOfSidePSMPlatingWithinFenderContactZone(Pf, plateBerthingImpactResult.R_eH, C, out t_req_gr);
                    resultsPY.t_min_gr = t_req_gr;

                    // Net thickness equals gross minus corrosion addition, for example 14.0 - 2.0
                    // = 12.0. Copying it into netThickness lets the maximum check below treat both
                    // branches the same way.
                    t_req_net = t_req_gr - prEPP.CorrosionAddition;
                    resultsPY.t_min_net = t_req_net;
                    netThickness = t_req_net;
                    b = prEPP.ShortSideLength;

                }
                else
                {
                    // In the general branch the net thickness comes first, from the ship, the
                    // short side b and the plate's yield. The gross thickness is then derived and
                    // may honour an overridden corrosion addition. C, Pf, t_req_gr and t_req_net
                    // are left unchanged in this branch.
                    b = prEPP.ShortSideLength;

                    // R_eH here is the plate yield copied into plateBerthingImpactResult, not
                    // prEPP.Yield, which resultsPY.R_eH holds.
                    Rules.NetThicknessOfSidePlatingWithinFenderContactZone(theShip, b, plateBerthingImpactResult.R_eH, out netThickness);
                    resultsPY.t_min_net = netThickness;

                    Rules.GetGrossRequiredThickness(netThickness, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden,
                        out tmp_t_min_gr);
                    resultsPY.t_min_gr = tmp_t_min_gr;

                }




                // The plate result keeps the largest net thickness found over all its EPPs,
                // together with the b that gave it. Both branches assign netThickness and b.
                if (netThickness > plateBerthingImpactResult.t_min_net)
                {
                    // With EPP net thicknesses 10.2, 11.5 and 9.8, the plate ends with 11.5 and
                    // that EPP's b. Because the comparison is strict, a tie keeps the earlier
                    // EPP's values.
                    plateBerthingImpactResult.t_min_net = netThickness;
                    plateBerthingImpactResult.b = b;
                }
            }


            return true;
        }

        //Box - AddYielding

        public static bool Add_Yielding_result_objects(ref PrEPP prEPP, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            // Appends this EPP's yielding result to the EPP's own collection of yielding results.
            prEPP.AddYieldingResult(resultsPY);

            return true;
        }
        public static bool Add_result_objects3e8ddfe2_36e5_43a3_9fb1_33cf73fd372b(ref PrPlate prPlate, ref PlateBerthingImpactResult plateBerthingImpactResult, IRuleService Service = null) {
            // Replaces whatever berthing impact result the plate held before with this run's
            // result.
            prPlate.BerthingImpactResult = plateBerthingImpactResult;
            return true; 
        }
        /// <summary>
        /// Runs the plate steps in order: breadth, plate zone test, result creation, a loop over
        /// EPPs, then attaching the result. It always returns true, whether or not the plate
        /// qualified.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship theShip, ref PrPlate prPlate, ref double XPositionInmm, ref PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Service falls back to GlobalService and is passed to each step, though none of the
            // step bodies here read it.
            Service = Service ?? GlobalService;

            // The limit is strict, so a ship with L of exactly 90 skips the whole check.
            if (theShip.MainDimensions.L > 90)
            {
                // A plate qualifies either by being a side plate or by being a longitudinal side
                // stringer plate.
                if (prPlate.IsSide ||
                    (prPlate.Level1Position == MEnumLevel1.SidesStringers &&
                prPlate.Level2Position == MEnumLevel2.SidesStringersLongitudinal))
                {
                    


                    // The breadth is computed once per plate and reused for every EPP's zone test.
                    double waterlineBreadth = 0.0d;
                    bool isPlateWithinFenderContactZone = false;

                    Get_waterline_breadth(ref theShip, ref prCrossSection, ref waterlineBreadth, Service);
                    Premise3eb7011d_c604_469f_8c82_4bd224b04c2c(ref theShip, ref prPlate, ref waterlineBreadth, ref isPlateWithinFenderContactZone, Service);

                    // There are two gates: the whole plate must be in the zone, and then each EPP
                    // is tested again on its own extent.
                    if (isPlateWithinFenderContactZone)
                    {
                        /*
                         plateBerthingImpactResult is used output on prPlate as well 
                         */
                        PlateBerthingImpactResult plateBerthingImpactResult = null;

                        // The result must exist before the loop, because each EPP's calculation
                        // compares against and updates it.
                        Initialize_result_object0fbc0a58_8930_47ba_903c_d7690b05c14e(ref prPlate, ref XPositionInmm, ref plateBerthingImpactResult, Service);

                       

                        // The EPP count is read once before the loop, so the loop assumes the
                        // collection does not change while it runs.
                        for (int i = 0, n = prPlate.EPPs.Count; i < n; i++)
                        {
                            PrEPP prEPP = null; prEPP = prPlate.EPPs[i];
                            // EPPs not flagged for calculation get no yielding result and do not
                            // affect the plate maximum.
                            if (prEPP.CalculateThisEPP)
                            {
                                bool isEPPWithinFenderContactZone = false;
                                Premise5a149881_b8bd_4b56_a3f2_524187806925(ref theShip, ref waterlineBreadth, ref prEPP, ref isEPPWithinFenderContactZone, Service);

                                if (isEPPWithinFenderContactZone)
                                {
                                    
                                    PlateYieldingResults resultsPY = null;

                                    // The locals are fresh for each EPP, so values from one EPP
                                    // never carry into the next calculation.
                                    double C = 0.0d;
                                    double Pf = 0.0d;
                                    double t_req_gr = 0.0d;
                                    double t_req_net = 0.0d;
                                    double b = 0.0d;
                                    double netThickness = 0.0d;
                                    double tmp_t_min_gr = 0.0d;
                                    // The yielding result must be initialised first, because the
                                    // calculation writes its required thicknesses into it.
                                    Initialize_Yielding_result_object(ref theShip, ref prPlate, ref XPositionInmm, ref prEPP, ref resultsPY, Service);

                                    Calculate_required_net_thickness(ref theShip, ref prCrossSection, ref plateBerthingImpactResult, ref prEPP, ref isEPPWithinFenderContactZone, ref resultsPY, ref C, ref Pf, ref t_req_gr, ref t_req_net,
                                        ref b, ref netThickness, ref tmp_t_min_gr, Service);

                                     Add_Yielding_result_objects(ref prEPP, ref resultsPY, Service);
                                }
                            }


                        }

                        // The result is attached even if no EPP passed the checks. In that case
                        // its t_min_net and b keep their initial values.
                        Add_result_objects3e8ddfe2_36e5_43a3_9fb1_33cf73fd372b(ref prPlate, ref plateBerthingImpactResult, Service);
                    }
                }


            }

            return true;

        }
    }



    /// <summary>
    /// Stiffener task: same pattern as the plate task, but a single evaluation per stiffener gives
    /// a required net section modulus.
    /// </summary>
    public class CCalneFen_BerthingImpactStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase 
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        //Box - Get

        public static bool Get_waterline_breadth4529e60c_db67_4f7f_a39b_41d305816917(ref Ship theShip, ref PrCrossSection prCrossSection, ref double waterlineBreadth, IRuleService Service = null)
        {
            // The breadth at draught T feeds the stiffener's fender-zone test.
            waterlineBreadth = prCrossSection.GetBreadthAt(theShip.MainDimensions.T);
            return true;
        }

        //Box - Premise

        public static bool Premisea4a28570_3169_4945_9366_f0b760dc9ad5(ref Ship theShip, ref PrStiffener prStiffener, ref double waterlineBreadth, ref bool isLongitudinalWithinFenderContactZone, IRuleService Service = null)
        {
            // A stiffener is a single point, so its position Z is passed as both the lower and the
            // upper bound of the zone test.
            Rules.IsWithinFenderContactZone(theShip, prStiffener.Stiffener.Position.Z, prStiffener.Stiffener.Position.Z, waterlineBreadth, out isLongitudinalWithinFenderContactZone);

            return true;
        }

        //Box - Init impact result 

        public static bool Initialize_result_object8092d9b9_b7e0_44d9_91f9_9389199254c4(ref PrStiffener prStiffener, 
                            ref double XPositionInmm, ref StiffenerBerthingImpactResult stiffenerBerthingImpactResult, ref double l_bdg, IRuleService Service = null)
        {
            
            stiffenerBerthingImpactResult = new StiffenerBerthingImpactResult();
            stiffenerBerthingImpactResult.Panel = prStiffener.prPanel.Name;
            stiffenerBerthingImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            stiffenerBerthingImpactResult.Name = prStiffener.Stiffener.Name;
            stiffenerBerthingImpactResult.XPos = XPositionInmm;
            stiffenerBerthingImpactResult.Y = prStiffener.LCP.Position.Y;
            stiffenerBerthingImpactResult.Z = prStiffener.LCP.Position.Z;
            // The effective bending span is divided by 1000. The calculation step later writes the
            // same value again.
            stiffenerBerthingImpactResult.l_bdg = prStiffener.EffectiveBendingSpan / 1000.0d;
            stiffenerBerthingImpactResult.Steel = prStiffener.Steel;
            stiffenerBerthingImpactResult.R_eH = prStiffener.Yield;
            // This holds the elastic net modulus for yielding, while resultsSY.Z_act_net later
            // receives the plastic modulus from the rule.
            stiffenerBerthingImpactResult.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
            stiffenerBerthingImpactResult.isOK = "";

            return true;
        }

        //Box - init yield result

        public static bool Initialize_Yeilding_result_object(ref Ship theShip, ref PrStiffener prStiffener, 
                                ref double XPositionInmm, ref StiffenerYieldingResults resultsSY, ref double l_shr, ref double l_bdg, IRuleService Service = null)
        {
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            // The category string is the same fixed enum value for every stiffener, whatever its
            // real position.
            resultsSY.stiffCategory = EnumStiffenerCategory.ArrayStiffenerLeastEffectiveInDeck.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.R_eH = prStiffener.Yield;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;

            resultsSY.loadScenario = "-";
            resultsSY.loadCondition = "Impact loads";//Default is 'Impact loads'
            resultsSY.loadCase = "-";
            resultsSY.Requirement = "Berthing impact";
            resultsSY.SagHog = "-";
            resultsSY.DesignLoadSet = "Berthing impact"; //Default is 'Berthing impact'
            resultsSY.LoadType = "-";//Not set by berthing impact rule
            resultsSY.Draught = theShip.MainDimensions.T;

            // The shear span comes from a rule using the effective shear span, web spacing and
            // spacing. It is returned through l_shr and also stored on the result.
            Rules.l_shr_OK(prStiffener.EffectiveShearSpan, prStiffener.WebSpacing, prStiffener.Spacing, out l_shr);
            resultsSY.l_shr = l_shr;

            resultsSY.l_bdg = prStiffener.EffectiveBendingSpan / 1000.0d;
            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            return true;
        }

        /// <summary>
        /// Derives the required net section modulus step by step: span, impact force, material
        /// factor k, support count n_s, coefficient f_pl, bending moment M_f, then Z_pl_min. The
        /// order matters because M_f needs P_f, l_bdg and f_pl, and f_pl needs n_s.
        /// </summary>
        public static bool Calculate_required_net_section_modulus(ref Ship theShip, ref PrStiffener prStiffener, ref PrCrossSection prCrossSection, ref StiffenerBerthingImpactResult stiffenerBerthingImpactResult, 
                                ref StiffenerYieldingResults resultsSY, ref double l_bdg, ref double P_f, ref double k, ref MEnumSteelType steelType, 
                                ref double tensileRm, ref string materialName, ref double n_s, ref double f_pl, ref double M_f, ref double Z_pl_min, ref double Z_pl_act, IRuleService Service = null)

        {
            
            // Effective bending span (stud centre distance or distance between supporting structure)
            l_bdg = prStiffener.EffectiveBendingSpan / 1000.0d;
            // This overwrites the span set during initialisation with the same scaled value.
            stiffenerBerthingImpactResult.l_bdg = l_bdg;

            // Berthing impact force
            Rules.BerthingImpactForce(theShip, out P_f);
            // P_f is stored only on the impact result, not on resultsSY.
            stiffenerBerthingImpactResult.P_f = P_f;

            // Material factor
            steelType = prStiffener.Stiffener.Material.MaterialTypeId;
            tensileRm = prStiffener.Stiffener.Material.TensileStrength;
            materialName = prStiffener.Stiffener.Material.Name;
            // The material factor k uses the stiffener's material type, yield, tensile strength
            // and name, and is recorded on the impact result only.
            Rules.MaterialFactor_k_OK(steelType, prStiffener.Yield, tensileRm, materialName, out k);

            //Material factor for stiffener 

            stiffenerBerthingImpactResult.k = k;

            // Number of transverse supports
            Rules.n_s(prStiffener, out n_s);

            // Stiffener coefficient for impact load
            if (prStiffener.IsFplOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                // The overridden coefficient is used only when the override flag is set and the
                // run comes from the rule calculator. Otherwise the coefficient is computed from
                // n_s.
                f_pl = prStiffener.FplOverridden;
            }
            else
            {
                Rules.f_pl_bi_OK(n_s, out f_pl);
            }

            // f_pl is stored only on the yielding result.
            resultsSY.f_pl = f_pl;

            // Bending moment induced by fender
            Rules.BendingMomentInducedByFender(P_f, l_bdg, f_pl, out M_f);
            stiffenerBerthingImpactResult.M_f = M_f;

            // Required net section modulus (within fender contact zone)
            Rules.NetSectionModulusOfLongitudinalWithinFenderContactZone(M_f, prStiffener.Yield, out Z_pl_min);
            // The required modulus is written to both results, so the two reports agree on the
            // requirement.
            stiffenerBerthingImpactResult.Z_min_net = Z_pl_min;
            resultsSY.Z_min_net = Z_pl_min;

            // Effective net plastic section modulus
            Rules.EffectiveNetPlacticModulusOfStiffener(prStiffener, out Z_pl_act);
            // The actual modulus placed on resultsSY is the plastic value from the rule, not the
            // elastic value on the impact result.
            resultsSY.Z_act_net = Z_pl_act;
            
            return true;
        }

        public static bool Add_Yieldint_result_object(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            // Appends the yielding result to the stiffener's own collection of yielding results.
            prStiffener.AddYieldingResult(resultsSY);

            return true;
        }
        public static bool Set_result_object(ref PrStiffener prStiffener, ref StiffenerBerthingImpactResult stiffenerBerthingImpactResult, IRuleService Service = null) {
            // Replaces any berthing impact result the stiffener held before.
            prStiffener.BerthingImpactResult = stiffenerBerthingImpactResult;
            return true;
        }
        /// <summary>
        /// Runs the stiffener steps in order: breadth, zone test, creation of both results,
        /// calculation, then attaching both results. It always returns true.
        /// </summary>
        public static bool RunLinkCompiled(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref double XPositionInmm,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Service = Service ?? GlobalService;

            // Unlike plates, stiffeners also need the IsBerthingTugForSideFrameSPM rule flag, and
            // only IsSide qualifies them, not the stringer position.
            if (theShip.ApplicableRules.IsBerthingTugForSideFrameSPM &&
                theShip.MainDimensions.L > 90 && prStiffener.IsSide)
            {
                double waterlineBreadth = 0.0d;
                bool isLongitudinalWithinFenderContactZone = false;

                Get_waterline_breadth4529e60c_db67_4f7f_a39b_41d305816917(ref theShip, ref prCrossSection, ref waterlineBreadth, Service);
                Premisea4a28570_3169_4945_9366_f0b760dc9ad5(ref theShip, ref prStiffener, ref waterlineBreadth, ref isLongitudinalWithinFenderContactZone, Service);

               
                
                if (isLongitudinalWithinFenderContactZone)
                {
                    /*
                     stiffenerBerthingImpactResult used as output on prStiffener as well 
                     */
                    StiffenerBerthingImpactResult stiffenerBerthingImpactResult = null;
                    StiffenerYieldingResults resultsSY = null;

                    double l_shr = 0.0d, l_bdg = 0.0d;
                    double P_f = 0.0d;
                    MEnumSteelType steelType = MEnumSteelType.MaterialClassNone;

                    double k = 0.0d;
                    string materialName = "";
                    double tensileRm = 0.0d;
                    double n_s = 0.0d;
                    double f_pl = 0.0d;
                    double M_f = 0.0d;
                    double Z_pl_min = 0.0d;
                    double Z_pl_act = 0.0d;

                    // Both results must exist before the calculation, because it writes values
                    // into each of them.
                    Initialize_result_object8092d9b9_b7e0_44d9_91f9_9389199254c4(ref prStiffener, ref XPositionInmm, ref stiffenerBerthingImpactResult, ref l_bdg, Service);
                    Initialize_Yeilding_result_object(ref theShip, ref prStiffener, ref XPositionInmm, ref resultsSY, ref l_shr, ref l_bdg, Service);

                    Calculate_required_net_section_modulus(ref theShip, ref prStiffener, ref prCrossSection, ref stiffenerBerthingImpactResult, ref resultsSY, ref l_bdg, ref P_f, ref k, ref steelType, 
                        ref tensileRm, ref materialName, ref n_s, ref f_pl,  ref M_f,  ref Z_pl_min,  ref Z_pl_act, Service);

                    // The yielding result is appended before the impact result is set on the
                    // stiffener. Both are attached only when the stiffener is in the zone.
                    Add_Yieldint_result_object(ref prStiffener, ref resultsSY, Service);

                    Set_result_object(ref prStiffener, ref stiffenerBerthingImpactResult, Service);
                }
            }
            return true;
        }
    }










}
