/*
 * Checks one cross tie under one loading condition and load case, and keeps on the cross tie the
 * case with the smallest strength margin. RunLinkCompiled runs the static steps in a fixed order.
 * It builds a condition label, looks up the compartment loads on both sides of the tie and picks
 * the design load sets, then continues only when at least one set applies. It then fills the
 * shared RLOADS record `lo` for each side, sets the load point, calls
 * CPSMrequirements_CalculatePressures, and gets spans and forces from the rule singleton. Pressure
 * records go into thePressures on the two-compartment path only. Which path runs depends on
 * theCT.Comp1Pos.
 */
#nullable disable
namespace Scripting
{
    using RuleInterfaces.CSRH;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.ShipRules.Common;//  Used for rule service

    /// <summary>
    /// Each step is a public static method that takes its inputs and outputs by ref and returns
    /// true. State moves between steps only through those ref arguments, the theCT object, the `lo`
    /// record and the thePressures list. The steps only give meaningful results when called in
    /// RunLinkCompiled's order.
    /// </summary>
    public class CPSMrequirements_CrossTieRequirements : TaskDiagramBase
    {
        /// <summary>
        /// Each access returns AllRuleBases.Instance, so every rule lookup in this class goes
        /// through one shared object: design load sets, allowable factor, spans and forces.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        // Embedded Method
        public static bool DeclAndInita6abf823_a87d_4556_bc4b_4bb63f023885(ref CrossTie theCT, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref bool bDebug, ref double Pdes, ref string sCond, ref string DLSInt, ref string DLSExt, IRuleService Service = null)
        {
            // Auto generated for output initialization
            bDebug = true;
            // Resets the outputs for a new condition. Pdes becomes zero and both design load set
            // labels become "-", the value that RunLinkCompiled's gate reads as "no set applies".
            Pdes = 0.0;
            // sCond joins scenario, loading-condition type and load case with ", ". It later
            // labels each pressure record and is stored as theCT.DSLS by Save_worst_case. The cast
            // to LoadingCondition throws if the condition object is of another runtime type.
            sCond = (loadScenario.ToString() + ", " + ((LoadingCondition)loadingCondition).Condition.ToString() + ", " + loadCase.ToString());
            // bDebug is set false just before the check, so the console line below only prints if
            // this assignment is removed. The same pattern switches off console output in the
            // other steps.
            bDebug = false;
            if (bDebug)
            {
                System.Console.Out.WriteLine("Cond: " + sCond + " Compartment: " + theCT.Comp1Name);
            }
            bDebug = false;
            DLSInt = "-";
            DLSExt = "-";
            // End auto generated for output initialization

            return true;
        }

        // Embedded Method
        public static bool Compartments(ref CSRHLoadingCondition loadingCondition, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref bool bDebug, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, IRuleService Service = null)
        {
            // Looks up the load held in each neighbouring compartment for this loading condition.
            // Either result can be null, and later steps test for null to skip copying load data
            // and the pressure call for that side.
            curCompLoad = loadingCondition.GetCompartmentLoad(((CompartmentData)curCompData).CsisComp, true);
            adjCompLoad = loadingCondition.GetCompartmentLoad(((CompartmentData)adjCompData).CsisComp, true);
            bDebug = false;
            if (bDebug)
            {
                if (curCompLoad == null)
                {
                    System.Console.Out.WriteLine("curCompLoad: null");
                }
                else
                {
                    System.Console.Out.WriteLine("CompartmentReference: " + ((CompartmentLoad)curCompLoad).CompartmentReference + " LoadTypeString: " + ((CompartmentLoad)curCompLoad).LoadTypeString);
                }
            }
            bDebug = false;

            return true;
        }

        // Embedded Method
        public static bool GetDesignLoadSets926fc9dd_0685_412e_a5a4_a3d88d93c4b7(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref bool bDebug, ref CSRHCompartmentLoadFatigue curCompLoad, ref string sCond, ref string DLSInt, ref string DLSExt, ref bool bFull, ref bool bPartial, ref bool bOK, IRuleService Service = null)
        {

            // DLSInt is only replaced when the current compartment has a load; otherwise it keeps
            // the "-" from setup. When the call runs, it always assigns DLSInt because the
            // argument is an out parameter.
            if (curCompLoad != null)
            {
                Rules.DesignLoadSet_OK(((CompartmentLoad)curCompLoad).LoadType, ((CompartmentData)curCompData).Type, loadingCondition.IsDynamicCondition(loadCase), ((LoadingCondition)loadingCondition).Condition, loadScenario, loadingCondition.DensityType, false, out DLSInt);
            }
            // Full and partial are derived from the condition type. When the type is neither, both
            // flags are false and the table lookup below receives that combination.
            bFull = ((LoadingCondition)loadingCondition).Condition == LoadingTypeEnum.Full;
            bPartial = ((LoadingCondition)loadingCondition).Condition == LoadingTypeEnum.Partial;
            // The external set depends on whether the adjacent compartment is external, whether
            // the load case is dynamic, and the fill flags. If the lookup reports failure, DLSExt
            // is forced back to "-", so a failed lookup looks the same as "no set" to the gate in
            // RunLinkCompiled.
            bOK = Rules.GetPSMLoadSetfromTable(((CompartmentData)adjCompData).IsExternal, loadingCondition.IsDynamicCondition(loadCase), bFull, bPartial, out DLSExt);
            if (!bOK)
            {
                DLSExt = "-";
            }
            bDebug = false;

            if (bDebug)
            {
                System.Console.Out.WriteLine("");
                System.Console.Out.WriteLine("Cond: " + sCond);
                System.Console.Out.WriteLine("bExternal: " + ((CompartmentData)curCompData).IsExternal.ToString() + ", bDynamic: " + loadingCondition.IsDynamicCondition(loadCase).ToString() + ", bFull: " + bFull.ToString() + ", bPartial: " + bPartial.ToString() + ", DLSInt: " + DLSInt);
                System.Console.Out.WriteLine("bExternal: " + ((CompartmentData)adjCompData).IsExternal.ToString() + ", bDynamic: " + loadingCondition.IsDynamicCondition(loadCase).ToString() + ", bFull: " + bFull.ToString() + ", bPartial: " + bPartial.ToString() + ", DLSExt: " + DLSExt);
            }
            bDebug = false;

            return true;
        }

