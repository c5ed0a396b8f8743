using System;
using GALDALOR.Nauticus.Hull.Model;
using Geometry;
using MathUtils;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.CSRH;
using System.Runtime.InteropServices;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.HullModel;

namespace Scripting
{
    public class CCSRH_DeckHouses_CalcBulkheads : TaskDiagramBase
    {
        public static AllRuleBases Rules {get {return AllRuleBases.Instance;}}

        // -------------Declares input variables, constants and init
        static public bool Decl_and_Init(
        // ---Out
        ref HSRDesignLoadsType HSRDesignLoads
        ,ref double             PressAftPlate
        ,ref double             PressFwdPlate
        ,ref double             PressAftStiff
        ,ref double             PressFwdStiff
        ,ref double             PressMaxPlate
        ,ref double             PressMaxStiff
        ,ref string             LoadSetAftPlate
        ,ref string             LoadSetFwdPlate
        ,ref string             LoadSetMaxPlate
        ,ref string             LoadSetAftStiff
        ,ref string             LoadSetFwdStiff
        ,ref string             LoadSetMaxStiff
        ,             IRuleService Service = null)
        {


            // Decl_and_Init

            // -------Out------------
            HSRDesignLoads = new HSRDesignLoadsType();
            // All pressures start at 0 so an end that is not calculated never governs through a
            // stale value.
            PressAftPlate = 0;
            PressFwdPlate = 0;
            PressAftStiff = 0;
            PressFwdStiff = 0;
            PressMaxPlate = 0;
            PressMaxStiff = 0;
            // Empty load sets mark an end that was not calculated.
            LoadSetAftPlate = "";
            LoadSetFwdPlate = "";
            LoadSetMaxPlate = "";
            LoadSetAftStiff = "";
            LoadSetFwdStiff = "";
            LoadSetMaxStiff = "";

            return true;
        }

