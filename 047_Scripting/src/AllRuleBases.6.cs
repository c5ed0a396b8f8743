using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using System;
using GALDALOR.Nauticus.Hull.Basis;

namespace Scripting {
public partial class AllRuleBases
{
    /// <summary>
    /// Side corrosion addition from the Jul2019 table. Returns true and sets tC1side when compType
    /// matches a row. A type not listed returns false with tC1side at 0. isUpperSurfaceOfDeck
    /// matters only for the bone dry, boundary bulkhead and steering gear group. isLowerPart and
    /// isIB3Notation matter only for the cargo hold and tank group.
    /// </summary>
    public bool Get_tC1sideTableJul2019(CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
    {
        bool ret = false;
        if (rts != null)
        {
            bool isExhaustive = rts.ExhaustiveEvaluation;
        }
        // Logging runs only when rts exists and its level is Logging. EnterPredicate here and
        // ExitPredicate at the end are both guarded by this same flag, so they stay paired.
        bool needLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Logging;
        if (needLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"compType","isLowerPart","isIB3Notation","isUpperSurfaceOfDeck"}, new object[]{compType,isLowerPart,isIB3Notation,isUpperSurfaceOfDeck});
        // Set before the try so the out value is defined on every return path, including an
        // unmatched type or a caught exception.
        tC1side = 0;
        bool isTable = false;
        // Marked as executed before evaluation, so it is set even when the lookup returns false.
        TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed=true;
        try
        {
         isTable=true;
                if (compType==CSRCompartmentTypeEnum.COFFER || compType==CSRCompartmentTypeEnum.VOID_SPACE)
            {
               tC1side = 1.0;
            } else if ((compType==(CSRCompartmentTypeEnum.CARGO_HOLD_OR_TANK) || compType==(CSRCompartmentTypeEnum.TANK_FORE_OR_AFT_OF_DOUBLE_HULL_CARGO_HOLD)) || compType==(CSRCompartmentTypeEnum.DOUBLE_BOTTOM_TOWARD_THE_CENTRELINE_OF_CARGO_HOLD_WING_TANK))
            {
               // The first three branches cover every combination of the two flags. The lower part
               // gives 2.5 with IB3 and 1.0 without, and the upper part gives 0.5 whatever the
               // notation.
               if (isLowerPart && isIB3Notation)
               {
                  tC1side = 2.5;
               } else if (isLowerPart && !isIB3Notation)
               {
                  tC1side = 1.0;
               } else if (!isLowerPart)
               {
                  tC1side = 0.5;
               } else
               {
                  isTable=false;
               }
            } else if ((compType==(CSRCompartmentTypeEnum.WING_WATER_BALLAST_CARGO_TANK) || compType==(CSRCompartmentTypeEnum.WING_TANK_CARGO_TANK_BULK_CARGO_ONLY)) || compType==(CSRCompartmentTypeEnum.CENTRE_WATER_BALLAST_CARGO_TANK))
            {
               tC1side = 0.5;
            } else if (compType==(CSRCompartmentTypeEnum.NDT_BUILD))
            {
               tC1side = 1.0;
            } else if (((compType==(CSRCompartmentTypeEnum.DOUBLE_BOTTOM_BALLAST_WATER) || compType==(CSRCompartmentTypeEnum.ANY_TANK_FITTED_FOR_BALLAST_WATER_ONLY)) || compType==(CSRCompartmentTypeEnum.DOUBLE_BOTTOM_TANK_COFFER_IN_WATER_BALLAST_CARGO_HOLDS_ONLY)))
            {
               tC1side = 0.5;
            } else if (((compType==(CSRCompartmentTypeEnum.SALT_WATER_BALLAST_CARGO_TANK) || compType==(CSRCompartmentTypeEnum.DOUBLE_HULL_CARGO_HOLD)) || compType==(CSRCompartmentTypeEnum.CENTRE_CARGO_TANK_BULK_CARGO_ONLY)))
            {
               tC1side = 0.0;
            } else if (((compType==(CSRCompartmentTypeEnum.FUEL_OIL_TANK) || compType==(CSRCompartmentTypeEnum.LUBE_OIL_TANK)) || compType==(CSRCompartmentTypeEnum.FRESH_WATER_TANK)) || compType==(CSRCompartmentTypeEnum.DECK_HOUSE))
            {
               tC1side = 1.0;
            } else if (compType==(CSRCompartmentTypeEnum.ACCOMMODATION_SPACE))
            {
               tC1side = 0.0;
            } else if (compType==(CSRCompartmentTypeEnum.EXPOSED_TO_SEA_WATER))
            {
               tC1side = 1.0;
            } else if (((((compType==(CSRCompartmentTypeEnum.BONE_DRY_COFFERDAM_MULTI_PURPOSE) || compType==(CSRCompartmentTypeEnum.BONE_DRY_COFFERDAM)) || compType==(CSRCompartmentTypeEnum.BOUNDARY_BULKHEAD_MULTI_PURPOSE)) || compType==(CSRCompartmentTypeEnum.BOUNDARY_BULKHEAD)) || compType==(CSRCompartmentTypeEnum.STEERING_GEAR)) || compType==(CSRCompartmentTypeEnum.STEERING_GEAR_AND_COFFERDAM_MULTI_PURPOSE)) 
            {
               // True gives 0.5 and false gives 0.0, so every call into this group returns true.
               if (isUpperSurfaceOfDeck)
               {
                  tC1side = 0.5;
               } else if (!isUpperSurfaceOfDeck)
               {
                  tC1side = 0.0;
               } else
               {
                  isTable=false;
               }
            } else
            {
               // Unlisted compartment type: false is returned and tC1side keeps the 0 set before
               // the try.
               isTable=false;
            }
        }
        catch (Exception e)
        {
            _PreActionExceptionLog(e);
        }
        // The result is isTable as it stood when the try block ended. A caught exception does not
        // change it.
        ret = isTable;
        if (ret)
        {
            if (needLog)
                _TrueLog();
        }
        else if (!ret)
        {
            if (needLog)
                _FalseLog();
            ret = false;
        }
        // Logged on both outcomes. On the false path tC1side is 0.
        if (needLog) rts.ExitPredicate(new string[]{"tC1side"}, new object[]{tC1side});
        return ret;
    }
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.13.cs
    /// <summary>
    /// Load combination factors for one fatigue load case in the Jan2018 table. LC 0, 1, 4 to 17
    /// and -1 set the thirteen factors and return true. LC 2, 3 and any other value return false
    /// with every factor 0. Each odd LC is the preceding even LC with every factor negated, so edit
    /// both cases of a pair together.
    /// </summary>
    public Boolean LCFFatigue_Jan2018_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
    {
        bool ret = false;
        if (rts != null)
        {
            bool isExhaustive = rts.ExhaustiveEvaluation;
        }
        // Logging runs only when rts exists and its level is Logging. Enter and exit logging share
        // this guard.
        bool needLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Logging;
        if (needLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC","flp","flp_OST","fT"}, new object[]{LC,flp,flp_OST,fT});
        // All factors start at 0 so every out parameter is assigned on every path. Cases that list
        // a factor as 0.0 only restate this.
        CWV = 0.0;
        CQW = 0.0;
        CWH = 0.0;
        CWT = 0.0;
        CXS = 0.0;
        CXP = 0.0;
        CXG = 0.0;
        CYS = 0.0;
        CYR = 0.0;
        CYG = 0.0;
        CZH = 0.0;
        CZR = 0.0;
        CZP = 0.0;
        bool isTable = false;
        // Marked as executed whether or not LC matches a case.
        TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed=true;
        try
        {
         isTable=true;
                if (LC== 0)
            { /// Hull girder: vertical, horizontal positive
              /// External: global, z-positive
                CWV = -1.0;
                // In every Jan2018 case CQW equals CWV times flp. Keep that when changing a CWV
                // coefficient.
                CQW = -flp;
                CWH = 0.0;
                CWT = 0.0;
                // With fT = 1: CXS = 0.1, CXG = 0.8, CZH = 0.65. With fT = 0.5: CXS = 0.2, CXG =
                // 0.6, CZH = 0.25.
                CXS = 0.3 - 0.2*fT;
                CXP = -0.6;
                CXG = 0.4*fT + 0.4;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.8*fT - 0.15;
                CZR = 0.0;
                CZP = -0.6;
            } else if (LC == 1)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, z-positive
                CWV = 1.0;
                CQW = flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.2*fT - 0.3;
                CXP = 0.6;
                CXG = -0.4*fT - 0.4;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.15 - 0.8*fT;
                CZR = 0.0;
                CZP = 0.6;
            } else if (LC == 4)
            { /// Hull girder: vertical, horizontal positive
              /// External: global, z-negative
                CWV = -0.75 - 0.2*fT;
                CQW = (-0.75 - 0.2*fT)*flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = -0.4*fT + 0.2;
                CXP = 0.1;
                CXG = -0.15;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.0;
                CZR = 0.0;
                CZP = 0.1;
            } else if (LC == 5)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, z-negative
                CWV = 0.75 + 0.2*fT;
                CQW = (0.75 + 0.2*fT)*flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.4*fT - 0.2;
                CXP = -0.1;
                CXG = 0.15;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.0;
                CZR = 0.0;
                CZP = -0.1;
            } else if (LC == 6)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, y-positive
                CWV = 0.1 - 0.2*fT;
                CQW = (0.1 - 0.2*fT)*flp;
                CWH = 1.1 - fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2 - 0.2*fT;
                CYR = 1.0;
                CYG = -1.0;
                CZH = 0.7 - 0.4*fT;
                CZR = 1.0;
                CZP = 0.0;
            } else if (LC == 7)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, y-negative
                CWV = 0.2*fT - 0.1;
                CQW = (0.2*fT - 0.1)*flp;
                CWH = fT - 1.1;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2*fT - 0.2;
                CYR = -1.0;
                CYG = 1.0;
                CZH = 0.4*fT - 0.7;
                CZR = -1.0;
                CZP = 0.0;
            } else if (LC == 8)
            { /// Hull girder: vertical, horizontal positive
              /// External: global, y-positive
                CWV = 0.1 - 0.2*fT;
                CQW = (0.1 - 0.2*fT)*flp;
                CWH = fT - 1.1;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2*fT - 0.2;
                CYR = -1.0;
                CYG = 1.0;
                CZH = 0.7 - 0.4*fT;
                CZR = -1.0;
                CZP = 0.0;
            } else if (LC == 9)
            { /// Hull girder: vertical, horizontal positive
              /// External: global, y-negative
                CWV = 0.2*fT - 0.1;
                CQW = (0.2*fT - 0.1)*flp;
                CWH = 1.1 - fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2 - 0.2*fT;
                CYR = 1.0;
                CYG = -1.0;
                CZH = 0.4*fT - 0.7;
                CZR = 1.0;
                CZP = 0.0;
            } else if (LC == 10)
            { /// Hull girder: vertical, horizontal positive
              /// External: transverse, y-positive
                CWV = 0.3 - 0.8*fT;
                CQW = (0.3 - 0.8*fT)*flp;
                CWH = 0.6 - 0.6*fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = -0.95;
                CYR = 0.3;
                CYG = -0.2;
                CZH = 1.0;
                CZR = 0.3;
                CZP = 0.0;
            } else if (LC == 11)
            { /// Hull girder: vertical, horizontal negative
              /// External: transverse, y-positive
                CWV = 0.8*fT - 0.3;
                CQW = (0.8*fT - 0.3)*flp;
                CWH = 0.6*fT - 0.6;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.95;
                CYR = -0.3;
                CYG = 0.2;
                CZH = -1.0;
                CZR = -0.3;
                CZP = 0.0;
            } else if (LC == 12)
            { /// Hull girder: vertical, horizontal negative
              /// External: transverse, y-negative
                CWV = 0.3 - 0.8*fT;
                CQW = (0.3 - 0.8*fT)*flp;
                CWH = 0.6*fT - 0.6;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.95;
                CYR = -0.3;
                CYG = 0.2;
                CZH = 1.0;
                CZR = -0.3;
                CZP = 0.0;
            } else if (LC == 13)
            { /// Hull girder: vertical, horizontal positive
              /// External: transverse, y-negative
                CWV = 0.8*fT - 0.3;
                CQW = (0.8*fT - 0.3)*flp;
                CWH = 0.6 - 0.6*fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = -0.95;
                CYR = 0.3;
                CYG = -0.2;
                CZH = -1.0;
                CZR = 0.3;
                CZP = 0.0;
            } else if (LC == 14)
            { /// Hull girder: vertical (negative), horizontal, OSL positive, warping moments
              /// External: global, z-negative
                CWV = -0.4;
                CQW = -0.4*flp;
                CWH = -1.0;
                CWT = -flp_OST;
                CXS = -0.25 + 0.2*fT;
                CXP = 0.4 - 0.2*fT;
                CXG = -0.4 + 0.2*fT;
                CYS = 0.0;
                CYR = -0.4 + 0.6*fT;
                CYG = 0.2 - 0.3*fT;
                CZH = -0.05;
                CZR = -0.4 + 0.6*fT;
                CZP = 0.4 - 0.2*fT;
            } else if (LC == 15)
            { /// Hull girder: vertical (positive), horizotal, OSL negative, warping moments
              /// External; global, z-negative
                CWV = 0.4;
                CQW = 0.4*flp;
                CWH = 1.0;
                CWT = flp_OST;
                CXS = 0.25 - 0.2*fT;
                CXP = -0.4 + 0.2*fT;
                CXG = 0.4 - 0.2*fT;
                CYS = 0.0;
                CYR = 0.4 - 0.6*fT;
                CYG = -0.2 + 0.3*fT;
                CZH = 0.05;
                CZR = 0.4 - 0.6*fT;
                CZP = -0.4 + 0.2*fT;
            } else if (LC == 16)
            { /// Hull girder: vertical (negative), horizontal, OSL negative, warping moments
              /// External: global, z-negative
                CWV = -0.4;
                CQW = -0.4*flp;
                CWH = 1.0;
                CWT = flp_OST;
                CXS = -0.25 + 0.2*fT;
                CXP = 0.4 - 0.2*fT;
                CXG = -0.4 + 0.2*fT;
                CYS = 0.0;
                CYR = 0.4 - 0.6*fT;
                CYG = -0.2 + 0.3*fT;
                CZH = -0.05;
                CZR = 0.4 - 0.6*fT;
                CZP = 0.4 - 0.2*fT;
            } else if (LC == 17)
            { /// Hull girder: vertical (positive), horizontal, OSL positive, warping moments
              /// External: global, z-negative
                CWV = 0.4;
                CQW = 0.4*flp;
                CWH = -1.0;
                CWT = -flp_OST;
                CXS = 0.25 - 0.2*fT;
                CXP = -0.4 + 0.2*fT;
                CXG = 0.4 - 0.2*fT;
                CYS = 0.0;
                CYR = -0.4 + 0.6*fT;
                CYG = 0.2 - 0.3*fT;
                CZH = 0.05;
                CZR = -0.4 + 0.6*fT;
                CZP = -0.4 + 0.2*fT;
             } else if (LC == -1) 
             {   /// No load
                // -1 gives the same zero factors as an unknown LC but returns true. Callers can
                // tell "no load" apart from an unmatched case only by the return value.
                CWV = 0.0;
                CQW = 0.0;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.0;
                CZR = 0.0;
                CZP = 0.0;
            } else
            {
              // LC 2 and 3 have no case in this edition and end here.
              isTable = false;
            }

        }
        catch (Exception e)
        {
            _PreActionExceptionLog(e);
        }
        // The result is isTable as it stood when the try block ended. A caught exception does not
        // change it.
        ret = isTable;
        if (ret)
        {
            if (needLog)
                _TrueLog();
        }
        else if (!ret)
        {
            if (needLog)
                _FalseLog();
            ret = false;
        }
        // Logged on both outcomes. On the false path every factor is 0.
        if (needLog) rts.ExitPredicate(new string[]{"CWV","CQW","CWH","CWT","CXS","CXP","CXG","CYS","CYR","CYG","CZH","CZR","CZP"}, new object[]{CWV,CQW,CWH,CWT,CXS,CXP,CXG,CYS,CYR,CYG,CZH,CZR,CZP});
        return ret;
    }
    /// <summary>
    /// Load combination factors for one fatigue load case in the Jul2018 table. LC 0 to 21 and -1
    /// set the thirteen factors and return true. Any other LC returns false with every factor 0.
    /// Each odd LC from 1 to 21 is the preceding even LC with every factor negated, so edit both
    /// cases of a pair together. L1 is read only in LC 0 and 1, and flp_OSA only in LC 18 to 21.
    /// </summary>
    public Boolean LCF_Jul2018_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, double L1, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
    {
        bool ret = false;
        if (rts != null)
        {
            bool isExhaustive = rts.ExhaustiveEvaluation;
        }
        // Logging runs only when rts exists and its level is Logging. Enter and exit logging share
        // this guard.
        bool needLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Logging;
        if (needLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC","flp","flp_OST","flp_OSA","fT","L1"}, new object[]{LC,flp,flp_OST,flp_OSA,fT,L1});
        // All factors start at 0 so every out parameter is assigned on every path, including an
        // unknown LC.
        CWV = 0.0;
        CQW = 0.0;
        CWH = 0.0;
        CWT = 0.0;
        CXS = 0.0;
        CXP = 0.0;
        CXG = 0.0;
        CYS = 0.0;
        CYR = 0.0;
        CYG = 0.0;
        CZH = 0.0;
        CZR = 0.0;
        CZP = 0.0;
        bool isTable = false;
        // Marked as executed whether or not LC matches a case.
        LCF_Jul2018_OK_Tablerule_Executed=true;
        try
        {
         isTable=true;
                if (LC== 0)
            {/// Hull girder: vertical, horizontal positive
              /// External: global, z-positive
                CWV = -1.0;
                CQW = -flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.6 - 0.2*fT;
                // Uses floating division, so this stays linear in L1. With L1 = 300, CXP = -0.15 -
                // 1.0 = -1.15; with L1 = 150 it is -0.65. LC 1 holds the negated value.
                CXP = -0.15 - L1/300.0;
                CXG = 0.6;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.5*fT - 0.15;
                CZR = 0.0;
                CZP = -0.7;
            } else if (LC == 1)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, z-positive
                CWV = 1.0;
                CQW = flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.2*fT - 0.6;
                CXP = 0.15 + L1/300.0;
                CXG = -0.6;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.15 - 0.5*fT;
                CZR = 0.0;
                CZP = 0.7;
            } else if (LC == 2)
            { /// Hull girder: vertical, horizontal positive
              /// External: global, z-negative
                CWV = -0.7;
                CQW = -0.6*flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.2;
                CXP = -1.0;
                CXG = 0.4*fT + 0.1;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.4;
                CZR = 0.0;
                CZP = -1.0;
            } else if (LC == 3)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, z-negative
                CWV = 0.7;
                CQW = 0.6*flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = -0.2;
                CXP = 1.0;
                CXG = -0.4*fT - 0.1;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = -0.4;
                CZR = 0.0;
                CZP = 1.0;
            } else if (LC == 4)
            { /// Hull girder: vertical, horizontal positive
              /// External: global, z-negative
                CWV = -0.4*fT - 0.6;
                CQW = -1.0*flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.2 - 0.4*fT;
                CXP = 0.15;
                CXG = -0.2;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.0;
                CZR = 0.0;
                CZP = 0.15;
            } else if (LC == 5)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, z-negative
                CWV = 0.4*fT + 0.6;
                CQW = 1.0*flp;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.4*fT - 0.2;
                CXP = -0.15;
                CXG = 0.2;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.0;
                CZR = 0.0 ;
                CZP = -0.15;
            } else if (LC == 6)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, y-positive
                CWV = 0.1 - 0.2*fT;
                CQW = (0.1 - 0.2*fT)*flp;
                CWH = 1.2 - 1.1*fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2 - 0.2*fT;
                CYR = 1.0;
                CYG = -1.0;
                CZH = 0.7 - 0.4*fT;
                CZR = 1.0;
                CZP = 0.0;
            } else if (LC == 7)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, y-negative
                CWV = 0.2*fT - 0.1;
                CQW = (0.2*fT - 0.1)*flp;
                CWH = 1.1*fT - 1.2;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2*fT - 0.2;
                CYR = -1.0;
                CYG = 1.0;
                CZH = 0.4*fT - 0.7;
                CZR = -1.0;
                CZP = 0.0;
            } else if (LC == 8)
            { /// Hull girder: vertical, horizontal positive
              /// External: global y-positive
                CWV = 0.1 - 0.2*fT;
                CQW = (0.1 - 0.2*fT)*flp;
                CWH = 1.1*fT - 1.2;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2*fT - 0.2;
                CYR = -1.0;
                CYG = 1.0;
                CZH = 0.7 - 0.4*fT;
                CZR = -1.0;
                CZP = 0.0;
            } else if (LC == 9)
            { /// Hull girder: vertical, horizontal negative
              /// External: global, y-negative
                CWV = 0.2*fT - 0.1;
                CQW = (0.2*fT - 0.1)*flp;
                CWH = 1.2 - 1.1*fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.2 - 0.2*fT;
                CYR = 1.0;
                CYG = -1.0;
                CZH = 0.4*fT - 0.7;
                CZR = 1.0;
                CZP = 0.0;
            } else if (LC == 10)
            { /// Hull girder: vertical, horizontal negative
              /// External: transverse, y-positive
                CWV = 0.3 - 0.8*fT;
                CQW = (0.3 - 0.8*fT)*flp;
                CWH = 0.7 - 0.7*fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.1 - 0.3*fT;
                CXG = 0.3*fT - 0.1;
                CYS = -0.9;
                CYR = 0.3;
                CYG = -0.2;
                CZH = 1.0;
                CZR = 0.3;
                CZP = 0.1 - 0.3*fT;
            } else if (LC == 11)
            { /// Hull girder: vertical, horizontal positive
              /// Ext: transverse, y-positive
                CWV = 0.8*fT - 0.3;
                CQW = (0.8*fT - 0.3)*flp;
                CWH = 0.7*fT - 0.7;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.3*fT - 0.1;
                CXG = 0.1 - 0.3*fT;
                CYS = 0.9;
                CYR = -0.3;
                CYG = 0.2;
                CZH = -1.0;
                CZR = -0.3;
                CZP = 0.3*fT - 0.1;
            } else if (LC == 12)
            { /// Hull girder: vertical, horizontal negative
              /// Ext: transverse, y-positive
                CWV = 0.3 - 0.8*fT;
                CQW = (0.3 - 0.8*fT)*flp;
                CWH = 0.7*fT - 0.7;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.1 - 0.3*fT;
                CXG = 0.3*fT - 0.1;
                CYS = 0.9;
                CYR = -0.3;
                CYG = 0.2;
                CZH = 1.0;
                CZR = -0.3;
                CZP = 0.1 - 0.3*fT;
            } else if (LC == 13)
            { /// Hull girder: vertical, horizontal positive
              /// Ext: transverse, y-negative
                CWV = 0.8*fT - 0.3;
                CQW = (0.8*fT - 0.3)*flp;
                CWH = 0.7 - 0.7*fT;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.3*fT - 0.1;
                CXG = 0.1 - 0.3*fT;
                CYS = -0.9;
                CYR = 0.3;
                CYG = -0.2;
                CZH = -1.0;
                CZR = 0.3;
                CZP = 0.3*fT - 0.1;
            } else if (LC == 14)
            { /// Hull girder: vertical (negative), horizontal, OSL positive, warping moments
              /// Ext: global, z-negative
                CWV = -0.3 - 0.2*fT;
                // In this table CQW has its own coefficient in LC 2 to 5 and 14 to 21 instead of
                // CWV times flp. With fT = 1, CWV = -0.5 but CQW = -0.55*flp.
                CQW = (-0.35 - 0.2*fT)*flp;
                CWH = -1.0;
                CWT = -flp_OST;
                CXS = 0.1*fT - 0.15;
                CXP = 0.7 - 0.3*fT;
                CXG = 0.2*fT - 0.45;
                CYS = 0.0;
                CYR = 0.4*fT - 0.25;
                CYG = 0.1 - 0.2*fT;
                CZH = 0.2*fT - 0.05;
                CZR = 0.4*fT - 0.25;
                CZP = 0.7 - 0.3*fT;
            } else if (LC == 15)
            { /// Hull girder: vertical (positive), horizontal, OSL negative, warping moments
              /// Ext: global, z-negative
                CWV = 0.3 + 0.2*fT;
                CQW = (0.35 + 0.2*fT)*flp;
                CWH = 1.0;
                CWT = flp_OST;
                CXS = 0.15 - 0.1*fT;
                CXP = 0.3*fT - 0.7;
                CXG = 0.45 - 0.2*fT;
                CYS = 0.0;
                CYR = 0.25 - 0.4*fT;
                CYG = 0.2*fT - 0.1;
                CZH = 0.05 - 0.2*fT;
                CZR = 0.25 - 0.4*fT;
                CZP = 0.3*fT - 0.7;
            } else if (LC == 16)
            { /// Hull girder: vertical (negative), horizontal, OSL negative, warping moments
              /// Ext: global, z-negative
                CWV = -0.3 - 0.2*fT;
                CQW = (-0.35 - 0.2*fT)*flp;
                CWH = 1.0;
                CWT = flp_OST;
                CXS = 0.1*fT - 0.15;
                CXP = 0.7 - 0.3*fT;
                CXG = 0.2*fT - 0.45;
                CYS = 0.0;
                CYR = 0.25 - 0.4*fT;
                CYG = 0.2*fT - 0.1;
                CZH = 0.2*fT - 0.05;
                CZR = 0.25 - 0.4*fT;
                CZP = 0.7 - 0.3*fT;
            } else if (LC == 17)
             { /// Hull girder: vertical (positive), horizontal, OSL positive, warping moments
               /// Ext: global, z-negative
                CWV = 0.3 + 0.2*fT;
                CQW = (0.35 + 0.2*fT)*flp;
                CWH = -1.0;
                CWT = -flp_OST;
                CXS = 0.15 - 0.1*fT;
                CXP = 0.3*fT - 0.7;
                CXG = 0.45 - 0.2*fT;
                CYS = 0.0;
                CYR = 0.4*fT - 0.25;
                CYG = 0.1 - 0.2*fT;
                CZH = 0.05 - 0.2*fT;
                CZR = 0.4*fT - 0.25;
                CZP = 0.3*fT - 0.7;
             } else if (LC == 18)
            { /// Hull girder: vertical, horizontal, OSA positive, hull girder bending only
              /// Ext: global, z-positive
                CWV = 0.75 - 0.5*fT;
                // With fT = 1: CWV = 0.25, CQW = 0.2*flp, CWH = 0.75, CYS = -0.3, CZH = -0.2.
                CQW = (0.6 - 0.4*fT)*flp;
                CWH = 0.55 + 0.2*fT;
                CWT = -flp_OSA;
                CXS = -0.45;
                CXP = 0.5;
                CXG = -0.8;
                CYS = -0.2 - 0.1*fT;
                CYR = 0.3 - 0.2*fT;
                CYG = 0.1*fT - 0.2;
                CZH = -0.2*fT;
                CZR = 0.3 - 0.2*fT;
                CZP = 1.0;
            } else if (LC == 19)
            { /// Hull girder: vertical, horizontal, OSA negative, hull girder bending only
              /// Ext: global, z-positive
                CWV = -0.75 + 0.5*fT;
                CQW = (-0.6 + 0.4*fT)*flp;
                CWH = -0.55 - 0.2*fT;
                CWT = flp_OSA;
                CXS = 0.45;
                CXP = -0.5;
                CXG = 0.8;
                CYS = 0.2 + 0.1*fT;
                CYR = 0.2*fT - 0.3;
                CYG = 0.2 - 0.1*fT;
                CZH = 0.2*fT;
                CZR = 0.2*fT - 0.3;
                CZP = -1.0;
            } else if (LC == 20)
            { /// Hull girder: vertical, horizontal, OSA positive, hull girder bending only.
              /// Ext: global, z-positive
                CWV = 0.75 - 0.5*fT;
                CQW = (0.6 - 0.4*fT)*flp;
                CWH = -0.55 - 0.2*fT;
                CWT = flp_OSA;
                CXS = -0.45;
                CXP = 0.5;
                CXG = -0.8;
                CYS = 0.2 + 0.1*fT;
                CYR = 0.2*fT - 0.3;
                CYG = 0.2 - 0.1*fT;
                CZH = -0.2*fT;
                CZR = 0.2*fT - 0.3;
                CZP = 1.0;
            } else if (LC == 21)
            { /// Hull girder: vertical, horizontal negative, hull girder bending only
              /// Ext: global, z-positive
                CWV = -0.75 + 0.5*fT;
                CQW = (-0.6 + 0.4*fT)*flp;
                CWH = 0.55 + 0.2*fT;
                CWT = -flp_OSA;
                CXS = 0.45;
                CXP = -0.5;
                CXG = 0.8;
                CYS = -0.2 - 0.1*fT;
                CYR = 0.3 - 0.2*fT;
                CYG = 0.1*fT - 0.2;
                CZH = 0.2*fT;
                CZR = 0.3 - 0.2*fT;
                CZP = -1.0;
            } else if (LC == -1) 
            {   /// No load
                CWV = 0.0;
                CQW = 0.0;
                CWH = 0.0;
                CWT = 0.0;
                CXS = 0.0;
                CXP = 0.0;
                CXG = 0.0;
                CYS = 0.0;
                CYR = 0.0;
                CYG = 0.0;
                CZH = 0.0;
                CZR = 0.0;
                CZP = 0.0;
            } else
            {
              // Unmatched LC: all factors stay at the zeros set before the try.
              isTable = false;
            }

        }
        catch (Exception e)
        {
            _PreActionExceptionLog(e);
        }
        // The result is isTable as it stood when the try block ended. An exception is handed to
        // _PreActionExceptionLog and not rethrown, so the call still returns normally with the out
        // factors holding whatever was assigned before the throw.
        ret = isTable;
        if (ret)
        {
            if (needLog)
                _TrueLog();
        }
        else if (!ret)
        {
            if (needLog)
                _FalseLog();
            ret = false;
        }
        // Logged on both outcomes. On the false path every factor is 0.
        if (needLog) rts.ExitPredicate(new string[]{"CWV","CQW","CWH","CWT","CXS","CXP","CXG","CYS","CYR","CYG","CZH","CZR","CZP"}, new object[]{CWV,CQW,CWH,CWT,CXS,CXP,CXG,CYS,CYR,CYG,CZH,CZR,CZP});
        return ret;
    }
#endif
}
}