        // Embedded Method
        public static bool Set_X_position6831ef22_c83f_49b3_bf73_796229361a59(ref RLOADS lo, ref CSRHCompartmentData curCompData, IRuleService Service = null)
        {
            // Both lo.dist_AP and lo.xCg take the current compartment's xCg, unscaled. The later
            // adjacent-side steps replace lo.xCg but never lo.dist_AP, so both pressure records
            // written afterwards carry this X.
            lo.dist_AP = ((CompartmentData)curCompData).xCg;
            lo.xCg = ((CompartmentData)curCompData).xCg;

            return true;
        }

        // Embedded Method
        public static bool eta_allowed(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref double Eta_all, ref bool bStaticCase, IRuleService Service = null)
        {

            // bStaticCase is the negation of IsDynamicCondition for this load case. Eta_all is
            // read from the rule table for that flag, used by every force call, and stored by
            // Save_worst_case.
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                bStaticCase = false;
            }
            else
            {
                bStaticCase = true;
            }
            Rules.getEtaAllCrossTie(bStaticCase, out Eta_all);

            return true;
        }

        // Embedded Method
        public static bool Comp_1(ref RLOADS lo, ref CSRHCompartmentData curCompData, ref MEnumLevel1 curPosLevel1, ref MEnumLevel2 curPosLevel2, ref int curGirderType, ref CSRHCompartmentLoadFatigue curCompLoad, IRuleService Service = null)
        {
            // The current compartment always gets fixed position codes: SeaCargo at level 1,
            // START_OF_DEEP_TANK at level 2 and girder type 1. They are written into lo as shorts
            // further down.
            curPosLevel1 = MEnumLevel1.SeaCargo;
            curPosLevel2 = MEnumLevel2.START_OF_DEEP_TANK;
            curGirderType = 1;
            // Load properties are copied only when a load exists. With a null load these fields
            // keep whatever lo held before, and RunLinkCompiled then skips the pressure call for
            // this side. Density feeds both bulkDensity and density.
            if (curCompLoad != null)
            {
                lo.load_type = (short)((CompartmentLoad)curCompLoad).LoadType;
                lo.repose = ((CompartmentLoad)curCompLoad).AngleOfRepose;
                lo.bulkDensity = ((CompartmentLoad)curCompLoad).Density;
                lo.density = ((CompartmentLoad)curCompLoad).Density;
                lo.bulkMass = ((CompartmentLoad)curCompLoad).BulkCargoMass;
                lo.hfill_tank = ((CompartmentLoad)curCompLoad).FillingHeight * 1000;
                lo.pv_valve = curCompLoad.PressureValveSettingS;
            }
            lo.position = (short)curPosLevel1;
            lo.girder = (short)(int)curPosLevel2;
            lo.girder_type = (short)curGirderType;
            // The slope is always written as zero here, whatever the compartment.
            lo.slope = 0;
            lo.comp_typeCSR = (short)((CompartmentData)curCompData).Type;
            // Breadth, hatch top, length, hatch sizes, yCg, zCg, air pipe top and testing height
            // are multiplied by 1000. xCg, Volume, Mh, Mhd, MaxZ, OverpumpingPressure and
            // LowerStoolVolume pass unchanged. For example, BoundingBreadth 20.5 gives bHoldMean
            // 20500.
            lo.bHoldMean = ((CompartmentData)curCompData).BoundingBreadth * 1000;
            lo.ztop_bulk = ((CompartmentData)curCompData).TopOfHatch * 1000;
            lo.length_tank = ((CompartmentData)curCompData).Length * 1000;
            lo.holdVolume = ((CompartmentData)curCompData).Volume;
            lo.lHatch = ((CompartmentData)curCompData).LengthOfHatch * 1000;
            lo.bHatch_ = ((CompartmentData)curCompData).BreadthOfHatch * 1000;
            lo.Mh = ((CompartmentData)curCompData).Mh;
            lo.Mhd = ((CompartmentData)curCompData).Mhd;
            lo.xCg = ((CompartmentData)curCompData).xCg;
            lo.yCg = ((CompartmentData)curCompData).yCg * 1000;
            lo.zCg = ((CompartmentData)curCompData).zCg * 1000;
            lo.H_tank = ((CompartmentData)curCompData).MaxZ;
            lo.dpDyn = ((CompartmentData)curCompData).OverpumpingPressure;
            lo.lStoolEndVolume = ((CompartmentData)curCompData).LowerStoolVolume;
            lo.z_airpipe = ((CompartmentData)curCompData).TopOfAirPipe * 1000;
            lo.testingLoadHeight = curCompData.TestingLoadHeight * 1000;
            if (((CompartmentData)curCompData).BallastWaterExchangeByFlowThrough)
            {
                lo.BWEtank = 1;
            }
            else
            {
                lo.BWEtank = 0;
            }

            return true;
        }