        // ------------Link function--------------
        static public bool Check_if_specified_Bhd_Load_Point(
        // ---In
         ref Bulkhead theBhd
        // ---Out
        ,ref bool specifiedBhdLoadPointPlate
        ,ref bool specifiedBhdLoadPointStiff
        ,             IRuleService Service = null)
        {


            // Check_if_specified_Bhd_Load_Point

            // ---Not in rule code
            // ---If specified load point for one of the bulkheads
            //    first automatically assume it should be used for all


            if (Math.Abs(theBhd.xLoadPointPlate) > 0.0001
            || Math.Abs(theBhd.yLoadPointPlate) > 0.0001
            || Math.Abs(theBhd.zLoadPointPlate) > 0.0001)
            { specifiedBhdLoadPointPlate = true;}
            else
            { specifiedBhdLoadPointPlate = false;}

            // A coordinate counts as specified when any component differs from 0 by more than
            // 0.0001. A point exactly at the origin therefore counts as unspecified.
            if (Math.Abs(theBhd.xLoadPointStiff) > 0.0001
            || Math.Abs(theBhd.yLoadPointStiff) > 0.0001
            || Math.Abs(theBhd.zLoadPointStiff) > 0.0001)
            { specifiedBhdLoadPointStiff = true;}
            else
            { specifiedBhdLoadPointStiff = false;}

            return true;
        }
        // -------------Link function: Get_offset_for_center_position_within_tier---------------
        static public bool Get_offset_for_center_position(
        // ---In
         ref double tierLowerZposMM
        ,ref DeckhouseData theDeckhouse
        ,ref Bulkhead theBhd
        ,ref int AftFwd
        ,ref double tierHeightMM
        // ---Out
        ,ref double xPosOffsetPlateM
        ,ref double xPosOffsetStiffM
        ,ref double yPosOffsetPlateMM
        ,ref double yPosOffsetStiffMM
        ,ref double zPosPlateMM
        ,ref double zPosStiffMM
        ,ref bool isVerticalStiffeners
        ,ref double deckHouseLength
        ,ref double deckHouseWidthV
        ,             IRuleService Service = null)
        {


            // Get_offset_for_center_position_within_tier

            // ------Loading--------
            // ---In
            if (theBhd.isVerticalStiff == "Y")
            { isVerticalStiffeners = true;}
            else
            { isVerticalStiffeners = false;}


            // ------Initialization
            xPosOffsetPlateM = 0;
            // Only the offsets are reset here. The z positions are set on every path below.
            xPosOffsetStiffM = 0;
            yPosOffsetPlateMM = 0;
            yPosOffsetStiffMM = 0;

            // ------Local-----------
            deckHouseLength = theDeckhouse.XmFwd - theDeckhouse.XmAft;
            // This is the change in breadth from aft to forward, not a breadth. It drives the
            // lateral offsets for a tapering deckhouse and is 0 for a parallel one.
            deckHouseWidthV = theDeckhouse.dhBreadth_fwd - theDeckhouse.dhBreadth_aft;

            // ------Main------------
            // ---All in center
            if (isVerticalStiffeners)
            {
                // With vertical stiffeners both load points are at mid-height of the tier.
                // Example: tier lower edge 12000 mm and height 2800 mm gives 13400 mm.
                zPosPlateMM = tierLowerZposMM + 0.5 * tierHeightMM;
                zPosStiffMM = zPosPlateMM;
                if (AftFwd == 0)
                {
                    xPosOffsetPlateM = 0.5 * theBhd.stiffSpacing * 0.001;
                    xPosOffsetStiffM = 1.0 * theBhd.stiffSpacing * 0.001;
                    if (deckHouseLength > 0.0)
                    {
                        // Applies the breadth change per metre of length over half a stiffener
                        // spacing. stiffSpacing is used here directly in millimetres, while the x
                        // offsets above turn it into metres with 0.001. The deckHouseLength check
                        // keeps a zero or negative length from producing a division by zero; the
                        // lateral offsets then stay 0.
                        yPosOffsetPlateMM = 0.5 * deckHouseWidthV / deckHouseLength * theBhd.stiffSpacing;
                        // The stiffener point is one full spacing along, twice the plate offset,
                        // so its lateral shift is doubled too.
                        yPosOffsetStiffMM = 2.0 * yPosOffsetPlateMM;
                    }
                }
                else
                {
                    // AftFwd values other than 0 have no x offset here. Only a lateral shift of
                    // half a spacing for the plate and one spacing for the stiffener applies, in
                    // millimetres.
                    yPosOffsetPlateMM = 0.5 * theBhd.stiffSpacing;
                    yPosOffsetStiffMM = 1.0 * theBhd.stiffSpacing;
                }
            }
            else
            {
                // With horizontal stiffeners the plate point is half a spacing above the tier
                // lower edge and the stiffener point one spacing above. Example: 12000 mm and 700
                // mm give 12350 mm and 12700 mm.
                zPosPlateMM = tierLowerZposMM + 0.5 * theBhd.stiffSpacing;
                zPosStiffMM = tierLowerZposMM + 1.0 * theBhd.stiffSpacing;
                if (AftFwd == 0)
                {
                    // The plate point sits half a stiffener span from the end, but never past
                    // mid-length of the deckhouse. Example: length 8 m and span 3 m gives an x
                    // offset of 1.5 m; length 2 m gives 1.0 m.
                    if (deckHouseLength > theBhd.stiffSpan)
                    {
                        xPosOffsetPlateM = 0.5 * theBhd.stiffSpan;
                        // Breadth change per metre of length times the x offset, turned into
                        // millimetres. Example: breadth change 0.4 m over 8 m with span 3 m gives
                        // 0.5*0.4/8*3*1000 = 75 mm.
                        yPosOffsetPlateMM = 0.5 * deckHouseWidthV / deckHouseLength * theBhd.stiffSpan * 1000;
                    }
                    else
                    {
                        xPosOffsetPlateM = 0.5 * deckHouseLength;
                        // With the offset clamped to half the length, the lateral shift is half of
                        // the whole breadth change, in millimetres.
                        yPosOffsetPlateMM = 0.5 * deckHouseWidthV   * 1000;
                    }
                    xPosOffsetStiffM = xPosOffsetPlateM;
                    yPosOffsetStiffMM = yPosOffsetPlateMM;
                }
                else
                {
                    // stiffSpan is in metres and is scaled to millimetres. Its sign is flipped for
                    // AftFwd 1 below.
                    yPosOffsetPlateMM = 0.5 * theBhd.stiffSpan * 1000;
                    yPosOffsetStiffMM = yPosOffsetPlateMM;
                }
            }

            // For AftFwd 1 the lateral offsets are negated after they are computed. The aft
            // positioning adds the offset to half the breadth, so at the aft end the load point
            // moves inboard by the offset instead of outboard.
            if (AftFwd == 1)
            {
                yPosOffsetPlateMM = -yPosOffsetPlateMM;
                yPosOffsetStiffMM = -yPosOffsetStiffMM;
            }

            return true;
        }
        // -------------Link function: Position_aft_plate---------------
        static public bool Position_aft_plate(
        // ---In
         ref int tier
        ,ref DeckhouseData theDeckhouse
        ,ref Bulkhead theBhd
        ,             ref double xPosM
        ,ref double xPosOffsetPlateM
        ,ref double DkhouseBreadth
        ,ref double BreadthDeck
        ,             ref double yPosMM
        ,ref double yPosOffsetPlateMM
        // ---In + Out
        ,ref HSRDesignLoadsType HSRDesignLoads
        ,ref bool specifiedBhdLoadPointPlate
        ,ref double zPosPlateMM
        ,             IRuleService Service = null)
        {


            // Position_aft_plate

            // ------Main------------
            xPosM = theDeckhouse.XmAft + xPosOffsetPlateM;
            DkhouseBreadth = theDeckhouse.dhBreadth_aft;
            BreadthDeck = theDeckhouse.B_aft;
            // Lateral position is measured from the centreline: half the breadth at the aft end in
            // millimetres, plus the offset.
            yPosMM = DkhouseBreadth * 1000.0 / 2.0 + yPosOffsetPlateMM;
            // Reset before the check so a flag from a previous use of HSRDesignLoads does not
            // carry over.
            HSRDesignLoads.IsExposedPartOfMachineryCasing = 0;
            if (theBhd.expPartOfMachCasing == "Y")
            { HSRDesignLoads.IsExposedPartOfMachineryCasing = 1;}

            HSRDesignLoads.B1 = BreadthDeck;
            HSRDesignLoads.b1 = DkhouseBreadth;
            HSRDesignLoads.TierNo = tier;
            HSRDesignLoads.y_dc = yPosMM;
            HSRDesignLoads.z_dc = zPosPlateMM;
            // At the aft end the protected-front flag is always false. Only the forward
            // positioning can set it.
            HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse = false;

            // A user-given load point replaces the computed one. Its stored coordinates are in
            // metres and are scaled to millimetres for y and z; x stays in metres. This runs after
            // the y_dc and z_dc assignments so it overrides them.
            if (specifiedBhdLoadPointPlate)
            {
                xPosM = theBhd.xLoadPointPlate;
                yPosMM = theBhd.yLoadPointPlate*1000;
                zPosPlateMM = theBhd.zLoadPointPlate*1000;
                HSRDesignLoads.y_dc = yPosMM;
                HSRDesignLoads.z_dc = zPosPlateMM;
            }

            return true;
        }
        // -------------============ Call
        static public bool Call_CCSRH_DeckHouses_GetBhdPressure(
        // ---In
         ref Ship theShip
        ,ref MEnumLevel1 level1Pos
        ,             ref HSRDesignLoadsType HSRDesignLoads
        ,             ref double XPosM
        ,             ref double ZposMM
        // ---Out
        ,ref double Pmax
        ,ref string LoadSet
        ,             IRuleService Service = null)
        {

            // CCSRH_DeckHouses_GetBhdPressure
            CCSRH_DeckHouses_GetBhdPressure.RunLinkCompiled(ref theShip, ref XPosM, ref ZposMM, ref level1Pos, ref HSRDesignLoads, ref Pmax, ref LoadSet, Service);
            // ---In + Out
            // --- In:      theShip      theShip
            // --- In:      XPosM        XPos
            // --- In:      ZposMM       ZPos
            // --- In:      level1Pos    level1Pos
            // --- In:      HSRDesignLoads   HSRDesignLoads
            // --- Out:     Pmax             PMax
            // --- Out:     LoadSet          LoadSet

            return true;
        }
        // -------------Link function: Position_aft_stiffener---------------
        static public bool Position_aft_stiffener(
        // ---In
         ref DeckhouseData theDeckhouse
        ,ref Bulkhead theBhd
        ,             ref double xPosM
        ,ref double xPosOffsetStiffM
        ,ref double DkhouseBreadth
        ,             ref double yPosMM
        ,ref double yPosOffsetStiffMM
        // ---In + Out
        ,ref HSRDesignLoadsType HSRDesignLoads
        ,ref bool specifiedBhdLoadPointStiff
        ,ref double zPosStiffMM
        ,             IRuleService Service = null)
        {


            // Position_aft_stiffener

            xPosM = theDeckhouse.XmAft + xPosOffsetStiffM;
            // DkhouseBreadth is not set here. It uses the aft breadth written by
            // Position_aft_plate, so that step must run first.
            yPosMM = DkhouseBreadth * 1000.0 / 2.0 + yPosOffsetStiffMM;
            // Only y_dc and z_dc are updated. B1, b1, tier and the casing flag keep the plate
            // values set just before.
            HSRDesignLoads.y_dc = yPosMM;
            HSRDesignLoads.z_dc = zPosStiffMM;

            // When specified, the stiffener load point overrides the computed one and is scaled to
            // millimetres as for the plate.
            if (specifiedBhdLoadPointStiff)
            {
                xPosM = theBhd.xLoadPointStiff;
                yPosMM = theBhd.yLoadPointStiff*1000;
                zPosStiffMM = theBhd.zLoadPointStiff*1000;
                HSRDesignLoads.y_dc = yPosMM;
                HSRDesignLoads.z_dc = zPosStiffMM;
            }

            return true;
        }
        // -------------============ Call
        static public bool Call_CCSRH_DeckHouses_GetBhdPressure3e2e103a_4e98_456f_afe4_fc47d2fa73fc(
        // ---In
         ref Ship theShip
        ,ref MEnumLevel1 level1Pos
        // ---In + Out
        ,ref HSRDesignLoadsType HSRDesignLoads
        ,ref string LoadSet
        // ---Out
        ,ref double Pmax
        ,             ref double ZposMM
        ,             ref double XPosM
        ,             IRuleService Service = null)
        {

            // CCSRH_DeckHouses_GetBhdPressure
            CCSRH_DeckHouses_GetBhdPressure.RunLinkCompiled(ref theShip, ref XPosM, ref ZposMM, ref level1Pos, ref HSRDesignLoads, ref Pmax, ref LoadSet, Service);
            // ---In + Out
            // --- In:      theShip      theShip
            // --- In:      XPosM        XPos
            // --- In:      ZposMM       ZPos
            // --- In:      level1Pos    level1Pos
            // --- In:      HSRDesignLoads   HSRDesignLoads
            // --- Out:     Pmax             PMax
            // --- Out:     LoadSet          LoadSet

            return true;
        }
        // -------------Link function: Position_fwd_plate---------------
        static public bool Position_fwd_plate(
        // ---In
         ref int tier
        ,ref DeckhouseData theDeckhouse
        ,ref Bulkhead theBhd
        ,             ref double xPosM
        ,ref double xPosOffsetPlateM
        ,ref double DkhouseBreadth
        ,ref double BreadthDeck
        ,             ref double yPosMM
        ,ref double yPosOffsetPlateMM
        // ---In + Out
        ,ref HSRDesignLoadsType HSRDesignLoads
        ,ref bool specifiedBhdLoadPointPlate
        ,ref double zPosPlateMM
        ,             IRuleService Service = null)
        {


            // Position_fwd_plate

            // ------Main------------
            xPosM = theDeckhouse.XmFwd - xPosOffsetPlateM;
            DkhouseBreadth = theDeckhouse.dhBreadth_fwd;
            BreadthDeck = theDeckhouse.B_fwd;
            // At the forward end the x offset is subtracted from XmFwd so the point lies inside
            // the deckhouse. The lateral offset is subtracted from half the forward breadth.
            yPosMM = DkhouseBreadth * 1000.0 / 2.0 - yPosOffsetPlateMM;
            HSRDesignLoads.IsExposedPartOfMachineryCasing = 0;
            if (theBhd.expPartOfMachCasing == "Y")
            { HSRDesignLoads.IsExposedPartOfMachineryCasing = 1;}
            HSRDesignLoads.B1 = BreadthDeck;
            HSRDesignLoads.b1 = DkhouseBreadth;
            HSRDesignLoads.TierNo = tier;
            HSRDesignLoads.y_dc = yPosMM;
            HSRDesignLoads.z_dc = zPosPlateMM;
            HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse = false;
            // Only the forward bulkhead can be marked as protected behind another deckhouse.
            if(theBhd.isFrontBhdProtectedBehindOtherDeckhouse == "Y")
            {HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse = true;}

            if (specifiedBhdLoadPointPlate)
            {
                xPosM = theBhd.xLoadPointPlate;
                yPosMM = theBhd.yLoadPointPlate*1000;
                zPosPlateMM = theBhd.zLoadPointPlate*1000;
                HSRDesignLoads.y_dc = yPosMM;
                HSRDesignLoads.z_dc = zPosPlateMM;
            }

            return true;
        }
        // -------------============ Call
        static public bool Call_CCSRH_DeckHouses_GetBhdPressure6f9c7236_33d8_4f3b_800c_53684ab23759(
        // ---In
         ref Ship theShip
        ,ref MEnumLevel1 level1Pos
        // ---In + Out
        ,ref HSRDesignLoadsType HSRDesignLoads
        ,ref double XPosM
        ,ref double ZposMM
        // ---Out
        ,ref double Pmax
        ,ref string LoadSet
        ,             IRuleService Service = null)
        {

            // CCSRH_DeckHouses_GetBhdPressure
            CCSRH_DeckHouses_GetBhdPressure.RunLinkCompiled(ref theShip, ref XPosM, ref ZposMM, ref level1Pos, ref HSRDesignLoads, ref Pmax, ref LoadSet, Service);
            // ---In + Out
            // --- In:      theShip      theShip
            // --- In:      XPosM        XPos
            // --- In:      ZposMM       ZPos
            // --- In:      level1Pos    level1Pos
            // --- In:      HSRDesignLoads   HSRDesignLoads
            // --- Out:     Pmax             PMax
            // --- Out:     LoadSet          LoadSet

            return true;
        }
        // -------------Link function: position_fwd_stiff---------------
        static public bool position_fwd_stiff(
        // ---In
         ref DeckhouseData theDeckhouse
        ,ref Bulkhead theBhd
        ,             ref double xPosM
        ,ref double xPosOffsetStiffM
        ,ref double DkhouseBreadth
        ,             ref double yPosMM
        ,ref double yPosOffsetStiffMM
        // ---In + Out
        ,ref HSRDesignLoadsType HSRDesignLoads
        ,ref bool specifiedBhdLoadPointStiff
        ,ref double zPosStiffMM
        ,             IRuleService Service = null)
        {


            // position_fwd_stiff
            xPosM = theDeckhouse.XmFwd - xPosOffsetStiffM;
            // DkhouseBreadth comes from Position_fwd_plate, which must run first.
            yPosMM = DkhouseBreadth * 1000.0 / 2.0 - yPosOffsetStiffMM;
            HSRDesignLoads.y_dc = yPosMM;
            HSRDesignLoads.z_dc = zPosStiffMM;

            if (specifiedBhdLoadPointStiff)
            {
                xPosM = theBhd.xLoadPointStiff;
                yPosMM = theBhd.yLoadPointStiff*1000;
                zPosStiffMM = theBhd.zLoadPointStiff*1000;
                HSRDesignLoads.y_dc = yPosMM;
                HSRDesignLoads.z_dc = zPosStiffMM;
            }

            return true;
        }
        // -------------============ Call
        static public bool Call_CCSRH_DeckHouses_GetBhdPressurec0c6c3e8_c2a8_448f_a303_a33547e86ed2(
        // ---In
         ref Ship theShip
        ,ref MEnumLevel1 level1Pos
        // ---In + Out
        ,ref HSRDesignLoadsType HSRDesignLoads
        ,ref string LoadSet
        // ---Out
        ,ref double Pmax
        ,             ref double ZposMM
        ,             ref double XPosM
        ,             IRuleService Service = null)
        {

            // CCSRH_DeckHouses_GetBhdPressure
            CCSRH_DeckHouses_GetBhdPressure.RunLinkCompiled(ref theShip, ref XPosM, ref ZposMM, ref level1Pos, ref HSRDesignLoads, ref Pmax, ref LoadSet, Service);
            // ---In + Out
            // --- In:      theShip      theShip
            // --- In:      XPosM        XPos
            // --- In:      ZposMM       ZPos
            // --- In:      level1Pos    level1Pos
            // --- In:      HSRDesignLoads   HSRDesignLoads
            // --- Out:     Pmax             PMax
            // --- Out:     LoadSet          LoadSet

            return true;
        }
        // -------------Link function: Bulkhead_pressure_Plate---------------
        static public bool Bulkhead_pressure_Plate(
        // ---In
         ref DeckhouseData theDeckhouse
        ,ref Bulkhead theBhd
        ,             ref double xPosM
        ,ref double xPosOffsetPlateM
        ,             ref double yPosMM
        ,ref double yPosOffsetPlateMM
        ,ref double PressAftPlate
        ,ref double PressFwdPlate
        // ---Out
        ,ref double PressMaxPlate
        ,ref string LoadSetAftPlate
        ,ref string LoadSetFwdPlate
        ,ref string LoadSetMaxPlate
        ,             IRuleService Service = null)
        {


            // Bulkhead_pressure_Plate
            if (PressAftPlate > PressFwdPlate)
            {
                // On a tie the forward pressure and load set are taken.
                PressMaxPlate = PressAftPlate;
                LoadSetMaxPlate = LoadSetAftPlate;
                // The load point of the governing end is rebuilt from the offsets rather than
                // taken from the pressure calls. A user-specified point is not reapplied here, but
                // Save_loadPoint_Plate then does not overwrite it.
                xPosM = theDeckhouse.XmAft + xPosOffsetPlateM;
                yPosMM = theDeckhouse.dhBreadth_aft * 1000.0 / 2.0 + yPosOffsetPlateMM;
            }
            else
            {
                PressMaxPlate = PressFwdPlate;
                LoadSetMaxPlate = LoadSetFwdPlate;
                xPosM = theDeckhouse.XmFwd - xPosOffsetPlateM;
                yPosMM = theDeckhouse.dhBreadth_fwd * 1000.0 / 2.0 - yPosOffsetPlateMM;
            }
            // Writes the governing plate pressure and load set back to the bulkhead.
            theBhd.designPressPlate  = PressMaxPlate;
            theBhd.desLoadSetPlate = LoadSetMaxPlate;

            return true;
        }
        // -------------Link function: Save_loadPoint_Plate---------------
        static public bool Save_loadPoint_Plate(
        // ---In
         ref Bulkhead theBhd
        ,ref double xPosM
        ,ref double yPosMM
        ,ref bool specifiedBhdLoadPointPlate
        ,             ref double zPosPlateMM
        ,             IRuleService Service = null)
        {

            // Save_loadPoint_Plate
            // --- Save the Bhd load point for plate pressure calculation
            if (!specifiedBhdLoadPointPlate)
            {
                // Stores the computed point only when none was specified, so later runs use the
                // user's point. The stored point is in metres, while y and z are held in
                // millimetres during the calculation.
                theBhd.xLoadPointPlate = xPosM;
                theBhd.yLoadPointPlate = yPosMM* 0.001;
                // zPosPlateMM is the last plate or stiffener z written through the pressure calls,
                // not recomputed for the governing end. When both ends run it holds the forward
                // value.
                theBhd.zLoadPointPlate = zPosPlateMM* 0.001;
            }
            return true;
        }
        // -------------Link function: Bulkhead_pressure_Stiff---------------
        static public bool Bulkhead_pressure_Stiff(
        // ---In
         ref DeckhouseData theDeckhouse
        ,ref Bulkhead theBhd
        ,             ref double xPosM
        ,ref double xPosOffsetStiffM
        ,             ref double yPosMM
        ,ref double yPosOffsetStiffMM
        ,ref double PressAftStiff
        ,ref double PressFwdStiff
        // ---Out
        ,ref double PressMaxStiff
        ,ref string LoadSetAftStiff
        ,ref string LoadSetFwdStiff
        ,ref string LoadSetMaxStiff
        ,             IRuleService Service = null)
        {

            // On a tie the forward stiffener pressure is taken.
            if (PressAftStiff > PressFwdStiff)
            {
                PressMaxStiff = PressAftStiff;
                LoadSetMaxStiff = LoadSetAftStiff;
                xPosM = theDeckhouse.XmAft + xPosOffsetStiffM;
                yPosMM = theDeckhouse.dhBreadth_aft * 1000.0 / 2.0 + yPosOffsetStiffMM;
            }
            else
            {
                PressMaxStiff = PressFwdStiff;
                LoadSetMaxStiff = LoadSetFwdStiff;
                xPosM = theDeckhouse.XmFwd - xPosOffsetStiffM;
                yPosMM = theDeckhouse.dhBreadth_fwd * 1000.0 / 2.0 - yPosOffsetStiffMM;
            }// stiffener pressure, not plating pressure
            // This writes the stiffener result. It must stay separate from the plate fields set
            // earlier.
            theBhd.designPressStiff = PressMaxStiff;
            theBhd.desLoadSetStiff = LoadSetMaxStiff;

            return true;
        }
        // -------------Link function: Save_loadPoint_Stiff---------------
        static public bool Save_loadPoint_Stiff(
        // ---In
         ref Bulkhead theBhd
        ,ref double xPosM
        ,ref double yPosMM
        ,ref bool specifiedBhdLoadPointStiff
        ,             ref double zPosStiffMM
        ,             IRuleService Service = null)
        {


            // Save_loadPoint_Stiff
            // --- Save the Bhd load point for stiffener pressure calculation
            if (!specifiedBhdLoadPointStiff)
            {
                // Stores the stiffener point only when none was specified, converting y and z from
                // millimetres to metres.
                theBhd.xLoadPointStiff = xPosM;
                theBhd.yLoadPointStiff = yPosMM* 0.001;
                theBhd.zLoadPointStiff = zPosStiffMM* 0.001;
            }

            return true;
        }
        // -------------Link function: Material_factor---------------
        static public bool Material_factor(
        // ---In
         ref Bulkhead theBhd
        // ---Out
        ,ref double k_BhdPlate
        ,ref double k_BhdStiff
        ,             IRuleService Service = null)
        {

            // Converts the plate and stiffener yield stresses to separate material factors. The
            // plate and stiffener can be of different steel grades.
            Rules.MaterialFactor_k_OK(theBhd.sigYd_plate, out k_BhdPlate);
            Rules.MaterialFactor_k_OK(theBhd.sigYd_stiffener, out k_BhdStiff);


            return true;
        }
        // -------------Link function: Bhd_requirements---------------
        static public bool Bhd_requirements(
        // ---In
         ref Ship theShip
        ,ref int tier
        ,ref Bulkhead theBhd
        // ---Out
        ,ref bool isSimplySupportedIn1or2ends
        ,             ref double k_BhdPlate
        ,             ref double k_BhdStiff
        ,             ref double PressMaxPlate
        ,             ref double PressMaxStiff
        ,ref double Bhdtgr
        ,ref double BhdZgr
        ,             IRuleService Service = null)
        {



            // -----Bhd requirements------------
            Rules.DeckhouseBhdPlating(theShip, tier, PressMaxPlate, k_BhdPlate, theBhd.stiffSpacing, out Bhdtgr);
            // Stores the required plate thickness on the bulkhead. It uses the governing plate
            // pressure, so Bulkhead_pressure_Plate must run first.
            theBhd.tgr = Bhdtgr;

            // Set from stiffIsFixed, but it is not passed to the stiffener rule call below.
            isSimplySupportedIn1or2ends = true;
            if (theBhd.stiffIsFixed == "Y")
            {
                isSimplySupportedIn1or2ends = false;
            }

            // Uses the governing stiffener pressure and the stiffener material factor. It must run
            // after Bulkhead_pressure_Stiff and Material_factor.
            Rules.DeckhouseBulkheadStiffeners(PressMaxStiff, theBhd.stiffSpacing, k_BhdStiff, theBhd.stiffSpan, out BhdZgr);

            theBhd.Zgr = BhdZgr;

            return true;
        }

