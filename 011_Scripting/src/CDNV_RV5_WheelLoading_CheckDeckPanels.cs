/*
 * Checks deck plates and their stiffeners against wheel loads. For every deck panel and every
 * vehicle load listed on it, four load cases are run, harbour or sea crossed with parallel or
 * perpendicular; for a harbour load the sea cases are rerun as harbour. The largest net plate
 * thickness and stiffener requirements are kept and saved as result rows. RunLinkCompiled drives
 * the whole flow, and the other static methods are steps it calls in a fixed order, passing all
 * state through ref locals such as thePlate, theStiffener, thePressure, the requirement objects,
 * bHarbour, bParallel and the counters nPanel and nLoad. The rule x-position and vertical
 * acceleration are found once per panel and shared by all its loads, while fresh plate, stiffener
 * and result objects are made per matching load and appended to the four output lists after the
 * case loop.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using System;
using System.Threading.Tasks;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    #pragma warning disable CS0162, CS0219, CS0414, CS1591

    /**
    This is the main diagram for the OBBEBEX-RU-SHIP Pt.3 Ch.1
    Strength of Deck Plates and Secondary Stiffners of Stiffener Systems due to Wheel Loads.
    **/
    public class CDNV_RV5_WheelLoading_CheckDeckPanels : TaskDiagramBase
    {
        /// <summary>
        /// Every rule formula in this class is reached through this property, which hands back
        /// AllRuleBases.Instance on each access.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        #region Blocks
        #region TaskBlock

        #endregion TaskBlock

        #region ScriptBlock

        #region Declaration/Initilisation
        /// <summary>
        /// Sets up the run state before the panel loop. The four output lists are replaced by new
        /// empty lists, and because they are ref parameters the caller's variables end up holding
        /// these new lists rather than whatever lists were passed in. Both counters restart at
        /// zero, which makes the PanelNo and LoadNo written later equal to list indexes.
        /// </summary>
        public static bool DeclAndInit82689e38_4d86_4f0f_9cba_2c1f99785990(
            ref RuleInterfaces.MELVENIX_RV5.ListDeckPlate DeckPlates,
            ref RuleInterfaces.MELVENIX_RV5.ListStiffener Stiffeners,
            ref RuleInterfaces.MELVENIX_RV5.ListDeckResult PlateResults,
            ref RuleInterfaces.MELVENIX_RV5.ListStiffenerResult StiffenerResults,
            ref bool bDebug,
            ref int nPanel,
            ref int nLoad,
            IRuleService Service = null)
        {
            // Debug printing in Deck_pressure, Thickness_requirement and Shear_area_requirement is
            // off for every run, since nothing else in this file sets bDebug to true.
            bDebug = false;
            DeckPlates = new RuleInterfaces.MELVENIX_RV5.ListDeckPlate();
            Stiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffener();

            PlateResults = new RuleInterfaces.MELVENIX_RV5.ListDeckResult();
            StiffenerResults = new RuleInterfaces.MELVENIX_RV5.ListStiffenerResult();

            // The counters must start at zero: next_panel and next_load only increment them, and
            // Save_plate_and_stiffener stores their current values as PanelNo and LoadNo.
            nPanel = 0;
            nLoad = 0;

            return true;
        }
        #endregion Declaration/Initilisation

        #region Xposition
        /**
        Position of app
        .#source#
        decl Position of app
        .returns Position of app, XPositionInM
        **/
        public static bool Xposition(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref double XPositionInM,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            ref double Lpp,
            ref double Lrule,
            ref double xRule,
            IRuleService Service = null)
        {
            // Lpp comes from the ship's Lbp and Lrule from its L. Both are passed with the panel's
            // xAPm to Rules.x_Rule, which returns the rule x-coordinate through its out parameter.
            Lpp = theShip.MainDimensions.Lbp;
            Lrule = theShip.MainDimensions.L;

            Rules.x_Rule(thePanel.xAPm, Lpp, Lrule, out xRule);

            // The rule coordinate, not the raw xAPm, is what the acceleration step receives and
            // what Save_plate_and_stiffener writes into xAPm of both result rows. It is recomputed
            // once per panel.
            XPositionInM = xRule;

            return true;
        }
        #endregion Xposition

        #region Call MELVENIX_RV5_WheelLoading_MaxAcceleration_190001
        /**
        Call of MELVENIX_RV5_WheelLoading_MaxAcceleration_190001
        .#source#
        decl Call of MELVENIX_RV5_WheelLoading_MaxAcceleration_190001
        .param maximum acceleration in z-direction az_max
        .param maximum acceleration in z-direction including g-component azenv_max
        **/
        public static bool Call_CDNV_RV5_WheelLoading_MaxAcceleration_190001(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref double az_max,
            ref double azenv_max,
            ref double XPositionInM,
            IRuleService Service = null)
        {
            // The ref arguments here run ship, position, azenv_max, az_max, which differs from
            // this wrapper's own parameter order, so any change to either signature has to keep
            // the positional arguments matched by meaning. Of the two results, only azenv_max is
            // passed on, to Design_pressure.
            CDNV_RV5_WheelLoading_MaxAcceleration.RunLinkCompiled(ref theShip, ref XPositionInM, ref azenv_max, ref az_max, Service);
            return true;
        }
        #endregion Call MELVENIX_RV5_WheelLoading_MaxAcceleration_190001

        #region IsVehicleOnPanel
        /**
        Check if vehicle is on deck
        .#source#
        decl Check if vehicle is on deck
        .param Vehicle on panel
        **/
        public static bool IsVehicleOnPanel(
            ref bool useThisLoad,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            ref RuleInterfaces.MELVENIX_RV5.VehicleLoad theLoad,
            ref int iLoad,
            ref string ln,
            ref int start,
            ref int end,
            IRuleService Service = null)
        {
            // The flag is cleared first so a match from the previous load never carries over. It
            // becomes true only on an exact text match of the load number.
            useThisLoad = false;
            // With exactly one load, the whole LoadNumbers string is compared to LoadNo as text,
            // so "7" matches load 7 but "07" or "7:" does not.
            if (thePanel.NoOfLoads == 1)
            {
                if (thePanel.LoadNumbers == theLoad.LoadNo.ToString())
                {
                    useThisLoad = true;
                }
            }
            else
            {
                // Otherwise LoadNumbers is read as colon-separated load numbers, scanning at most
                // NoOfLoads tokens. With NoOfLoads of zero or less the loop body never runs and
                // the load is not used.
                start = 0;
                for (iLoad = 0; iLoad < thePanel.NoOfLoads; iLoad++)
                {
                    // IndexOf returns -1 when no colon follows start, and since start is never
                    // negative the end < start test catches exactly that case, making the last
                    // token run to the end of the string. Two adjacent colons give end equal to
                    // start and an empty ln.
                    end = thePanel.LoadNumbers.IndexOf(":", start);
                    if (end < start)
                        end = thePanel.LoadNumbers.Length;
                    ln = thePanel.LoadNumbers.Substring(start, end - start);
                    if (ln == theLoad.LoadNo.ToString())
                    {
                        useThisLoad = true;
                        // Worked example: LoadNumbers "3:7:12", NoOfLoads 3, LoadNo 7. The first
                        // pass takes start 0, end 1, ln "3" and moves start to 2. The second pass
                        // takes end 3, ln "7" and matches, and setting iLoad to NoOfLoads makes
                        // the loop condition fail after the increment, so scanning stops.
                        iLoad = thePanel.NoOfLoads;
                    }
                    else
                    {
                        // Stepping one past the colon puts start on the first character of the
                        // next token.
                        start = end + 1;
                    }
                }
            }
            return true;
        }
        #endregion IsVehicleOnPanel

        #region New plate and stiffener
        /**
        Initialize plate and stiffener
        .#source#
        decl Initialize plate and stiffener
        .param thePlate thePlate
        .param theStiffener theStiffener
        .param PlateResult PlateResult
        .param StiffenerResult StiffenerResult
        .param thePanel Deck panel
        .param theLoad Wheel load
        **/
        public static bool New_plate_and_stiffener(
            ref RuleInterfaces.MELVENIX_RV5.DeckPlate thePlate,
            ref RuleInterfaces.MELVENIX_RV5.Stiffener theStiffener,
            ref RuleInterfaces.MELVENIX_RV5.DeckResult PlateResult,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerResult StiffResult,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            ref RuleInterfaces.MELVENIX_RV5.VehicleLoad theLoad,
            IRuleService Service = null)
        {
            // Called once per panel-load pair before the case loop, so the worst-case tracking in
            // the two Save_highest methods begins from newly made objects and never sees values
            // from another load. Each object is tagged with the panel and vehicle ids so the rows
            // appended later can be tied back to their inputs.
            thePlate = new RuleInterfaces.MELVENIX_RV5.DeckPlate();
            thePlate.sPanelId = thePanel.sId;
            thePlate.sVehicleId = theLoad.sId;

            PlateResult = new RuleInterfaces.MELVENIX_RV5.DeckResult();
            PlateResult.sPanelId = thePanel.sId;
            PlateResult.sVehicleId = theLoad.sId;

            theStiffener = new RuleInterfaces.MELVENIX_RV5.Stiffener();
            theStiffener.sPanelId = thePanel.sId;
            theStiffener.sVehicleId = theLoad.sId;
            // Starting tw_min and Znet_min at 0.0 means any positive requirement from the first
            // case replaces them in Save_highest_stiffener_req.
            theStiffener.tw_min = 0.0;
            theStiffener.Znet_min = 0.0;

            StiffResult = new RuleInterfaces.MELVENIX_RV5.StiffenerResult();
            StiffResult.sPanelId = thePanel.sId;
            StiffResult.sVehicleId = theLoad.sId;
            return true;
        }
        #endregion New plate and stiffener

        #region Case definitions
        /**
        Depending on the number in iCase choose combination
        .#source#
        decl Depending on the number in iCase choose combination
        .param Case Case
        .param Harbour Planing vessel at harbour condition
        .param Parallel Parallell constellation
        **/
        public static bool Case_definitions(
            ref RuleInterfaces.MELVENIX_RV5.DeckPlate thePlate,
            ref RuleInterfaces.MELVENIX_RV5.Stiffener theStiffener,
            ref int iCase,
            ref bool bHarbour,
            ref bool bParallel,
            ref RuleInterfaces.MELVENIX_RV5.VehicleLoad theLoad,
            IRuleService Service = null)
        {
            // Assume harbour and parallel
            bHarbour = true;
            bParallel = true;
            //Change harbour and parallel depending on iCase
            if (iCase == 2)
                bHarbour = false;
            // Mapping, with iCase running 1 to 4: 1 gives harbour parallel, 2 sea parallel, 3
            // harbour perpendicular, 4 sea perpendicular. Any other value leaves harbour parallel.
            if (iCase == 3)
                bParallel = false;
            if (iCase == 4)
            {
                bHarbour = false;
                bParallel = false;
            }

            // A load flagged isHarbourLoad overrides the sea choice, so cases 2 and 4 rerun as
            // harbour parallel and harbour perpendicular with the same panel, load and
            // acceleration inputs. Since the later maximum tests use a strict greater-than, an
            // equal repeat never changes the recorded Condition.
            if (theLoad.isHarbourLoad)
            {
                bHarbour = true;
                // The sea slots on the plate and stiffener are replaced with new empty requirement
                // objects. For a harbour load, the sea entries that Save_plate_and_stiffener reads
                // therefore come from these objects, so no slot is left without an object.
                thePlate.tnet_para_sea = new RuleInterfaces.MELVENIX_RV5.ThickReq();
                thePlate.tnet_perp_sea = new RuleInterfaces.MELVENIX_RV5.ThickReq();
                theStiffener.Req_para_sea = new RuleInterfaces.MELVENIX_RV5.StiffReq();
                theStiffener.Req_perp_sea = new RuleInterfaces.MELVENIX_RV5.StiffReq();
            }

            return true;
        }
        #endregion Case definitions

        #region Design pressure
        /**
        Get design pressure
        .#source#
        decl Get design pressure
        .param Design pressure thePressure
        .param Harbour Planing vessel at harbour condition
        .param Parallel Parallell constellation
        .param Panel information thePanel
        .param Load information theLoad
        **/
        public static bool Design_pressure(
             ref double azenv_max,
            ref RuleInterfaces.MELVENIX_RV5.DesignPressure thePressure,
            ref bool bHarbour,
            ref bool bParallel,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            ref RuleInterfaces.MELVENIX_RV5.VehicleLoad theLoad,
            IRuleService Service = null)
        {
            // A new DesignPressure is built for every case, so no field from the previous case
            // survives into this one.
            thePressure = new RuleInterfaces.MELVENIX_RV5.DesignPressure();

            thePressure.bHarbour = bHarbour;
            thePressure.bParallel = bParallel;
            // The spacing is copied into both Spacingmm and b, and the span is converted from
            // millimetres to metres for both SpanM and lshrM; for example spanmm 2400 gives 2.4 in
            // each.
            thePressure.Spacingmm = thePanel.spacemm;
            thePressure.b = thePanel.spacemm;
            thePressure.SpanM = thePanel.spanmm / 1000.0;      // m
            // The AC string follows the condition, "AC-S" for harbour and "AC-SD" for sea;
            // Plate_req and Stiffener_req make the same choice for their own objects.
            if (bHarbour)
            {
                thePressure.AC = "AC-S";
            }
            else
            {
                thePressure.AC = "AC-SD";
            }
            thePressure.lbdgM = thePanel.lbdgM;
            thePressure.lshrM = thePanel.spanmm / 1000.0;
            // Vehicle_az receives the panel's azenv_max from the acceleration step together with
            // the load. Nothing in this file assigns az, Pressure, a_use or b_use on thePressure,
            // yet later steps read them, so RunLinkCompiled keeps this call and Deck_pressure
            // ahead of the requirement steps.
            Rules.Vehicle_az(azenv_max, theLoad, thePressure);
            return true;
        }
        #endregion Design pressure

        #region Deck pressure
        /**
        Get deck pressure
        .#source#
        decl Design pressure thePressure
        .param More print Debug
        .param Design pressure thePressure
        .param Load information theLoad
        **/
        public static bool Deck_pressure(
            ref bool bDebug,
            ref RuleInterfaces.MELVENIX_RV5.DesignPressure thePressure,
            ref RuleInterfaces.MELVENIX_RV5.VehicleLoad theLoad,
            IRuleService Service = null)
        {

            // Runs the deck pressure rule on the same DesignPressure object that Design_pressure
            // prepared for this case and load.
            Rules.DeckPressure(theLoad, thePressure);
            // The debug lines only echo fields of thePressure after the rule call; they change no
            // state.
            if (bDebug)
            {
                System.Console.WriteLine("thePressure.az: " + thePressure.az.ToString()
                    + ", thePressure.Pressure: " + thePressure.Pressure.ToString());
                System.Console.WriteLine("thePressure.a_use: " + thePressure.a_use.ToString()
                    + ", thePressure.b_use: " + thePressure.b_use.ToString());
                System.Console.WriteLine("thePressure.k: " + thePressure.k.ToString()
                    + ", thePressure.k1: " + thePressure.k1.ToString()
                    + ", thePressure.k2: " + thePressure.k2.ToString());
            }
            return true;
        }
        #endregion Deck pressure

        #region Plate req
        /**
        Get thickness requirement
        .#source#
        decl Get thickness requirement
        .param thePressure Design pressure
        .param theThickReq Thickness requirement
        .param Harbour Planing vessel at harbour condition
        .param Parallel Parallell constellation
        .param Panel information thePanel
        **/
        public static bool Plate_req(
            ref RuleInterfaces.MELVENIX_RV5.DesignPressure thePressure,
            ref RuleInterfaces.MELVENIX_RV5.ThickReq theThickReq,
            ref bool bHarbour,
            ref bool bParallel,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            IRuleService Service = null)
        {
            // Builds the plate thickness input for the current case from the pressure result:
            // Press from Pressure, a and b from a_use and b_use, and ReH from the panel's Yield.
            theThickReq = new RuleInterfaces.MELVENIX_RV5.ThickReq();

            theThickReq.bHarbour = bHarbour;
            theThickReq.bParallel = bParallel;
            theThickReq.Press = thePressure.Pressure;
            theThickReq.a = thePressure.a_use;
            theThickReq.b = thePressure.b_use;
            theThickReq.ReH = thePanel.Yield;
            // The stress input depends on the condition, SigHg_harb for harbour and SigHg for sea,
            // matching the AC string set beside it.
            if (bHarbour)
            {
                theThickReq.AC = "AC-S";
                theThickReq.SigHg = thePanel.SigHg_harb;
            }
            else
            {
                theThickReq.AC = "AC-SD";
                theThickReq.SigHg = thePanel.SigHg;
            }
            theThickReq.DLS = ""; // Not used at the moment!
            return true;
        }
        #endregion Plate req

        #region Thickness requirement
        /**
        Calculate thickness requirement
        .#source#
        decl Calculate thickness requirement
        .param More print Debug
        .param theThickReq Thickness requirement
        .param thePanel Info about panel
        **/
        public static bool Thickness_requirement(
            ref bool bDebug,
            ref RuleInterfaces.MELVENIX_RV5.ThickReq theThickReq,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            IRuleService Service = null)
        {

            // GrThicReq works on theThickReq for this panel. The tnet it leaves there is what
            // Save_highest_plate_req compares next, so this call has to come before that step.
            Rules.GrThicReq(thePanel, theThickReq);

            if (bDebug)
            {
                System.Console.WriteLine("theThickReq.Pres: " + theThickReq.Press.ToString()
                    + ", theThickReq.tnet: " + theThickReq.tnet.ToString());
            }
            return true;
        }
        #endregion Thickness requirement

        #region Sort highest requirement
        /**
        Sort out highest requirement
        .#source#
        decl Sort out highest requirement
        .param thePlate thePlate
        .param PlateResult PlateResult
        .param thePressure thePressure
        .param theThickReq theThickReq
        .param *Harbour Planing vessel at harbour condition
        .param *Parallel Parallell constellation
        .param *Plate plate Plate = (plate, longitudinal, stringer, rib)
        .param Cond Condition
        **/
        public static bool Save_highest_plate_req(
            ref RuleInterfaces.MELVENIX_RV5.DeckPlate thePlate,
            ref RuleInterfaces.MELVENIX_RV5.DeckResult PlateResult,
            ref RuleInterfaces.MELVENIX_RV5.DesignPressure thePressure,
            ref RuleInterfaces.MELVENIX_RV5.ThickReq theThickReq,
            ref bool bHarbour,
            ref bool bParallel,
            ref string sCond,
            IRuleService Service = null)
        {
            // The requirement object is filed into one of four slots chosen by bHarbour and
            // bParallel, and sCond names the same slot. That name is what ends up in Condition of
            // the saved rows.
            if (bHarbour)
            {
                if (bParallel)
                {
                    thePlate.tnet_para_harb = theThickReq;
                    sCond = "ParallelHarbour";
                    // The a and b dimensions are recorded only in harbour cases, so with cases run
                    // 1 to 4, a_para and b_para come from case 1 and a_perp and b_perp from case
                    // 3, and sea cases leave them untouched.
                    thePlate.a_para = thePressure.a_use;
                    thePlate.b_para = thePressure.b_use;
                }
                else
                {
                    thePlate.tnet_perp_harb = theThickReq;
                    sCond = "PerpendicularHarbour";
                    thePlate.a_perp = thePressure.a_use;
                    thePlate.b_perp = thePressure.b_use;
                }
                // Harbour and sea accelerations are kept separately on PlateResult. Each condition
                // is reached twice, so the last case of that condition leaves its az there.
                PlateResult.az_harb = thePressure.az;
            }
            else
            {
                if (bParallel)
                {
                    thePlate.tnet_para_sea = theThickReq;
                    sCond = "ParallelSea";
                }
                else
                {
                    thePlate.tnet_perp_sea = theThickReq;
                    sCond = "PerpendicularSea";
                }
                PlateResult.az_sea = thePressure.az;
            }

            // This is a running maximum of the net thickness. With cases 1 to 4 giving 6.1, 7.4,
            // 7.4 and 5.0, tnet_min ends at 7.4 with Condition "ParallelSea", because the equal
            // value from case 3 does not pass the strict greater-than. Pressure and az are copied
            // together with the thickness so they describe the same governing case.
            if (theThickReq.tnet > thePlate.tnet_min)
            {
                thePlate.tnet_min = theThickReq.tnet;
                thePlate.Condition = sCond;
                thePlate.Pressure = theThickReq.Press;
                thePlate.az = thePressure.az;
            }

            return true;
        }
        #endregion Sort highest requirement

        #region Stiffener req
        /**
        Get stiffener requirement
        .#source#
        decl Get stiffener requirement
        .param thePressure Design pressure
        .param theStiffReq Stiffener requirement
        .param Harbour Planing vessel at harbour condition
        .param Parallel Parallell constellation
        .param Panel information thePanel
        **/
        public static bool Stiffener_req(
            ref RuleInterfaces.MELVENIX_RV5.DesignPressure thePressure,
            ref RuleInterfaces.MELVENIX_RV5.StiffReq theStiffReq,
            ref bool bHarbour,
            ref bool bParallel,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            IRuleService Service = null)
        {
            // Mirrors Plate_req for the stiffener, with the same pressure, a, b, yield and
            // condition-dependent AC and SigHg. It also sets a fixed IsContinuous flag, takes the
            // panel's d_shr as dshr and takes its lbdgM as lbdg.
            theStiffReq = new RuleInterfaces.MELVENIX_RV5.StiffReq();

            theStiffReq.bHarbour = bHarbour;
            theStiffReq.bParallel = bParallel;
            theStiffReq.Press = thePressure.Pressure;
            theStiffReq.a = thePressure.a_use;
            theStiffReq.b = thePressure.b_use;
            theStiffReq.ReH = thePanel.Yield;
            theStiffReq.IsContinuous = true;
            theStiffReq.dshr = thePanel.d_shr;
            if (bHarbour)
            {
                theStiffReq.AC = "AC-S";
                theStiffReq.SigHg = thePanel.SigHg_harb;
            }
            else
            {
                theStiffReq.AC = "AC-SD";
                theStiffReq.SigHg = thePanel.SigHg;
            }
            theStiffReq.DLS = ""; // Not used at the moment
            theStiffReq.lbdg = thePanel.lbdgM;

            return true;
        }
        #endregion Stiffener req

        #region Section modulus requirement
        /**
        Calculate section modulus requirement
        .#source#
        decl Calculate section modulus requirement
        .param theStiffReq Stiffener requirement
        .param thePanel Info about panel
        **/
        public static bool Section_modulus_requirement(
            ref RuleInterfaces.MELVENIX_RV5.StiffReq theStiffReq,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            IRuleService Service = null)
        {

            // GrStiffSectionModulus works on theStiffReq for this panel, and
            // Save_highest_stiffener_req later reads its Znet, so this call has to run before that
            // step.
            Rules.GrStiffSectionModulus(thePanel, theStiffReq);

            return true;
        }
        #endregion Section modulus requirement

        #region Shear area requirement
        /**
        Calculate shear area requirement
        .#source#
        decl Calculate shear area requirement
        .param More print Debug
        .param theStiffReq Stiffener requirement
        .param thePanel Info about panel
        **/
        public static bool Shear_area_requirement(
            ref bool bDebug,
            ref RuleInterfaces.MELVENIX_RV5.StiffReq theStiffReq,
            ref RuleInterfaces.MELVENIX_RV5.PanelData thePanel,
            IRuleService Service = null)
        {

            // Both rules run on the same requirement object, one after the other.
            // Save_highest_stiffener_req reads Ashear and twReq from it afterwards, alongside
            // Znet.
            Rules.NetAsReq(thePanel, theStiffReq);
            Rules.NetWebThickReq(thePanel, theStiffReq);

            // The debug output shows pressure, section modulus and shear area only; twReq is not
            // printed.
            if (bDebug)
            {
                System.Console.WriteLine("theStiffReq.Pres: " + theStiffReq.Press.ToString()
                    + ", theStiffReq.Znet: " + theStiffReq.Znet.ToString()
                    + ", theStiffReq.Ashear: " + theStiffReq.Ashear.ToString());
            }

            return true;
        }
        #endregion Shear area requirement

        #region Sort highest requirement
        /**
        Sort out highest requirement
        .#source#
        decl Sort out highest requirement
        .param theStiffener theStiffener
        .param thePressure thePressure
        .param theStiffReq theStiffReq
        .param *Harbour Planing vessel at harbour condition
        .param *Parallel Parallell constellation
        .param =*Plate plate Plate = (plate, longitudinal, stringer, rib)
        .param Cond Condition
        **/
        public static bool Save_highest_stiffener_req(
            ref RuleInterfaces.MELVENIX_RV5.Stiffener theStiffener,
            ref RuleInterfaces.MELVENIX_RV5.DesignPressure thePressure,
            ref RuleInterfaces.MELVENIX_RV5.StiffReq theStiffReq,
            ref bool bHarbour,
            ref bool bParallel,
            ref string sCond,
            IRuleService Service = null)
        {
            // Files the requirement into the slot picked by bHarbour and bParallel, as the plate
            // step does. sCond is assigned again here, so the stiffener's Condition does not rely
            // on the value the plate step left.
            if (bHarbour)
            {
                if (bParallel)
                {
                    theStiffener.Req_para_harb = theStiffReq;
                    sCond = "ParallelHarbour";
                    // As for the plate, a and b are only recorded in harbour cases: case 1 for
                    // parallel and case 3 for perpendicular.
                    theStiffener.a_para = thePressure.a_use;
                    theStiffener.b_para = thePressure.b_use;
                }
                else
                {
                    theStiffener.Req_perp_harb = theStiffReq;
                    sCond = "PerpendicularHarbour";
                    theStiffener.a_perp = thePressure.a_use;
                    theStiffener.b_perp = thePressure.b_use;
                }
            }
            else
            {
                if (bParallel)
                {
                    theStiffener.Req_para_sea = theStiffReq;
                    sCond = "ParallelSea";
                }
                else
                {
                    theStiffener.Req_perp_sea = theStiffReq;
                    sCond = "PerpendicularSea";
                }
            }

            // Only the section modulus decides Condition, Pressure and az. Ties keep the earlier
            // case because the test is strict.
            if (theStiffReq.Znet > theStiffener.Znet_min)
            {
                theStiffener.Znet_min = theStiffReq.Znet;
                theStiffener.Condition = sCond;
                theStiffener.Pressure = theStiffReq.Press;
                theStiffener.az = thePressure.az;
            }
            // Shear area and web thickness are tracked on their own, so the three maxima can come
            // from different cases. For Znet 50 then 40 and Ashear 3 then 4, Znet_min is 50 with
            // the first case's Condition, while As_min is 4 from the second case.
            if (theStiffReq.Ashear > theStiffener.As_min)
            {
                theStiffener.As_min = theStiffReq.Ashear;
            }
            if (theStiffReq.twReq > theStiffener.tw_min)
            {
                theStiffener.tw_min = theStiffReq.twReq;
            }
            return true;
        }
        #endregion Sort highest requirement

        #region Save plate and stiffener pf plate and 
        /**
        Save output data to files // table
        .#source#
        decl Save output data to files // table
        .param DeckPlate DeckPlate
        .param DeckStiffeners DeckStiffeners
        .param PlateResults PlateResults
        .param StiffenerResults StiffenerResults
        .param xAP Location along ladder track in meter
        .param thePlate Deck plate data
        .param theStiffener Stiffener data
        .param PlateResult Deck plate results
        .param StiffResult Stiffener results
        .param nPanel Panel number
        .param nLoad Vehicle load number
        **/
        public static bool Save_plate_and_stiffener(
            ref RuleInterfaces.MELVENIX_RV5.ListDeckPlate DeckPlates,
            ref RuleInterfaces.MELVENIX_RV5.ListStiffener Stiffeners,
            ref RuleInterfaces.MELVENIX_RV5.ListDeckResult PlateResults,
            ref RuleInterfaces.MELVENIX_RV5.ListStiffenerResult StiffenerResults,
            ref double XPositionInM,
            ref RuleInterfaces.MELVENIX_RV5.DeckPlate thePlate,
            ref RuleInterfaces.MELVENIX_RV5.Stiffener theStiffener,
            ref RuleInterfaces.MELVENIX_RV5.DeckResult PlateResult,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerResult StiffResult,
            ref int nPanel,
            ref int nLoad,
            IRuleService Service = null)
        {
            // Runs once per matching load after all four cases. It appends the plate and stiffener
            // objects and then builds and appends one result row for each.
            DeckPlates.Add(thePlate);
            Stiffeners.Add(theStiffener);

            // The counters give PanelNo as the panel's index in DeckPanels and LoadNo as the
            // load's index in DeckLoads, both from zero, because nLoad advances for every load
            // whether it is used or not. For example, the third panel with the second load gives
            // PanelNo 2 and LoadNo 1.
            PlateResult.xAPm = XPositionInM;
            PlateResult.PanelNo = nPanel;
            PlateResult.LoadNo = nLoad;
            // Each .tnet read needs all four thickness slots to hold objects. The case loop fills
            // all four for sea loads, and for harbour loads Case_definitions supplies empty sea
            // objects.
            PlateResult.tnet_para_harb = thePlate.tnet_para_harb.tnet;
            PlateResult.tnet_para_sea = thePlate.tnet_para_sea.tnet;
            PlateResult.tnet_perp_harb = thePlate.tnet_perp_harb.tnet;
            PlateResult.tnet_perp_sea = thePlate.tnet_perp_sea.tnet;
            PlateResult.tnet_min = thePlate.tnet_min;
            PlateResult.Condition = thePlate.Condition;
            PlateResult.Pressure = thePlate.Pressure;
            PlateResult.az = thePlate.az;
            PlateResult.a_para = thePlate.a_para;
            PlateResult.b_para = thePlate.b_para;
            PlateResult.a_perp = thePlate.a_perp;
            PlateResult.b_perp = thePlate.b_perp;
            // The harbour and sea pressures are taken from the parallel slots only; the
            // perpendicular slots contribute just their thickness and Ca values.
            PlateResult.Pressure_harb = thePlate.tnet_para_harb.Press;
            PlateResult.Pressure_sea = thePlate.tnet_para_sea.Press;
            PlateResult.Ca_para_harb = thePlate.tnet_para_harb.Ca;
            PlateResult.Ca_para_sea = thePlate.tnet_para_sea.Ca;
            PlateResult.Ca_perp_harb = thePlate.tnet_perp_harb.Ca;
            PlateResult.Ca_perp_sea = thePlate.tnet_perp_sea.Ca;
            // By this point PlateResult already holds az_harb and az_sea from
            // Save_highest_plate_req, and the stiffener row below reads them from it.
            PlateResults.Add(PlateResult);

            StiffResult.xAPm = XPositionInM;
            StiffResult.PanelNo = nPanel;
            StiffResult.LoadNo = nLoad;
            StiffResult.Znet_para_harb = theStiffener.Req_para_harb.Znet;
            StiffResult.Znet_para_sea = theStiffener.Req_para_sea.Znet;
            StiffResult.Znet_perp_harb = theStiffener.Req_perp_harb.Znet;
            StiffResult.Znet_perp_sea = theStiffener.Req_perp_sea.Znet;
            StiffResult.Znet_min = theStiffener.Znet_min;
            StiffResult.Condition = theStiffener.Condition;
            StiffResult.Pressure = theStiffener.Pressure;
            StiffResult.az = theStiffener.az;
            StiffResult.Asnet_min = theStiffener.As_min;
            StiffResult.twReq_min = theStiffener.tw_min;
            StiffResult.a_para = theStiffener.a_para;
            StiffResult.b_para = theStiffener.b_para;
            StiffResult.a_perp = theStiffener.a_perp;
            StiffResult.b_perp = theStiffener.b_perp;
            // As for the plate row, the harbour and sea pressures come from the parallel
            // requirement slots.
            StiffResult.Pressure_harb = theStiffener.Req_para_harb.Press;
            StiffResult.Pressure_sea = theStiffener.Req_para_sea.Press;
            // Stiffener rows take their harbour and sea accelerations from PlateResult, since
            // Save_highest_stiffener_req records no per-condition az. This relies on the plate
            // step having run in every case.
            StiffResult.az_harb = PlateResult.az_harb;
            StiffResult.az_sea = PlateResult.az_sea;
            StiffResult.Cs_para_harb = theStiffener.Req_para_harb.Cs;
            StiffResult.Cs_para_sea = theStiffener.Req_para_sea.Cs;
            StiffResult.Cs_perp_harb = theStiffener.Req_perp_harb.Cs;
            StiffResult.Cs_perp_sea = theStiffener.Req_perp_sea.Cs;
            StiffenerResults.Add(StiffResult);

            return true;
        }

        #endregion Save plate and stiffener

        #region next_load
        /**
        Next load
        .#source#
        decl Next load
        .param Load number nLoad
        **/
        public static bool next_load(
            ref int nLoad,
            IRuleService Service = null)
        {
            // Called for every load in DeckLoads, matched or not, so nLoad stays equal to the
            // load's list index.
            nLoad = nLoad + 1;
            return true;
        }
        #endregion next_load

        #region next_panel
        /**
        Next plate panel
        .#source#
        decl Next plate panel
        .param Panel number nPanel
        .param Load number nLoad
        **/
        public static bool next_panel(
            ref int nPanel,
            ref int nLoad,
            IRuleService Service = null)
        {
            // Moves to the next panel index and restarts load counting, so LoadNo is counted
            // within each panel.
            nPanel = nPanel + 1;
            nLoad = 0;
            return true;
        }
        #endregion next_panel

        #region a4ab977e-6ffb-49df-9549-093d456f15fd
        /**
        Ready info
        .#source#
        def Ready info
        .#source#
        .c(code)
        System.Console.WriteLine("Ready");
        .c
        **/
        public static bool Scripta4ab977e_6ffb_49df_9549_093d456f15fd(
IRuleService Service = null)
        {
            // Writes "Ready" to the console once, after every panel has been processed, as the
            // last step of RunLinkCompiled.
            System.Console.WriteLine("Ready");

            return true;
        }
        #endregion a4ab977e-6ffb-49df-9549-093d456f15fd
        #endregion ScriptBlock

        #region AutoLinkBlock

        #endregion AutoLinkBlock
        #endregion Blocks

        #region PrimaryDiagram
        /// <summary>
        /// Run the Rule.
        /// </summary>
        /// <param name="Service">IRuleService - must be specified for top level calls. For all other calls, a null value will revert to IRuleService of the caller.</param>
        /// <seealso cref="GALDALOR.ShipRules.Common.IRuleService"/>
        public static bool RunLinkCompiled
        (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref RuleInterfaces.MELVENIX_RV5.ListPanelData DeckPanels,
            ref RuleInterfaces.MELVENIX_RV5.ListVehicleLoad DeckLoads,
            ref RuleInterfaces.MELVENIX_RV5.ListDeckPlate DeckPlates,
            ref RuleInterfaces.MELVENIX_RV5.ListStiffener Stiffeners,
            ref RuleInterfaces.MELVENIX_RV5.ListDeckResult PlateResults,
            ref RuleInterfaces.MELVENIX_RV5.ListStiffenerResult StiffenerResults,
            IRuleService Service = null
        )
        {
            // A null Service falls back to TaskDiagramBase.GlobalService, and that resolved
            // service is passed to every step below.
            if (Service == null) Service = TaskDiagramBase.GlobalService;

            #region Local variable declarations
            // These locals are shared across panels, loads and cases. The steps overwrite them
            // through ref, so at any moment each one holds what the last step left there.
            bool bDebug = default(bool);
            double az_max = default(double);
            double azenv_max = default(double);
            double XPositionInM = default(double);
            bool useThisLoad = default(bool);
            RuleInterfaces.MELVENIX_RV5.DeckPlate thePlate = default(RuleInterfaces.MELVENIX_RV5.DeckPlate);
            RuleInterfaces.MELVENIX_RV5.Stiffener theStiffener = default(RuleInterfaces.MELVENIX_RV5.Stiffener);
            RuleInterfaces.MELVENIX_RV5.DeckResult PlateResult = default(RuleInterfaces.MELVENIX_RV5.DeckResult);
            RuleInterfaces.MELVENIX_RV5.StiffenerResult StiffResult = default(RuleInterfaces.MELVENIX_RV5.StiffenerResult);
            RuleInterfaces.MELVENIX_RV5.DesignPressure thePressure = default(RuleInterfaces.MELVENIX_RV5.DesignPressure);
            RuleInterfaces.MELVENIX_RV5.ThickReq theThickReq = default(RuleInterfaces.MELVENIX_RV5.ThickReq);
            RuleInterfaces.MELVENIX_RV5.StiffReq theStiffReq = default(RuleInterfaces.MELVENIX_RV5.StiffReq);
            int iCase = default(int);
            bool bHarbour = default(bool);
            bool bParallel = default(bool);
            int nPanel = default(int);
            int nLoad = default(int);
            #endregion Local variable declarations
            
            #region Call of DeclAndInit82689e38_4d86_4f0f_9cba_2c1f99785990 190009
            // Must run first, since it gives the output lists and counters their starting state.
            // Every step returns true, and none of the returned values is checked in this method.
            DeclAndInit82689e38_4d86_4f0f_9cba_2c1f99785990(ref DeckPlates, ref Stiffeners
                , ref PlateResults, ref StiffenerResults, ref bDebug
                , ref nPanel, ref nLoad, Service : Service);
            #endregion Call of DeclAndInit82689e38_4d86_4f0f_9cba_2c1f99785990 190009
            {
                // Outer loop, one pass per panel in DeckPanels order, with the count read once
                // before looping.
                int panelCount = DeckPanels.Count;
                for (int panelIndex = 0; panelIndex < panelCount; panelIndex++) {
                    var panel = DeckPanels[panelIndex];
                    // These three are fresh for each panel and serve only as outputs of Xposition.
                    double Lpp = default(double);
                    double Lrule = default(double);
                    double xRule = default(double);
                    #region Call of Xposition 190007
                    // Position and acceleration depend only on the ship and the panel, so they are
                    // worked out once per panel before its loads, and all loads on that panel
                    // share the same azenv_max.
                    Xposition(ref theShip, ref XPositionInM, ref panel
                        , ref Lpp, ref Lrule, ref xRule, Service : Service);
                    #endregion Call of Xposition 190007
                    #region Call of CDNV_RV5_WheelLoading_MaxAcceleration_190001 190005
                    Call_CDNV_RV5_WheelLoading_MaxAcceleration_190001(ref theShip, ref az_max
                        , ref azenv_max, ref XPositionInM, Service : Service);
                    #endregion Call of CDNV_RV5_WheelLoading_MaxAcceleration_190001 190005
                    {
                        int loadCount = DeckLoads.Count;
                        // Inner loop over every load in DeckLoads; IsVehicleOnPanel decides
                        // whether this load appears in the panel's LoadNumbers.
                        for (int loadIndex = 0; loadIndex < loadCount; loadIndex++) {
                            var load = DeckLoads[loadIndex];
                            // Scratch values for IsVehicleOnPanel's token scan, reset for each
                            // load.
                            int iLoad = default(int);
                            string ln = default(string);
                            int start = default(int);
                            int end = default(int);
                            #region Call of IsVehicleOnPanel 190030
                            IsVehicleOnPanel(ref useThisLoad, ref panel, ref load
                                , ref iLoad, ref ln, ref start, ref end
                                , Service : Service);
                            #endregion Call of IsVehicleOnPanel 190030
                            #region Conditional (IfNode) e2eb4592-f247-4167-a769-5f9b07ec44b4
                            if
                            (
                              useThisLoad == true
                            )
                            {
                                #region Call of New_plate_and_stiffener 190027
                                // Fresh plate, stiffener and result objects are made before the
                                // case loop so each matching load starts its maxima from scratch.
                                New_plate_and_stiffener(ref thePlate, ref theStiffener
                                    , ref PlateResult, ref StiffResult, ref panel
                                    , ref load, Service : Service);
                                #endregion Call of New_plate_and_stiffener 190027
                                {
                                    #region taske6cbe7b7-eaf7-4880-bc23-c5abef64b934
                                    // The task start and completion calls bracket the building of
                                    // the case list, which is rebuilt for each matching load.
                                    TaskDiagramBase.TaskStarted("e6cbe7b7-eaf7-4880-bc23-c5abef64b934");
                                    #endregion taske6cbe7b7-eaf7-4880-bc23-c5abef64b934
                                    ListInt CaseArray = default(ListInt);
                                    #region a3252012-2262-495f-9c9a-0605a045de50
                                    {
                                        // CaseArray receives 1, 2, 3 and 4, one entry per
                                        // combination handled in Case_definitions.
                                        var imax = 4;
                                        CaseArray = new ListInt();
                                        for (
                                            int i = 1;
                                            i <= imax;
                                            i++
                                        )
                                        {
                                            CaseArray.Add(i);
                                        }
                                    }
                                    #endregion a3252012-2262-495f-9c9a-0605a045de50
                                    TaskDiagramBase.TaskCompleted("e6cbe7b7-eaf7-4880-bc23-c5abef64b934");
                                    int caseArrayCount = CaseArray.Count;
                                    for (int caseArrayIndex = 0; caseArrayIndex < caseArrayCount; caseArrayIndex++) {
                                        var iCaseArrayT = CaseArray[caseArrayIndex];
                                        // iCase selects the combination for this pass, and sCond
                                        // starts empty for each case before the two Save_highest
                                        // steps set it.
                                        iCase = iCaseArrayT;
                                        string sCond = default(string);
                                        #region Call of Case_definitions 190017
                                        // Per case the order is: flags, pressure input, pressure
                                        // rule, plate input, plate rule, plate maximum, stiffener
                                        // input, section modulus, shear, stiffener maximum. Each
                                        // step reads what an earlier one wrote, so the order has
                                        // to be kept.
                                        Case_definitions(ref thePlate, ref theStiffener, ref iCase
                                            , ref bHarbour, ref bParallel, ref load
                                            , Service : Service);
                                        #endregion Call of Case_definitions 190017
                                        #region Call of Design_pressure 190016
                                        Design_pressure(ref azenv_max, ref thePressure, ref bHarbour
                                            , ref bParallel, ref panel, ref load
                                            , Service : Service);
                                        #endregion Call of Design_pressure 190016
                                        #region Call of Deck_pressure 190019
                                        Deck_pressure(ref bDebug, ref thePressure, ref load
                                            , Service : Service);
                                        #endregion Call of Deck_pressure 190019
                                        #region Call of Plate_req 190018
                                        Plate_req(ref thePressure, ref theThickReq, ref bHarbour
                                            , ref bParallel, ref panel, Service : Service);
                                        #endregion Call of Plate_req 190018
                                        #region Call of Thickness_requirement 190020
                                        Thickness_requirement(ref bDebug, ref theThickReq, ref panel
                                            , Service : Service);
                                        #endregion Call of Thickness_requirement 190020
                                        #region Call of Save_highest_plate_req 190021
                                        Save_highest_plate_req(ref thePlate, ref PlateResult, ref thePressure
                                            , ref theThickReq, ref bHarbour, ref bParallel
                                            , ref sCond, Service : Service);
                                        #endregion Call of Save_highest_plate_req 190021
                                        #region Call of Stiffener_req 190023
                                        Stiffener_req(ref thePressure, ref theStiffReq, ref bHarbour
                                            , ref bParallel, ref panel, Service : Service);
                                        #endregion Call of Stiffener_req 190023
                                        #region Call of Section_modulus_requirement 190024
                                        Section_modulus_requirement(ref theStiffReq, ref panel
                                            , Service : Service);
                                        #endregion Call of Section_modulus_requirement 190024
                                        #region Call of Shear_area_requirement 190022
                                        Shear_area_requirement(ref bDebug, ref theStiffReq, ref panel
                                            , Service : Service);
                                        #endregion Call of Shear_area_requirement 190022
                                        #region Call of Save_highest_stiffener_req 190025
                                        Save_highest_stiffener_req(ref theStiffener, ref thePressure
                                            , ref theStiffReq, ref bHarbour, ref bParallel
                                            , ref sCond, Service : Service);
                                        #endregion Call of Save_highest_stiffener_req 190025
                                    }
                                }
                                #region Call of Save_plate_and_stiffener 190028
                                // Runs after all four cases for this load, so the saved rows hold
                                // the final maxima and every requirement slot.
                                Save_plate_and_stiffener(ref DeckPlates, ref Stiffeners, ref PlateResults
                                    , ref StiffenerResults, ref XPositionInM, ref thePlate, ref theStiffener
                                    , ref PlateResult, ref StiffResult, ref nPanel, ref nLoad
                                    , Service : Service);
                                #endregion Call of Save_plate_and_stiffener 190028
                            } // endIf - e2eb4592-f247-4167-a769-5f9b07ec44b4
                            #endregion Conditional e2eb4592-f247-4167-a769-5f9b07ec44b4
                            #region Call of next_load 190026
                            // Sits outside the match test on purpose, so that LoadNo reflects the
                            // load's position in DeckLoads.
                            next_load(ref nLoad, Service : Service);
                            #endregion Call of next_load 190026
                        }
                    }
                    #region Call of next_panel 190029
                    // Called after all loads of a panel, advancing nPanel and resetting nLoad for
                    // the next panel.
                    next_panel(ref nPanel, ref nLoad, Service : Service);
                    #endregion Call of next_panel 190029
                }
            }
            #region Call of Scripta4ab977e_6ffb_49df_9549_093d456f15fd 190104
            // Signals that every panel has been processed.
            Scripta4ab977e_6ffb_49df_9549_093d456f15fd(Service : Service);
            #endregion Call of Scripta4ab977e_6ffb_49df_9549_093d456f15fd 190104
            
            // Results reach the caller only through the four ref output lists filled above.
            return true;
        }
        #endregion PrimaryDiagram
    }
    #pragma warning restore CS0162, CS0219, CS0414, CS1591
}