        // Embedded Method
        public static bool Comp_1_position(ref CrossTie theCT, ref RLOADS lo, ref CSRHCompartmentData curCompData, ref bool bDebug, ref double ps_1, ref double pd_1, ref double ptot_1, IRuleService Service = null)
        {
            // A compartment with positive yCg gets its load point at MinY; otherwise it goes to
            // MaxY, so a yCg of exactly 0 uses MaxY. MinY and MaxY are copied unscaled, while zl
            // is the cross tie's zBL multiplied by 1000.
            if (((CompartmentData)curCompData).yCg > 0)
            {
                lo.yl = ((CompartmentData)curCompData).MinY;
            }
            else
            {
                lo.yl = ((CompartmentData)curCompData).MaxY;
            }
            lo.zl = theCT.zBL * 1000;
            // The pressures are zeroed here so that a compartment whose pressure call is skipped
            // contributes 0 to the design pressure average.
            ps_1 = 0;
            pd_1 = 0;
            ptot_1 = 0;

            if (bDebug)
            {
                System.Console.Out.WriteLine("lo.yl: " + (lo.yl).ToString() + " lo.zl: " + (lo.zl).ToString());
            }

            return true;
        }

        // Embedded Method
        public static bool Call_CPSMrequirements_CalculatePressures009d9c99_c181_4157_b8a1_57e0523624a4(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions CSDims, ref Ship Ship, ref double p_s, ref double p_d, ref double p_tot, ref CSRHCompartmentLoadFatigue CompLoad, ref CSRHCompartmentData CompData, IRuleService Service = null)
        {
            // Hands the prepared lo, the compartment data and load, and the three pressure
            // variables by ref to CPSMrequirements_CalculatePressures. This wrapper lists them as
            // p_s, p_d, p_tot, while the second-side wrappers list p_tot, p_d, p_s. Arguments at
            // each call site must follow that wrapper's own parameter order.
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);