        // -------------Link: Run Link---------------
        public static bool RunLinkCompiled(
        // ---In
         ref Ship theShip
        ,ref double tierLowerZposMM
        ,ref int tier
        ,ref MEnumLevel1 level1Pos
        ,             ref DeckhouseData theDeckhouse
        ,             ref Bulkhead theBhd
        ,             ref int AftFwd
        ,             ref double tierHeightMM
        ,             IRuleService Service = null)
        {
            // ---Fall back to the global service when none is given
            if (Service is null) 
                   Service = TaskDiagramBase.GlobalService;

            // --------Declare all variables-----------

            // ------Decl_and_Init: Decl_and_Init
            // --- Out:   HSRDesignLoads      HSRDesignLoads
            // --- Out:   PressAftPlate       PressAftPlate
            // --- Out:   PressFwdPlate       PressFwdPlate
            // --- Out:   PressAftStiff       PressAftStiff
            // --- Out:   PressFwdStiff       PressFwdStiff
            // --- Out:   PressMaxPlate       PressMaxPlate
            // --- Out:   PressMaxStiff       PressMaxStiff
            // --- Out:   LoadSetAftPlate     LoadSetAftPlate
            // --- Out:   LoadSetFwdPlate     LoadSetFwdPlate
            // --- Out:   LoadSetMaxPlate     LoadSetMaxPlate
            // --- Out:   LoadSetAftStiff     LoadSetAftStiff
            // --- Out:   LoadSetFwdStiff     LoadSetFwdStiff
            // --- Out:   LoadSetMaxStiff     LoadSetMaxStiff
            // ------Check_if_specified_Bhd_Load_Point: Check_if_specified_Bhd_Load_Point
            // --- In:    theBhd     theBhd
            // --- Out:   specifiedBhdLoadPointPlate         specifiedBhdLoadPointPlate
            // --- Out:   specifiedBhdLoadPointStiff         specifiedBhdLoadPointStiff
            // ------Get_offset_for_center_position_within_tier: Get_offset_for_center_position_within_tier
            // --- In:    tierLowerZposMM        tierLowerZposMM
            // --- In:    theDeckhouse       theDeckhouse
            // --- In:    theBhd     theBhd
            // --- In:    AftFwd     AftFwd
            // --- In:    tierHeightMM       tierHeightMM
            // --- Out:   xPosOffsetPlateM        xPosOffsetPlateM
            // --- Out:   xPosOffsetStiffM        xPosOffsetStiffM
            // --- Out:   yPosOffsetPlateMM       yPosOffsetPlateMM
            // --- Out:   yPosOffsetStiffMM       yPosOffsetStiffMM
            // --- Out:   zPosPlateMM     zPosPlateMM
            // --- Out:   zPosStiffMM     zPosStiffMM
            // --- Out:   isVerticalStiffeners        isVerticalStiffeners
            // --- Out:   deckHouseLength     deckHouseLength
            // --- Out:   deckHouseWidthV     deckHouseWidthV
            // ------Position_aft_plate: Position_aft_plate
            // --- In:    tier       tier
            // --- In:    theDeckhouse       theDeckhouse
            // --- In:    theBhd     theBhd
            // --- In, Out:   xPosM      xPosM
            // --- In, Out:   xPosOffsetPlateM        xPosOffsetPlateM
            // --- In, Out:   DkhouseBreadth      DkhouseBreadth
            // --- In, Out:   BreadthDeck      BreadthDeck
            // --- In, Out:   yPosMM      yPosMM
            // --- In, Out:   yPosOffsetPlateMM       yPosOffsetPlateMM
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- In, Out:   specifiedBhdLoadPointPlate          specifiedBhdLoadPointPlate
            // --- In, Out:   zPosPlateMM     zPosPlateMM
            // ------CCSRH_DeckHouses_GetBhdPressure: CCSRH_DeckHouses_GetBhdPressure
            // --- In:    theShip     theShip
            // --- In:    XPosM       XPos
            // --- In:    ZposMM      ZPos
            // --- In:    level1Pos       level1Pos
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- Out:   Pmax        PMax
            // --- Out:   LoadSet     LoadSet
            // ------Position_aft_stiffener: Position_aft_stiffener
            // --- In:    theDeckhouse       theDeckhouse
            // --- In:    theBhd     theBhd
            // --- In, Out:   xPosM      xPosM
            // --- In, Out:   xPosOffsetStiffM        xPosOffsetStiffM
            // --- In, Out:   DkhouseBreadth      DkhouseBreadth
            // --- In, Out:   yPosMM      yPosMM
            // --- In, Out:   yPosOffsetStiffMM       yPosOffsetStiffMM
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- In, Out:   specifiedBhdLoadPointStiff          specifiedBhdLoadPointStiff
            // --- In, Out:   zPosStiffMM     zPosStiffMM
            // ------CCSRH_DeckHouses_GetBhdPressure3e2e103a_4e98_456f_afe4_fc47d2fa73fc: CCSRH_DeckHouses_GetBhdPressure
            // --- In:    theShip     theShip
            // --- In:    level1Pos       level1Pos
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- Out:   Pmax        Pmax
            // --- In, Out:   LoadSet     LoadSet
            // --- In, Out:   ZposMM      ZposMM
            // --- In, Out:   XPosM       XPosM
            // ------Position_fwd_plate: Position_fwd_plate
            // --- In:    tier       tier
            // --- In:    theDeckhouse       theDeckhouse
            // --- In:    theBhd     theBhd
            // --- In, Out:   xPosM      xPosM
            // --- In, Out:   xPosOffsetPlateM        xPosOffsetPlateM
            // --- In, Out:   DkhouseBreadth      DkhouseBreadth
            // --- In, Out:   BreadthDeck      BreadthDeck
            // --- In, Out:   yPosMM      yPosMM
            // --- In, Out:   yPosOffsetPlateMM       yPosOffsetPlateMM
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- In, Out:   specifiedBhdLoadPointPlate      specifiedBhdLoadPointPlate
            // --- In, Out:   zPosPlateMM     zPosPlateMM
            // ------CCSRH_DeckHouses_GetBhdPressure6f9c7236_33d8_4f3b_800c_53684ab23759: CCSRH_DeckHouses_GetBhdPressure
            // --- In:    theShip     theShip
            // --- In:    level1Pos       level1Pos
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- In, Out:   XPosM       XPosM
            // --- In, Out:   ZposMM      ZposMM
            // --- Out:   Pmax        Pmax
            // --- Out:   LoadSet     LoadSet
            // ------position_fwd_stiff: position_fwd_stiff
            // --- In:    theDeckhouse       theDeckhouse
            // --- In:    theBhd     theBhd
            // --- In, Out:   xPosM      xPosM
            // --- In, Out:   xPosOffsetStiffM        xPosOffsetStiffM
            // --- In, Out:   DkhouseBreadth      DkhouseBreadth
            // --- In, Out:   yPosMM      yPosMM
            // --- In, Out:   yPosOffsetStiffMM       yPosOffsetStiffMM
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- In, Out:   specifiedBhdLoadPointStiff      specifiedBhdLoadPointStiff
            // --- In, Out:   zPosStiffMM     zPosStiffMM
            // ------CCSRH_DeckHouses_GetBhdPressurec0c6c3e8_c2a8_448f_a303_a33547e86ed2: CCSRH_DeckHouses_GetBhdPressure
            // --- In:    theShip     theShip
            // --- In:    level1Pos       level1Pos
            // --- In, Out:   HSRDesignLoads      HSRDesignLoads
            // --- Out:   Pmax        Pmax
            // --- In, Out:   LoadSet     LoadSet
            // --- In, Out:   ZposMM      ZposMM
            // --- In, Out:   XPosM       XPosM
            // ------Bulkhead_pressure_Plate: Bulkhead_pressure_Plate
            // --- In:    theDeckhouse       theDeckhouse
            // --- In:    theBhd     theBhd
            // --- In, Out:   xPosM      xPosM
            // --- In, Out:   xPosOffsetPlateM        xPosOffsetPlateM
            // --- In, Out:   yPosMM      yPosMM
            // --- In, Out:   yPosOffsetPlateMM       yPosOffsetPlateMM
            // --- In:    PressAftPlate      PressAftPlate
            // --- In:    PressFwdPlate      PressFwdPlate
            // --- Out:   PressMaxPlate       PressMaxPlate
            // --- Out:   LoadSetAftPlate         LoadSetAftPlate
            // --- Out:   LoadSetFwdPlate         LoadSetFwdPlate
            // --- Out:   LoadSetMaxPlate         LoadSetMaxPlate
            // ------Save_loadPoint_Plate: Save_loadPoint_Plate
            // --- In:    theBhd     theBhd
            // --- In:    xPosM      xPosM
            // --- In:    yPosMM     yPosMM
            // --- In:    specifiedBhdLoadPointPlate         specifiedBhdLoadPointPlate
            // --- In:    zPosPlateMM        zPosPlateMM
            // ------Bulkhead_pressure_Stiff: Bulkhead_pressure_Stiff
            // --- In:    theDeckhouse       theDeckhouse
            // --- In:    theBhd     theBhd
            // --- In, Out:   xPosM      xPosM
            // --- In, Out:   xPosOffsetStiffM        xPosOffsetStiffM
            // --- In, Out:   yPosMM      yPosMM
            // --- In, Out:   yPosOffsetStiffMM       yPosOffsetStiffMM
            // --- In:    PressAftStiff      PressAftStiff
            // --- In:    PressFwdStiff      PressFwdStiff
            // --- Out:   PressMaxStiff       PressMaxStiff
            // --- Out:   LoadSetAftStiff         LoadSetAftStiff
            // --- Out:   LoadSetFwdStiff         LoadSetFwdStiff
            // --- Out:   LoadSetMaxStiff         LoadSetMaxStiff
            // ------Save_loadPoint_Stiff: Save_loadPoint_Stiff
            // --- In:    theBhd     theBhd
            // --- In:    xPosM      xPosM
            // --- In:    yPosMM     yPosMM
            // --- In:    specifiedBhdLoadPointStiff         specifiedBhdLoadPointStiff
            // --- In:    zPosStiffMM        zPosStiffMM
            // ------Material_factor: Material_factor
            // --- In:    theBhd     theBhd
            // --- Out:   k_BhdPlate      k_BhdPlate
            // --- Out:   k_BhdStiff      k_BhdStiff
            // ------Bhd_requirements: Bhd_requirements
            // --- In:    theShip        theShip
            // --- In:    tier       tier
            // --- In:    theBhd     theBhd
            // --- Out:   isSimplySupportedIn1or2ends        isSimplySupportedIn1or2ends
            // --- In, Out:   k_BhdPlate      k_BhdPlate
            // --- In, Out:   k_BhdStiff      k_BhdStiff
            // --- In, Out:   PressMaxPlate       PressMaxPlate
            // --- In, Out:   PressMaxStiff       PressMaxStiff
            // --- Out:   Bhdtgr      Bhdtgr
            // --- Out:   BhdZgr      BhdZgr

            double xPosM = default;
            // Scratch values shared across steps. Position, breadth and load set values pass from
            // one step to the next through these locals.
            double DkhouseBreadth = default;
            double BreadthDeck = default;
            double yPosMM = default;
            HSRDesignLoadsType HSRDesignLoads = default;
            double PressAftPlate = default;
            double PressFwdPlate = default;
            double PressAftStiff = default;
            double PressFwdStiff = default;
            double PressMaxPlate = default;
            double PressMaxStiff = default;
            string LoadSetAftPlate = default;
            string LoadSetFwdPlate = default;
            string LoadSetMaxPlate = default;
            string LoadSetAftStiff = default;
            string LoadSetFwdStiff = default;
            string LoadSetMaxStiff = default;
            bool specifiedBhdLoadPointPlate = default;
            bool specifiedBhdLoadPointStiff = default;
            double xPosOffsetPlateM = default;
            double xPosOffsetStiffM = default;
            double yPosOffsetPlateMM = default;
            double yPosOffsetStiffMM = default;
            double zPosPlateMM = default;
            double zPosStiffMM = default;
            bool isVerticalStiffeners = default;
            double deckHouseLength = default;
            double deckHouseWidthV = default;
            bool isSimplySupportedIn1or2ends = default;
            double k_BhdPlate = default;
            double k_BhdStiff = default;
            double Bhdtgr = default;
            double BhdZgr = default;

            // --------Decl_and_Init-----------
            Decl_and_Init(
            //---Out
                 ref HSRDesignLoads
                ,ref PressAftPlate
                ,ref PressFwdPlate
                ,ref PressAftStiff
                ,ref PressFwdStiff
                ,ref PressMaxPlate
                ,ref PressMaxStiff
                ,ref LoadSetAftPlate
                ,ref LoadSetFwdPlate
                ,ref LoadSetMaxPlate
                ,ref LoadSetAftStiff
                ,ref LoadSetFwdStiff
                ,ref LoadSetMaxStiff
                //--- Service
                ,             Service);

            // --------Check_if_specified_Bhd_Load_Point-----------
            Check_if_specified_Bhd_Load_Point(
            //---In
                 ref theBhd
                //---Out
                ,ref specifiedBhdLoadPointPlate
                ,ref specifiedBhdLoadPointStiff
                //--- Service
                ,             Service);

            // --------Get_offset_for_center_position_within_tier-----------
            Get_offset_for_center_position(
            //---In
                 ref tierLowerZposMM
                ,ref theDeckhouse
                ,ref theBhd
                ,ref AftFwd
                ,ref tierHeightMM
                //---Out
                ,ref xPosOffsetPlateM
                ,ref xPosOffsetStiffM
                ,ref yPosOffsetPlateMM
                ,ref yPosOffsetStiffMM
                ,ref zPosPlateMM
                ,ref zPosStiffMM
                ,ref isVerticalStiffeners
                ,ref deckHouseLength
                ,ref deckHouseWidthV
                //--- Service
                ,             Service);

            // Runs for AftFwd 0 (both ends) and 1 (aft end only). For any other value neither
            // block runs, all four pressures stay 0 from Decl_and_Init, and the forward branch of
            // each max selection is taken with empty load sets.
            if (AftFwd == 0 || AftFwd == 1)
            {

                // --------Position_aft_plate-----------
                Position_aft_plate(
                //---In
                     ref tier
                    ,ref theDeckhouse
                    ,ref theBhd
                    ,ref xPosM
                    ,ref xPosOffsetPlateM
                    ,ref DkhouseBreadth
                    ,ref BreadthDeck
                    ,ref yPosMM
                    ,ref yPosOffsetPlateMM
                    //---In, Out
                    ,     ref HSRDesignLoads
                    ,     ref specifiedBhdLoadPointPlate
                    ,     ref zPosPlateMM
                    //--- Service
                    ,             Service);

                // --------CCSRH_DeckHouses_GetBhdPressure-----------
                Call_CCSRH_DeckHouses_GetBhdPressure(
                //---In
                     ref theShip
                    ,ref level1Pos
                    // ---In + Out
                    ,ref HSRDesignLoads
                    ,ref xPosM
                    ,ref zPosPlateMM
                    //---Out
                    ,ref PressAftPlate
                    ,ref LoadSetAftPlate
                    //--- Service
                    ,             Service);

                // --------Position_aft_stiffener-----------
                Position_aft_stiffener(
                //---In
                     ref theDeckhouse
                    ,ref theBhd
                    ,ref xPosM
                    ,ref xPosOffsetStiffM
                    ,ref DkhouseBreadth
                    ,ref yPosMM
                    ,ref yPosOffsetStiffMM
                    //---In, Out
                    ,     ref HSRDesignLoads
                    ,     ref specifiedBhdLoadPointStiff
                    ,     ref zPosStiffMM
                    //--- Service
                    ,             Service);

                // --------CCSRH_DeckHouses_GetBhdPressure-----------
                Call_CCSRH_DeckHouses_GetBhdPressure3e2e103a_4e98_456f_afe4_fc47d2fa73fc(
                //---In
                     ref theShip
                    ,ref level1Pos
                    // ---In + Out
                    ,ref HSRDesignLoads
                    ,ref LoadSetAftStiff
                    //---Out
                    ,ref PressAftStiff
                    ,ref zPosStiffMM
                    ,ref xPosM
                    //--- Service
                    ,             Service);

            }

            // Runs for AftFwd 0 (both ends) and 2 (forward end only). The forward results
            // overwrite xPosM, yPosMM, zPosPlateMM, zPosStiffMM and HSRDesignLoads left by the aft
            // block, so when both ends run only the forward point survives in these locals.
            if (AftFwd == 0 || AftFwd == 2)
            {

                // --------Position_fwd_plate-----------
                Position_fwd_plate(
                //---In
                     ref tier
                    ,ref theDeckhouse
                    ,ref theBhd
                    ,ref xPosM
                    ,ref xPosOffsetPlateM
                    ,ref DkhouseBreadth
                    ,ref BreadthDeck
                    ,ref yPosMM
                    ,ref yPosOffsetPlateMM
                    //---In, Out
                    ,     ref HSRDesignLoads
                    ,     ref specifiedBhdLoadPointPlate
                    ,     ref zPosPlateMM
                    //--- Service
                    ,             Service);

                // --------CCSRH_DeckHouses_GetBhdPressure-----------
                Call_CCSRH_DeckHouses_GetBhdPressure6f9c7236_33d8_4f3b_800c_53684ab23759(
                //---In
                     ref theShip
                    ,ref level1Pos
                    // ---In + Out
                    ,ref HSRDesignLoads
                    ,ref xPosM
                    ,ref zPosPlateMM
                    //---Out
                    ,ref PressFwdPlate
                    ,ref LoadSetFwdPlate
                    //--- Service
                    ,             Service);

                // --------position_fwd_stiff-----------
                position_fwd_stiff(
                //---In
                     ref theDeckhouse
                    ,ref theBhd
                    ,ref xPosM
                    ,ref xPosOffsetStiffM
                    ,ref DkhouseBreadth
                    ,ref yPosMM
                    ,ref yPosOffsetStiffMM
                    //---In, Out
                    ,     ref HSRDesignLoads
                    ,     ref specifiedBhdLoadPointStiff
                    ,     ref zPosStiffMM
                    //--- Service
                    ,             Service);

                // --------CCSRH_DeckHouses_GetBhdPressure-----------
                Call_CCSRH_DeckHouses_GetBhdPressurec0c6c3e8_c2a8_448f_a303_a33547e86ed2(
                //---In
                     ref theShip
                    ,ref level1Pos
                    // ---In + Out
                    ,ref HSRDesignLoads
                    ,ref LoadSetFwdStiff
                    //---Out
                    ,ref PressFwdStiff
                    ,ref zPosStiffMM
                    ,ref xPosM
                    //--- Service
                    ,             Service);

            }

            // --------Bulkhead_pressure_Plate-----------
            Bulkhead_pressure_Plate(
            //---In
                 ref theDeckhouse
                ,ref theBhd
                ,ref xPosM
                ,ref xPosOffsetPlateM
                ,ref yPosMM
                ,ref yPosOffsetPlateMM
                ,ref PressAftPlate
                ,ref PressFwdPlate
                //---Out
                ,ref PressMaxPlate
                ,ref LoadSetAftPlate
                ,ref LoadSetFwdPlate
                ,ref LoadSetMaxPlate
                //--- Service
                ,             Service);

            // --------Save_loadPoint_Plate-----------
            Save_loadPoint_Plate(
            //---In
                 ref theBhd
                ,ref xPosM
                ,ref yPosMM
                ,ref specifiedBhdLoadPointPlate
                ,ref zPosPlateMM
                //--- Service
                ,             Service);

            // --------Bulkhead_pressure_Stiff-----------
            Bulkhead_pressure_Stiff(
            //---In
                 ref theDeckhouse
                ,ref theBhd
                ,ref xPosM
                ,ref xPosOffsetStiffM
                ,ref yPosMM
                ,ref yPosOffsetStiffMM
                ,ref PressAftStiff
                ,ref PressFwdStiff
                //---Out
                ,ref PressMaxStiff
                ,ref LoadSetAftStiff
                ,ref LoadSetFwdStiff
                ,ref LoadSetMaxStiff
                //--- Service
                ,             Service);

            // --------Save_loadPoint_Stiff-----------
            Save_loadPoint_Stiff(
            //---In
                 ref theBhd
                ,ref xPosM
                ,ref yPosMM
                ,ref specifiedBhdLoadPointStiff
                ,ref zPosStiffMM
                //--- Service
                ,             Service);

            // --------Material_factor-----------
            Material_factor(
            //---In
                 ref theBhd
                //---Out
                ,ref k_BhdPlate
                ,ref k_BhdStiff
                //--- Service
                ,             Service);

            // --------Bhd_requirements-----------
            Bhd_requirements(
            //---In
                 ref theShip
                ,ref tier
                ,ref theBhd
                //---Out
                ,ref isSimplySupportedIn1or2ends
                ,     ref k_BhdPlate
                ,     ref k_BhdStiff
                ,     ref PressMaxPlate
                ,     ref PressMaxStiff
                ,ref Bhdtgr
                ,ref BhdZgr
                //--- Service
                ,             Service);

            // Every step returns true. Results are delivered by writing to theBhd, not through the
            // return value.
            return true;
        }

    }
}