            return true;
        }

        // Embedded Method
        public static bool Comp_2(ref CrossTie theCT, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref ListPressures thePressures, ref bool bDebug, ref MEnumLevel1 adjPosLevel1, ref MEnumLevel2 adjPosLevel2, ref int adjGirderType, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double ptot_1, ref string sCond, ref Pressures thisPress, IRuleService Service = null)
        {
            // Records the first compartment before lo is changed. X, Y and Z are read from lo
            // while it still holds the point set by Comp_1_position, and Pin takes ptot_1. This
            // step must therefore come after the first pressure call and before Comp_2_position.
            thisPress = new Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = theCT.Comp1Name;
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            thisPress.External = ((CompartmentData)curCompData).IsExternal;
            thisPress.Pin = ptot_1;
            thePressures.Add(thisPress);

            // The adjacent compartment gets the same fixed codes as the current one, and its load
            // is looked up again. The lookup replaces the value found in Compartments.
            adjPosLevel1 = MEnumLevel1.SeaCargo;
            adjPosLevel2 = MEnumLevel2.START_OF_DEEP_TANK;
            adjGirderType = 1;
            adjCompLoad = loadingCondition.GetCompartmentLoad(((CompartmentData)adjCompData).CsisComp, true);

            if (bDebug)
            {
                if (adjCompLoad == null)
                {
                    System.Console.Out.WriteLine("adjCompLoad: null");
                }
                else
                {
                    System.Console.Out.WriteLine("CompartmentReference: " + ((CompartmentLoad)adjCompLoad).CompartmentReference + " LoadTypeString: " + ((CompartmentLoad)adjCompLoad).LoadTypeString);
                }
            }
            bDebug = false;
            // Repeats Comp_1's copy into lo for the adjacent compartment. When the adjacent load
            // is null, the load fields keep the first compartment's values, but the pressure call
            // for this side is then skipped.
            if (adjCompLoad != null)
            {
                lo.load_type = (short)((CompartmentLoad)adjCompLoad).LoadType;
                lo.repose = ((CompartmentLoad)adjCompLoad).AngleOfRepose;
                lo.bulkDensity = ((CompartmentLoad)adjCompLoad).Density;
                lo.density = ((CompartmentLoad)adjCompLoad).Density;
                lo.bulkMass = ((CompartmentLoad)adjCompLoad).BulkCargoMass;
                lo.hfill_tank = ((CompartmentLoad)adjCompLoad).FillingHeight * 1000;
                lo.pv_valve = adjCompLoad.PressureValveSettingS;
            }
            lo.position = (short)adjPosLevel1;
            lo.girder = (short)(int)adjPosLevel2;
            lo.girder_type = (short)adjGirderType;
            lo.slope = 0;
            lo.comp_typeCSR = (short)((CompartmentData)adjCompData).Type;
            lo.bHoldMean = ((CompartmentData)adjCompData).BoundingBreadth * 1000;
            lo.ztop_bulk = ((CompartmentData)adjCompData).TopOfHatch * 1000;
            lo.length_tank = ((CompartmentData)adjCompData).Length * 1000;
            lo.holdVolume = ((CompartmentData)adjCompData).Volume;
            lo.lHatch = ((CompartmentData)adjCompData).LengthOfHatch * 1000;
            lo.bHatch_ = ((CompartmentData)adjCompData).BreadthOfHatch * 1000;
            lo.Mh = ((CompartmentData)adjCompData).Mh;
            lo.Mhd = ((CompartmentData)adjCompData).Mhd;
            lo.xCg = ((CompartmentData)adjCompData).xCg;
            lo.yCg = ((CompartmentData)adjCompData).yCg * 1000;
            lo.zCg = ((CompartmentData)adjCompData).zCg * 1000;
            lo.H_tank = ((CompartmentData)adjCompData).MaxZ;
            lo.dpDyn = ((CompartmentData)adjCompData).OverpumpingPressure;
            lo.lStoolEndVolume = ((CompartmentData)adjCompData).LowerStoolVolume;
            lo.z_airpipe = ((CompartmentData)adjCompData).TopOfAirPipe * 1000;
            lo.testingLoadHeight = adjCompData.TestingLoadHeight * 1000;
            if (((CompartmentData)adjCompData).BallastWaterExchangeByFlowThrough)
            {
                lo.BWEtank = 1;
            }
            else
            {
                lo.BWEtank = 0;
            }

            return true;
        }

        // Embedded Method
        public static bool Comp_2_position(ref CrossTie theCT, ref RLOADS lo, ref CSRHCompartmentData adjCompData, ref bool bDebug, ref double ps_2, ref double pd_2, ref double ptot_2, IRuleService Service = null)
        {
            // Uses the same side rule as Comp_1_position, applied to the adjacent compartment. zl
            // is again theCT.zBL times 1000, so both sides are evaluated at the same height.
            if (((CompartmentData)adjCompData).yCg > 0)
            {
                lo.yl = ((CompartmentData)adjCompData).MinY;
            }
            else
            {
                lo.yl = ((CompartmentData)adjCompData).MaxY;
            }
            lo.zl = theCT.zBL * 1000;
            // The pressures are zeroed so that, if the adjacent compartment has no load, ptot_2
            // enters the average as 0.
            ps_2 = 0;
            pd_2 = 0;
            ptot_2 = 0;

            if (bDebug)
            {
                System.Console.Out.WriteLine("lo.yl: " + (lo.yl).ToString() + " lo.zl: " + (lo.zl).ToString());
            }

            return true;
        }

        // Embedded Method
        public static bool Call_CPSMrequirements_CalculatePressurese1b5e38e_4155_4e5c_a7fe_a9c342989ba1(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions CSDims, ref CSRHCompartmentData CompData, ref CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref Ship Ship, IRuleService Service = null)
        {
            // Second-side wrapper with parameter order p_tot, p_d, p_s. RunLinkCompiled passes
            // ptot_2, pd_2, ps_2 to match that order.
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);

            return true;
        }

        // Embedded Method
        public static bool CrossTie_span(ref CrossSectionMembers thisCS, ref double b_ct1, ref bool bCTinCentreTank, ref bool bExternalPressure, IRuleService Service = null)
        {
            // Both flags false request the span for a tie between two compartments with no
            // external pressure. The span is computed from thisCS.lbdg_vw and lbdg_st. Only b_ct1
            // is computed here; Cross_Tie_forces then copies it to b_ct2.
            bCTinCentreTank = false;
            bExternalPressure = false;
            Rules.CrossTieSpan(bCTinCentreTank, bExternalPressure, thisCS.lbdg_vw, thisCS.lbdg_st, out b_ct1);

            return true;
        }

        // Embedded Method
        public static bool Design_pressure(ref CrossTie theCT, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref CSRHCompartmentData adjCompData, ref ListPressures thePressures, ref bool bDebug, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double ptot_1, ref double ptot_2, ref double Pdes, ref string sCond, ref Pressures thisPress, IRuleService Service = null)
        {
            // Takes the mean of both side totals. For example, ptot_1 120 and ptot_2 80 give Pdes
            // 100. If one side had no load, its 0 halves the other side's pressure.
            Pdes = (ptot_1 + ptot_2) / 2.0;
            bDebug = false;

            if (bDebug)
            {
                if (curCompLoad != null)
                {
                    System.Console.Out.WriteLine("Compartment: " + theCT.Comp1Name + " P1: " + ptot_1.ToString());
                    System.Console.Out.WriteLine("LoadType: " + ((short)((CompartmentLoad)curCompLoad).LoadType).ToString() + " Density: " + ((CompartmentLoad)curCompLoad).Density.ToString() + " FillingHeight: " + ((CompartmentLoad)curCompLoad).FillingHeight.ToString());
                }
                if (adjCompLoad != null)
                {
                    System.Console.Out.WriteLine("Compartment: " + theCT.Comp2Name + " P2: " + ptot_2.ToString());
                    System.Console.Out.WriteLine("LoadType: " + ((short)((CompartmentLoad)adjCompLoad).LoadType).ToString() + " Density: " + ((CompartmentLoad)adjCompLoad).Density.ToString() + " FillingHeight: " + ((CompartmentLoad)adjCompLoad).FillingHeight.ToString());
                }
            }
            bDebug = false;
            // Writes the second record, labelled with Comp2Name. Y and Z come from lo as set by
            // Comp_2_position. The pressure goes into Pex when the adjacent compartment is
            // external and into Pin otherwise; the other field is not set here.
            thisPress = new Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = theCT.Comp2Name;
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            thisPress.External = ((CompartmentData)adjCompData).IsExternal;
            if (((CompartmentData)adjCompData).IsExternal)
            {
                thisPress.Pex = ptot_2;
            }
            else
            {
                thisPress.Pin = ptot_2;
            }
            thePressures.Add(thisPress);

            return true;
        }

        // Embedded Method
        public static bool Cross_Tie_forces(ref CrossTie theCT, ref double Pdes, ref double b_ct1, ref double b_ct2, ref double Eta_all, ref double Wct_perm, ref double Wct1, ref double Wct, IRuleService Service = null)
        {
            // Computes the force Wct1 and the permissible force Wct_perm from the averaged
            // pressure, span, spacing, Act, Eta_all and Sig_cr. The span and force are then copied
            // to b_ct2 and Wct, so Save_worst_case stores one span for both sides and this single
            // force.
            Rules.CrossTieLoads(Pdes, b_ct1, theCT.Spacing, theCT.Act, Eta_all, theCT.Sig_cr, out Wct1, out Wct_perm);
            b_ct2 = b_ct1;
            Wct = Wct1;

            return true;
        }

        // Embedded Method
        public static bool Centre_tank_position(ref RLOADS lo, ref CSRHCompartmentData curCompData, ref bool bDebug, ref double ps_1, ref double pd_1, ref double ptot_1, IRuleService Service = null)
        {
            // This path always uses MaxY and zCg times 1000 of the current compartment. It does
            // not use the cross tie height the way Comp_1_position does. The pressures are zeroed
            // as in the other position steps.
            lo.yl = ((CompartmentData)curCompData).MaxY;
            lo.zl = ((CompartmentData)curCompData).zCg * 1000;
            ps_1 = 0;
            pd_1 = 0;
            ptot_1 = 0;

            if (bDebug)
            {
                System.Console.Out.WriteLine("lo.yl: " + (lo.yl).ToString() + " lo.zl: " + (lo.zl).ToString());
            }

            return true;
        }

        // Embedded Method
        public static bool Call_CPSMrequirements_CalculatePressuresc790004a_c0bc_497d_9347_a1a43d023c73(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions CSDims, ref Ship Ship, ref double p_s, ref double p_d, ref double p_tot, ref CSRHCompartmentLoadFatigue CompLoad, ref CSRHCompartmentData CompData, IRuleService Service = null)
        {
            // Same parameter order as the first-side wrapper (p_s, p_d, p_tot), used for the
            // compartment on this path.
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);

            return true;
        }

        // Embedded Method
        public static bool CrossTie_span3b4823b8_027e_4d86_b31a_5a0ba0cb9c78(ref CrossSectionMembers thisCS, ref double b_ct1, ref bool bExternalPressure, ref bool bCTinCentreTank, IRuleService Service = null)
        {
            // The centre-tank flag is set true and external pressure false. This method's
            // parameters run b_ct1, bExternalPressure, bCTinCentreTank, the reverse of
            // CrossTie_span, so the call site must pass the flags in that order.
            bCTinCentreTank = true;
            bExternalPressure = false;
            Rules.CrossTieSpan(bCTinCentreTank, bExternalPressure, thisCS.lbdg_vw, thisCS.lbdg_st, out b_ct1);

            return true;
        }

        // Embedded Method
        public static bool Cross_Tie_forces37487a3a_a531_4a05_a900_093303e06f04(ref CrossTie theCT, ref double ptot_1, ref double b_ct1, ref double Eta_all, ref double Wct_perm, ref double Wct1, IRuleService Service = null)
        {
            // Force from the first side's total pressure alone. The Wct_perm written here is later
            // overwritten by the sea-side force call.
            Rules.CrossTieLoads(ptot_1, b_ct1, theCT.Spacing, theCT.Act, Eta_all, theCT.Sig_cr, out Wct1, out Wct_perm);

            return true;
        }

        // Embedded Method
        public static bool Sea44b7fd2d_6dfe_4fdc_8855_c8f2f831d26a(ref CSRHLoadingCondition loadingCondition, ref RLOADS lo, ref CSRHCompartmentData adjCompData, ref bool bDebug, ref MEnumLevel1 adjPosLevel1, ref MEnumLevel2 adjPosLevel2, ref int adjGirderType, ref CSRHCompartmentLoadFatigue adjCompLoad, IRuleService Service = null)
        {
            // Uses the Sea level-1 code instead of SeaCargo; otherwise the copy into lo is the
            // same as in Comp_2, including a fresh lookup of the adjacent load.
            adjPosLevel1 = MEnumLevel1.Sea;
            adjPosLevel2 = MEnumLevel2.START_OF_DEEP_TANK;
            adjGirderType = 1;
            adjCompLoad = loadingCondition.GetCompartmentLoad(((CompartmentData)adjCompData).CsisComp, true);

            if (bDebug)
            {
                if (adjCompLoad == null)
                {
                    System.Console.Out.WriteLine("adjCompLoad: null");
                }
                else
                {
                    System.Console.Out.WriteLine("CompartmentReference: " + ((CompartmentLoad)adjCompLoad).CompartmentReference + " LoadTypeString: " + ((CompartmentLoad)adjCompLoad).LoadTypeString);
                }
            }
            bDebug = false;
            if (adjCompLoad != null)
            {
                lo.load_type = (short)((CompartmentLoad)adjCompLoad).LoadType;
                lo.repose = ((CompartmentLoad)adjCompLoad).AngleOfRepose;
                lo.bulkDensity = ((CompartmentLoad)adjCompLoad).Density;
                lo.density = ((CompartmentLoad)adjCompLoad).Density;
                lo.bulkMass = ((CompartmentLoad)adjCompLoad).BulkCargoMass;
                lo.hfill_tank = ((CompartmentLoad)adjCompLoad).FillingHeight * 1000;
                lo.pv_valve = adjCompLoad.PressureValveSettingS;
            }
            lo.position = (short)adjPosLevel1;
            lo.girder = (short)(int)adjPosLevel2;
            lo.girder_type = (short)adjGirderType;
            lo.slope = 0;
            lo.comp_typeCSR = (short)((CompartmentData)adjCompData).Type;
            lo.bHoldMean = ((CompartmentData)adjCompData).BoundingBreadth * 1000;
            lo.ztop_bulk = ((CompartmentData)adjCompData).TopOfHatch * 1000;
            lo.length_tank = ((CompartmentData)adjCompData).Length * 1000;
            lo.holdVolume = ((CompartmentData)adjCompData).Volume;
            lo.lHatch = ((CompartmentData)adjCompData).LengthOfHatch * 1000;
            lo.bHatch_ = ((CompartmentData)adjCompData).BreadthOfHatch * 1000;
            lo.Mh = ((CompartmentData)adjCompData).Mh;
            lo.Mhd = ((CompartmentData)adjCompData).Mhd;
            lo.xCg = ((CompartmentData)adjCompData).xCg;
            lo.yCg = ((CompartmentData)adjCompData).yCg * 1000;
            lo.zCg = ((CompartmentData)adjCompData).zCg * 1000;
            lo.H_tank = ((CompartmentData)adjCompData).MaxZ;
            lo.dpDyn = ((CompartmentData)adjCompData).OverpumpingPressure;
            lo.lStoolEndVolume = ((CompartmentData)adjCompData).LowerStoolVolume;
            lo.z_airpipe = ((CompartmentData)adjCompData).TopOfAirPipe * 1000;
            lo.testingLoadHeight = adjCompData.TestingLoadHeight * 1000;
            if (((CompartmentData)adjCompData).BallastWaterExchangeByFlowThrough)
            {
                lo.BWEtank = 1;
            }
            else
            {
                lo.BWEtank = 0;
            }

            return true;
        }

        // Embedded Method
        public static bool Sea_position(ref CrossTie theCT, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref bool bDebug, ref double ps_2, ref double pd_2, ref double ptot_2, IRuleService Service = null)
        {
            // The sea-side load point sits at half of rlsdef.wlBreadth_Tlc, with z at theCT.zBL
            // times 1000. For example, a waterline breadth of 32000 gives yl 16000. The pressures
            // are zeroed first, as on the other sides.
            lo.yl = rlsdef.wlBreadth_Tlc / 2.0;
            lo.zl = theCT.zBL * 1000;
            ps_2 = 0;
            pd_2 = 0;
            ptot_2 = 0;

            if (bDebug)
            {
                System.Console.Out.WriteLine("lo.yl: " + (lo.yl).ToString() + " lo.zl: " + (lo.zl).ToString());
            }

            return true;
        }

        // Embedded Method
        public static bool Call_CPSMrequirements_CalculatePressuresaccb7704_bc07_4a15_8f58_bdf7b56b6b7b(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions CSDims, ref CSRHCompartmentData CompData, ref CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref Ship Ship, IRuleService Service = null)
        {
            // Same parameter order as the other second-side wrapper (p_tot, p_d, p_s); the call
            // site passes ptot_2, pd_2, ps_2.
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);

            return true;
        }

        // Embedded Method
        public static bool CrossTie_span5ca265f2_60ee_40f6_9710_d4a16c2cb1b2(ref CrossSectionMembers thisCS, ref double b_ct2, ref bool bExternalPressure, ref bool bCTinCentreTank, IRuleService Service = null)
        {
            // The external flag is set true and the centre-tank flag false. The span for the sea
            // side is written to b_ct2, separately from b_ct1.
            bCTinCentreTank = false;
            bExternalPressure = true;
            Rules.CrossTieSpan(bCTinCentreTank, bExternalPressure, thisCS.lbdg_vw, thisCS.lbdg_st, out b_ct2);

            return true;
        }

        // Embedded Method
        public static bool Cross_Tie_forcesdf00edf6_5405_44ba_93c0_d2be88214c2c(ref CrossTie theCT, ref double ptot_2, ref double b_ct2, ref double Eta_all, ref double Wct_perm, ref double Wct2, IRuleService Service = null)
        {
            // Force Wct2 from the sea-side pressure and its own span. The Wct_perm from this call
            // is the one kept for the margin check and for Save_worst_case.
            Rules.CrossTieLoads(ptot_2, b_ct2, theCT.Spacing, theCT.Act, Eta_all, theCT.Sig_cr, out Wct2, out Wct_perm);

            return true;
        }

        // Embedded Method
        public static bool Design_pressure1cf4b858_c164_4d04_849a_5ea265b3c38c(ref CrossTie theCT, ref bool bDebug, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double ptot_1, ref double ptot_2, ref double Pdes, ref double Wct1, ref double Wct2, ref double Wct, IRuleService Service = null)
        {
            // Both pressure and force are averaged. For example, ptot_1 120 and ptot_2 80 give
            // Pdes 100, and Wct1 300 and Wct2 200 give Wct 250. Unlike Cross_Tie_forces, the force
            // is a mean of two forces, not a force from the mean pressure.
            Pdes = (ptot_1 + ptot_2) / 2.0;
            Wct = (Wct1 + Wct2) / 2.0;
            bDebug = false;

            if (bDebug)
            {
                if (curCompLoad != null)
                {
                    System.Console.Out.WriteLine("Compartment: " + theCT.Comp1Name + " P1: " + ptot_1.ToString());
                    System.Console.Out.WriteLine("LoadType: " + ((short)((CompartmentLoad)curCompLoad).LoadType).ToString() + " Density: " + ((CompartmentLoad)curCompLoad).Density.ToString() + " FillingHeight: " + ((CompartmentLoad)curCompLoad).FillingHeight.ToString());
                }
                if (adjCompLoad != null)
                {
                    System.Console.Out.WriteLine("Compartment: " + theCT.Comp2Name + " P2: " + ptot_2.ToString());
                    System.Console.Out.WriteLine("LoadType: " + ((short)((CompartmentLoad)adjCompLoad).LoadType).ToString() + " Density: " + ((CompartmentLoad)adjCompLoad).Density.ToString() + " FillingHeight: " + ((CompartmentLoad)adjCompLoad).FillingHeight.ToString());
                }
            }
            bDebug = false;

            return true;
        }

        // Embedded Method
        public static bool Save_worst_case(ref CrossTie theCT, ref bool bDebug, ref double ptot_1, ref double ptot_2, ref double Pdes, ref double b_ct1, ref double b_ct2, ref double Eta_all, ref double Wct_perm, ref double Wct, ref string sCond, IRuleService Service = null)
        {
            // Copies the current case's pressures, spans, forces, allowable factor and condition
            // label onto the cross tie.
            theCT.Wct = Wct;
            theCT.Wct_perm = Wct_perm;
            theCT.P = Pdes;
            theCT.P1 = ptot_1;
            theCT.P2 = ptot_2;
            theCT.b_ct1 = b_ct1;
            theCT.b_ct2 = b_ct2;
            // The margin is the permissible force minus the acting force, for example 500 - 420 =
            // 80. RunLinkCompiled compares each later case against this stored value.
            theCT.Wct_margin = Wct_perm - Wct;
            theCT.Eta_all = Eta_all;
            theCT.DSLS = sCond;

            bDebug = false;
            if (bDebug)
            {
                System.Console.Out.WriteLine("");
                System.Console.Out.WriteLine("Condition: " + sCond);
                System.Console.Out.WriteLine("ptot_1: " + ptot_1.ToString() + ", ptot_2: " + ptot_2.ToString() + ", Pdes: " + Pdes.ToString());
                System.Console.Out.WriteLine("Wct_perm: " + Wct_perm.ToString() + ", Wct: " + Wct.ToString() + ", Wct_margin: " + theCT.Wct_margin.ToString());
            }
            bDebug = false;

            return true;
        }

        public static bool RunLinkCompiled(ref CrossTie theCT, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref Ship theShip, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref ListPressures thePressures, ref CrossSectionMembers thisCS, ref CrossSectionDimensions CSDims, IRuleService Service = null)
        {
            // When no service is passed, falls back to GlobalService from the base class. In the
            // steps shown, only the pressure wrappers forward it onward.
            if (null == Service)
            {
                Service = GlobalService;
            }

            #region ProviderDeclarations
            // Variables
            bool bDebug;
            MEnumLevel1 curPosLevel1;
            MEnumLevel2 curPosLevel2;
            int curGirderType;
            MEnumLevel1 adjPosLevel1;
            MEnumLevel2 adjPosLevel2;
            int adjGirderType;
            CSRHCompartmentLoadFatigue curCompLoad;
            CSRHCompartmentLoadFatigue adjCompLoad;
            double Pdes;
            double ptot_1;
            double ps_1;
            double pd_1;
            double b_ct1;
            double ptot_2;
            double ps_2;
            double pd_2;
            double b_ct2;
            double Eta_all;
            double Wct_perm;
            double Wct1;
            double Wct2;
            double Wct;
            string sCond;
            Pressures thisPress;
            string DLSInt;
            string DLSExt;
            bool bFull;
            bool bPartial;
            bool bOK;
            bool bStaticCase;
            bool bCTinCentreTank;
            bool bExternalPressure;
            #endregion // ProviderDeclarations

            #region Inits
            // Every local starts at its default: pressures, spans and forces at zero and strings
            // empty, until the setup step assigns them.
            bDebug = default;
            curPosLevel1 = default;
            curPosLevel2 = default;
            curGirderType = default;
            adjPosLevel1 = default;
            adjPosLevel2 = default;
            adjGirderType = default;
            curCompLoad = default;
            adjCompLoad = default;
            Pdes = 0.0;
            ptot_1 = 0.0;
            ps_1 = 0.0;
            pd_1 = 0.0;
            b_ct1 = 0.0;
            ptot_2 = 0.0;
            ps_2 = 0.0;
            pd_2 = 0.0;
            b_ct2 = 0.0;
            Eta_all = 0.0;
            Wct_perm = 0.0;
            Wct1 = 0.0;
            Wct2 = 0.0;
            Wct = 0.0;
            sCond = "";
            thisPress = default;
            DLSInt = "";
            DLSExt = "";
            bFull = default;
            bPartial = default;
            bOK = default;
            bStaticCase = default;
            bCTinCentreTank = default;
            bExternalPressure = default;
            #endregion // Inits

            #region PreProviderMethodCalls
            // These three steps always run, in this order. The design load set step needs the
            // compartment loads found by Compartments and the sCond built by the setup step.
            DeclAndInita6abf823_a87d_4556_bc4b_4bb63f023885(ref theCT, ref loadScenario, ref loadingCondition, ref loadCase, ref bDebug, ref Pdes, ref sCond, ref DLSInt, ref DLSExt, Service);
            Compartments(ref loadingCondition, ref curCompData, ref adjCompData, ref bDebug, ref curCompLoad, ref adjCompLoad, Service);
            GetDesignLoadSets926fc9dd_0685_412e_a5a4_a3d88d93c4b7(ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref bDebug, ref curCompLoad, ref sCond, ref DLSInt, ref DLSExt, ref bFull, ref bPartial, ref bOK, Service);
            #endregion // PreProviderMethodCalls

            #region PostProviderMethodCalls
            // The calculation continues only if at least one design load set differs from "-".
            // Otherwise the method returns true without touching lo, thePressures or theCT.
            if (   DLSInt != "-"
                || DLSExt != "-")
            {
                // Shared preparation for both paths: X position, allowable factor, and the current
                // compartment's data in lo. Comp_1 must run before the position and pressure steps
                // because they work on the lo it fills.
                Set_X_position6831ef22_c83f_49b3_bf73_796229361a59(ref lo, ref curCompData, Service);
                eta_allowed(ref loadingCondition, ref loadCase, ref Eta_all, ref bStaticCase, Service);
                Comp_1(ref lo, ref curCompData, ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref curCompLoad, Service);
                #region PreProviderMethodCalls
                // A Comp1Pos of 2 selects the two-compartment path; any other value takes the path
                // that pairs the compartment with the sea.
                if (theCT.Comp1Pos == 2)
                #endregion // PreProviderMethodCalls
                {
                    #region PreProviderMethodCalls
                    Comp_1_position(ref theCT, ref lo, ref curCompData, ref bDebug, ref ps_1, ref pd_1, ref ptot_1, Service);
                    // With no load in the current compartment the pressure call is skipped and
                    // ptot_1 stays 0.
                    if (curCompLoad != null)
                    {
                        Call_CPSMrequirements_CalculatePressures009d9c99_c181_4157_b8a1_57e0523624a4(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref theShip, ref ps_1, ref pd_1, ref ptot_1, ref curCompLoad, ref curCompData, Service);
                    }
                    // Comp_2 must sit here: it records the first side from lo before
                    // Comp_2_position moves the load point, and it fills lo with the adjacent
                    // compartment's data before the second pressure call.
                    Comp_2(ref theCT, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref adjCompData, ref thePressures, ref bDebug, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref adjCompLoad, ref ptot_1, ref sCond, ref thisPress, Service);
                    Comp_2_position(ref theCT, ref lo, ref adjCompData, ref bDebug, ref ps_2, ref pd_2, ref ptot_2, Service);
                    if (adjCompLoad != null)
                    {
                        Call_CPSMrequirements_CalculatePressurese1b5e38e_4155_4e5c_a7fe_a9c342989ba1(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref adjCompData, ref adjCompLoad, ref ptot_2, ref pd_2, ref ps_2, ref theShip, Service);
                    }
                    // The span is needed before Cross_Tie_forces, and Design_pressure must run
                    // first so that Pdes holds the average the force call uses.
                    CrossTie_span(ref thisCS, ref b_ct1, ref bCTinCentreTank, ref bExternalPressure, Service);
                    Design_pressure(ref theCT, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref bDebug, ref curCompLoad, ref adjCompLoad, ref ptot_1, ref ptot_2, ref Pdes, ref sCond, ref thisPress, Service);
                    Cross_Tie_forces(ref theCT, ref Pdes, ref b_ct1, ref b_ct2, ref Eta_all, ref Wct_perm, ref Wct1, ref Wct, Service);
                    #endregion // PreProviderMethodCalls
                }
                #region PreProviderMethodCalls
                else
                #endregion // PreProviderMethodCalls
                {
                    #region PreProviderMethodCalls
                    // Centre-tank path: load point and pressure for the current compartment, then
                    // its span and force, before lo is refilled for the sea side.
                    Centre_tank_position(ref lo, ref curCompData, ref bDebug, ref ps_1, ref pd_1, ref ptot_1, Service);
                    if (curCompLoad != null)
                    {
                        Call_CPSMrequirements_CalculatePressuresc790004a_c0bc_497d_9347_a1a43d023c73(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref theShip, ref ps_1, ref pd_1, ref ptot_1, ref curCompLoad, ref curCompData, Service);
                    }
                    CrossTie_span3b4823b8_027e_4d86_b31a_5a0ba0cb9c78(ref thisCS, ref b_ct1, ref bExternalPressure, ref bCTinCentreTank, Service);
                    Cross_Tie_forces37487a3a_a531_4a05_a900_093303e06f04(ref theCT, ref ptot_1, ref b_ct1, ref Eta_all, ref Wct_perm, ref Wct1, Service);
                    // Refills lo with the adjacent compartment's data under the Sea code, then
                    // moves the load point to half the waterline breadth.
                    Sea44b7fd2d_6dfe_4fdc_8855_c8f2f831d26a(ref loadingCondition, ref lo, ref adjCompData, ref bDebug, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref adjCompLoad, Service);
                    Sea_position(ref theCT, ref rlsdef, ref lo, ref bDebug, ref ps_2, ref pd_2, ref ptot_2, Service);
                    if (adjCompLoad == null)
                    {
                        Call_CPSMrequirements_CalculatePressuresaccb7704_bc07_4a15_8f58_bdf7b56b6b7b(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref adjCompData, ref adjCompLoad, ref ptot_2, ref pd_2, ref ps_2, ref theShip, Service);
                    }
                    // Sea-side span and force, and finally the averaging step that sets Pdes and
                    // Wct from both sides.
                    CrossTie_span5ca265f2_60ee_40f6_9710_d4a16c2cb1b2(ref thisCS, ref b_ct2, ref bExternalPressure, ref bCTinCentreTank, Service);
                    Cross_Tie_forcesdf00edf6_5405_44ba_93c0_d2be88214c2c(ref theCT, ref ptot_2, ref b_ct2, ref Eta_all, ref Wct_perm, ref Wct2, Service);
                    Design_pressure1cf4b858_c164_4d04_849a_5ea265b3c38c(ref theCT, ref bDebug, ref curCompLoad, ref adjCompLoad, ref ptot_1, ref ptot_2, ref Pdes, ref Wct1, ref Wct2, ref Wct, Service);
                    #endregion // PreProviderMethodCalls
                }
                #region PreProviderMethodCalls
                // The result is kept only when this case's margin is smaller than the
                // theCT.Wct_margin already stored. Across repeated calls the cross tie keeps the
                // smallest margin seen, and the value theCT holds before the first call decides
                // whether the first case is saved.
                if (Wct_perm - Wct < theCT.Wct_margin)
                #endregion // PreProviderMethodCalls
                {
                    #region PreProviderMethodCalls
                    Save_worst_case(ref theCT, ref bDebug, ref ptot_1, ref ptot_2, ref Pdes, ref b_ct1, ref b_ct2, ref Eta_all, ref Wct_perm, ref Wct, ref sCond, Service);
                    #endregion // PreProviderMethodCalls
                }
            }
            #endregion // PostProviderMethodCalls

            // Always returns true; the results travel through theCT and thePressures.
            return true;
        }
    }
}
