using System;

namespace Scripting;

public partial class AllRuleBases
{
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.6.cs
    /// <summary>
    /// Minimum design pressure table. The row is picked by xll/Lll against 0.75 and by Lll against
    /// 100. The method returns false only when no row matches.
    /// </summary>
    public bool pDmin_OK(
        double xll,
        double Lll,
        double a,
        bool isFEA,
        out double pDmin)
    {
        bool ret = default;
        // Both flags are false when rts is null, and the table then runs with no trace.
        bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
        bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
        if (generateTree)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "xll", "Lll", "a", "isFEA" }, new object[] { xll, Lll, a, isFEA });
        }
        // Outputs start at 0, so a miss returns false with pDmin = 0. Callers must check the
        // result, not the value.
        pDmin = default;
        bool isTrue = false;
        // The executed flag is set before any row is tried, so it is true even when no row
        // matches.
        this.PDmin_OK_Tablerule_Executed = true;
        try
        {
            // isTrue starts true, and each else branch clears it. An exception caught below leaves
            // it true, with the outputs set only as far as they were assigned.
            isTrue = true;
            // Only the ratio xll/Lll picks the band, and the two conditions cover both sides of
            // 0.75. Only a NaN ratio, as from xll = Lll = 0, reaches the no-match branches. Lll =
            // 0 with a nonzero xll gives an infinite ratio, which is double arithmetic and does
            // not throw.
            if ((xll / Lll) <= 0.75)
            {
                if (Lll >= 100)
                {
                    if ((isFEA == true))
                    {
                        // With isFEA set every row gives 0, whatever the position or length.
                        pDmin = 0;
                    }
                    else
                    {
                        pDmin = 34.3;
                    }
                }
                else if (Lll < 100)
                {
                    if ((isFEA == true))
                    {
                        pDmin = 0;
                    }
                    else
                    {
                        // Example: Lll = 80 gives 14.9 + 15.6 = 30.5.
                        pDmin = (14.9 + (0.195 * Lll));
                    }
                }
                else
                {
                    isTrue = false;
                }
            }
            else if ((0.75 < (xll / Lll)))
            {
                if (Lll >= 100)
                {
                    if ((isFEA == true))
                    {
                        pDmin = 0;
                    }
                    else
                    {
                        // The factor 4·xll/Lll − 3 is 0 at xll/Lll = 0.75 and 1 at xll/Lll = 1. So
                        // this row starts at 34.3 and adds the whole bracket at the end. Example:
                        // Lll = 200, a = 0.1 and xll/Lll = 1 give 34.3 + 24.8 = 59.1.
                        pDmin = (34.3 + ((14.8 + (a * (Lll - 100))) * ((4 * xll / Lll) - 3)));
                    }
                }
                else if (Lll < 100)
                {
                    if ((isFEA == true))
                    {
                        pDmin = 0;
                    }
                    else
                    {
                        // At xll/Lll = 0.75 this reduces to 14.9 + 0.194·Lll, close to the row for
                        // the aft band. Example: Lll = 90 and xll = 90 give 12.2 + 30 + 3.6 =
                        // 45.8.
                        pDmin = (12.2 + ((Lll / 9) * ((5 * xll / Lll) - 2)) + (3.6 * xll / Lll));
                    }
                }
                else
                {
                    isTrue = false;
                }
            }
            else
            {
                isTrue = false;
            }
        }
        catch (Exception ex)
        {
            // The exception is logged and not rethrown, so the method still returns normally.
            this._PreActionExceptionLog(ex);
        }

        ret = isTrue;
        if (ret)
        {
            if (generateTree)
            {
                this._TrueLog();
            }
        }
        else if (!ret)
        {
            if (generateTree)
            {
                this._FalseLog();
            }
            ret = false;
        }
        if (generateTree)
        {
            // ExitPredicate runs after the true or false log and pairs with the EnterPredicate
            // call above. Both run only at the full service level.
            rts.ExitPredicate(new string[] { "pDmin" }, new object[] { pDmin });
        }
        return ret;
    }
#endif
    /// <summary>
    /// Force from a flooded hold. The formula depends on whether the flood level zF reaches the
    /// cargo top hC + hDB.
    /// </summary>
    private bool ForceFlooded_OK(
        double zF,
        double hC,
        double hDB,
        double sC,
        double rho,
        double rhoC,
        double g,
        double pBFLE,
        double hLS,
        double angleOfReposeRad,
        out double FBF)
    {
        bool ret = default;
        bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
        bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
        if (generateTree)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "sC", "rho", "rhoC", "g", "pBFLE", "hLS", "angleOfReposeRad" }, new object[] { zF, hC, hDB, sC, rho, rhoC, g, pBFLE, hLS, angleOfReposeRad });
        }
        FBF = default;
        bool isTrue = false;
        this.ForceFlooded_OK_Tablerule_Executed = true;
        try
        {
            isTrue = true;
            // At zF = hC + hDB this branch is taken and the water triangle is 0, so the force is
            // the trapezoid alone. NaN inputs fail both comparisons and return false.
            if (zF >= (hC + hDB))
            {
                // Flood level is at or above the cargo top. The force is a triangle of water
                // pressure over the depth zF − hC − hDB, plus a trapezoid over hC − hLS. The
                // trapezoid's ends are the water pressure at the cargo top and pBFLE. Example: ρ =
                // 1.025, g = 9.81, depth 2, pBFLE = 40, hC − hLS = 10 and sC = 1 give 20.1 + (20.1
                // + 40)/2·10 ≈ 320.7.
                FBF = (sC * ((rho * g * Math.Pow((zF - hC - hDB), 2) / 2) + (((rho * g * (zF - hC - hDB)) + pBFLE) / 2 * (hC - hLS))));
            }
            else if (zF < (hC + hDB))
            {
                // Flood level is below the cargo top. The first term is rhoC·g·(hC + hDB − zF)²/2
                // times tan²(π/4 − φ/2), where 0.785398163 is π/4 in radians. For φ = 30° (0.5236
                // rad) that factor is tan²(30°) = 1/3. The second term averages the cargo pressure
                // at the flood level with pBFLE over the height zF − hDB − hLS. Both terms are
                // scaled by sC.
                FBF = ((sC * (rhoC * g * Math.Pow((hC + hDB - zF), 2) / 2 * Math.Pow(Math.Tan(0.785398163 - (angleOfReposeRad / 2)), 2)))
                        + (sC * (((rhoC * g * (hC + hDB - zF) * Math.Pow(Math.Tan(0.785398163 - (angleOfReposeRad / 2)), 2)) + pBFLE) / 2 * (zF - hDB - hLS))));
            }
            else
            {
                isTrue = false;
            }
        }
        catch (Exception ex)
        {
            this._PreActionExceptionLog(ex);
        }

        ret = isTrue;
        if (ret)
        {
            if (generateTree)
            {
                this._TrueLog();
            }
        }
        else if (!ret)
        {
            if (generateTree)
            {
                this._FalseLog();
            }
            ret = false;
        }
        if (generateTree)
        {
            rts.ExitPredicate(new string[] { "FBF" }, new object[] { FBF });
        }
        return ret;
    }

    /// <summary>
    /// Pressure at height z in a flooded hold. The row depends first on whether zF reaches the
    /// cargo top hC + hDB, then on where z lies.
    /// </summary>
    private bool PressureFlooded_OK(
        double zF,
        double hC,
        double hDB,
        double z,
        double rho,
        double rhoC,
        double g,
        double perm,
        double angleOfReposeRad,
        out double pBF)
    {
        bool ret = default;
        bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
        bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
        if (generateTree)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "z", "rho", "rhoC", "g", "perm", "angleOfReposeRad" }, new object[] { zF, hC, hDB, z, rho, rhoC, g, perm, angleOfReposeRad });
        }
        pBF = default;
        bool isTrue = false;
        this.PressureFlooded_OK_Tablerule_Executed = true;
        try
        {
            isTrue = true;
            if (zF >= (hC + hDB))
            {
                // In this branch a point above zF matches no row, so the result is false and pBF
                // stays 0.
                if (zF >= z && z >= hC + hDB)
                {
                    // Example: ρ = 1.025, g = 9.81 and zF − z = 3 give about 30.2.
                    pBF = (rho * g * (zF - z));
                }
                else if (z < hC + hDB)
                {
                    // The point lies inside the cargo and water covers the cargo top. The pressure
                    // is the water head plus a cargo term that uses rhoC − ρ·(1 − perm) over the
                    // depth below the cargo top, times tan²(π/4 − φ/2). At z = hC + hDB the cargo
                    // term is 0, so this row meets the row above.
                    pBF = ((rho * g * (zF - z))
                            + ((rhoC - (rho * (1 - perm))) * g * (hC + hDB - z) * Math.Pow(Math.Tan(0.785398163 - (angleOfReposeRad / 2)), 2)));
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (zF < hC + hDB)
            {
                if (z < zF)
                {
                    // The point is below the flood level and the water stays under the cargo top.
                    // The pressure is the water head plus a cargo part, scaled by g and tan²(π/4 −
                    // φ/2). That part is rhoC over the depth below the cargo top, less ρ·(1 −
                    // perm) over the submerged depth zF − z. At z = zF this gives the same value
                    // as the next row.
                    pBF = ((rho * g * (zF - z)) + (((rhoC * (hC + hDB - z)) - (rho * (1 - perm) * (zF - z))) * g * Math.Pow(Math.Tan(0.785398163 - (angleOfReposeRad / 2)), 2)));
                }
                else if (zF <= z && z <= hC + hDB)
                {
                    // Between the flood level and the cargo top only the dry cargo head counts,
                    // and it is 0 at z = hC + hDB. A point above the cargo top matches no row.
                    pBF = ((rhoC * g * (hC + hDB - z)) * Math.Pow(Math.Tan(0.785398163 - (angleOfReposeRad / 2)), 2));
                }
                else
                {
                    isTrue = false;
                }
            }
            else
            {
                isTrue = false;
            }
        }
        catch (Exception ex)
        {
            this._PreActionExceptionLog(ex);
        }

        ret = isTrue;
        if (ret)
        {
            if (generateTree)
            {
                this._TrueLog();
            }
        }
        else if (!ret)
        {
            if (generateTree)
            {
                this._FalseLog();
            }
            ret = false;
        }
        if (generateTree)
        {
            rts.ExitPredicate(new string[] { "pBF" }, new object[] { pBF });
        }
        return ret;
    }

    /// <summary>
    /// Stress concentration factors by typeID. Only types 1, 2 and 25 read stiffener_d, in three
    /// bands: up to 150, over 150 up to 250, and over 250. Ids 103, 104, 105, 111 and 126 share the
    /// row of the id less 100. Any other id, such as 0 or 33, matches nothing and leaves all four
    /// factors at 0.
    /// </summary>
    public bool FatigueStressConcentrationFactors(
        int typeID,
        double stiffener_d,
        out double Ka_Pa,
        out double Kb_Pa,
        out double Ka_Pb,
        out double Kb_Pb)
    {
        bool ret = default;
        bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
        bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
        if (generateTree)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "typeID", "stiffener_d" }, new object[] { typeID, stiffener_d });
        }
        Ka_Pa = default;
        Kb_Pa = default;
        Ka_Pb = default;
        Kb_Pb = default;
        bool isTrue = false;
        // The flag written here is TableFatigue_Table2_Tablerule_Executed, not one named after
        // this method.
        this.TableFatigue_Table2_Tablerule_Executed = true;
        try
        {
            isTrue = true;
            if (typeID == 1)
            {
                // A NaN stiffener_d fails all three bands and gives no match. For any other value
                // the bands leave no gap.
                if (stiffener_d <= 150)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.4;
                    Ka_Pb = 1.28;
                    Kb_Pb = 1.6;
                }
                else if (150 < stiffener_d && stiffener_d <= 250)
                {
                    Ka_Pa = 1.36;
                    Kb_Pa = 1.5;
                    Ka_Pb = 1.36;
                    Kb_Pb = 1.6;
                }
                else if (stiffener_d > 250)
                {
                    Ka_Pa = 1.45;
                    Kb_Pa = 1.6;
                    Ka_Pb = 1.45;
                    Kb_Pb = 1.6;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (typeID == 2)
            {
                if (stiffener_d <= 150)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.4;
                    Ka_Pb = 1.14;
                    Kb_Pb = 1.27;
                }
                else if (150 < stiffener_d && stiffener_d <= 250)
                {
                    Ka_Pa = 1.36;
                    Kb_Pa = 1.5;
                    Ka_Pb = 1.24;
                    Kb_Pb = 1.27;
                }
                else if (stiffener_d > 250)
                {
                    Ka_Pa = 1.45;
                    Kb_Pa = 1.6;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.27;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (typeID == 3 || typeID == 103)
            {
                Ka_Pa = 1.28;
                Kb_Pa = 1.34;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 4 || typeID == 104)
            {
                Ka_Pa = 1.28;
                Kb_Pa = 1.34;
                Ka_Pb = 1.34;
                Kb_Pb = 1.34;
            }
            else if (typeID == 5 || typeID == 105)
            {
                Ka_Pa = 1.28;
                Kb_Pa = 1.34;
                Ka_Pb = 1.28;
                Kb_Pb = 1.34;
            }
            else if (typeID == 6)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.34;
                Kb_Pb = 1.34;
            }
            else if (typeID == 7)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 8)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 9)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.28;
                Kb_Pb = 1.34;
            }
            else if (typeID == 10)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 11 || typeID == 111)
            {
                Ka_Pa = 1.28;
                Kb_Pa = 1.34;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 12)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.28;
                Kb_Pb = 1.34;
            }
            else if (typeID == 13)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 14)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.34;
                Kb_Pb = 1.34;
            }
            else if (typeID == 15)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 16)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.28;
                Kb_Pb = 1.34;
            }
            else if (typeID == 17)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 18)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.34;
                Kb_Pb = 1.34;
            }
            else if (typeID == 19)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.28;
                Kb_Pb = 1.34;
            }
            else if (typeID == 20)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 21)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 22)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.34;
                Kb_Pb = 1.34;
            }
            else if (typeID == 23)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.28;
                Kb_Pb = 1.34;
            }
            else if (typeID == 24)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.52;
                Kb_Pb = 1.67;
            }
            else if (typeID == 25)
            {
                if (stiffener_d <= 150)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.4;
                    Ka_Pb = 1.14;
                    Kb_Pb = 1.25;
                }
                else if (150 < stiffener_d && stiffener_d <= 250)
                {
                    Ka_Pa = 1.36;
                    Kb_Pa = 1.5;
                    Ka_Pb = 1.24;
                    Kb_Pb = 1.36;
                }
                else if (stiffener_d > 250)
                {
                    Ka_Pa = 1.45;
                    Kb_Pa = 1.6;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.47;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (typeID == 26 || typeID == 126)
            {
                Ka_Pa = 1.28;
                Kb_Pa = 1.34;
                Ka_Pb = 1.34;
                Kb_Pb = 1.47;
            }
            else if (typeID == 27)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.34;
                Kb_Pb = 1.47;
            }
            else if (typeID == 28)
            {
                Ka_Pa = 1.52;
                Kb_Pa = 1.67;
                Ka_Pb = 1.34;
                Kb_Pb = 1.47;
            }
            else if (typeID == 29)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.34;
                Kb_Pb = 1.47;
            }
            else if (typeID == 30)
            {
                Ka_Pa = 1.34;
                Kb_Pa = 1.34;
                Ka_Pb = 1.34;
                Kb_Pb = 1.47;
            }
            else if (typeID == 31)
            {
                Ka_Pa = 1.13;
                Kb_Pa = 1.2;
                Ka_Pb = 1.13;
                Kb_Pb = 1.2;
            }
            else if (typeID == 32)
            {
                Ka_Pa = 1.13;
                Kb_Pa = 1.14;
                Ka_Pb = 1.13;
                Kb_Pb = 1.14;
            }
            else
            {
                isTrue = false;
            }
        }
        catch (Exception ex)
        {
            this._PreActionExceptionLog(ex);
        }

        ret = isTrue;
        if (ret)
        {
            if (generateTree)
            {
                this._TrueLog();
            }
        }
        else if (!ret)
        {
            if (generateTree)
            {
                this._FalseLog();
            }
            ret = false;
        }
        if (generateTree)
        {
            rts.ExitPredicate(new string[] { "Ka_Pa", "Kb_Pa", "Ka_Pb", "Kb_Pb" }, new object[] { Ka_Pa, Kb_Pa, Ka_Pb, Kb_Pb });
        }
        return ret;
    }

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
    /// <summary>
    /// Corrosion addition by compartment type. Only the swash and narrow tank group reads
    /// isLowerPart and isIB3Notation. Only the cargo and deck group reads isUpperSurfaceOfDeck.
    /// Types not listed return false with tC1side at 0.
    /// </summary>
    public bool Get_tC1sideTable(
        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType,
        bool isLowerPart,
        bool isIB3Notation,
        bool isUpperSurfaceOfDeck,
        out double tC1side)
    {
        bool ret = default;
        bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
        bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
        if (generateTree)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, new object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
        }
        tC1side = default;
        bool isTrue = false;
        this.TableHSR_CorrAddTable_Tablerule_Executed = true;
        try
        {
            isTrue = true;
            if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WaterBallast
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WB)
            {
                tC1side = 1;
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTSwash
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTNarrow || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTTNarrow)
            {
                // 2.5 applies only when isLowerPart and isIB3Notation both hold. The upper part
                // gets 0.5 whatever the IB3 setting.
                if (isLowerPart && isIB3Notation)
                {
                    tC1side = 2.5;
                }
                else if (isLowerPart && !isIB3Notation)
                {
                    tC1side = 1;
                }
                else if (!isLowerPart)
                {
                    tC1side = 0.5;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTCentalSwash
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTCentral || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTTCentral)
            {
                tC1side = 0.5;
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTose)
            {
                tC1side = 1;
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTCenter
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTSide || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTsloping
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBTSwashBhd || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTTSwashBhd)
            {
                tC1side = 0.5;
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TCWBTCenter
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TCWBTSide || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTTSwash
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTTOse)
            {
                tC1side = 1;
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FCDB)
            {
                // FCDB matches with 0, the same value a miss leaves, so only the return value
                // tells them apart.
                tC1side = 0;
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OBT)
            {
                tC1side = 1;
            }
            else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cargo
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.HC
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TC_Deck
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoDryPumprom
                || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DryCargoHold)
            {
                if (isUpperSurfaceOfDeck)
                {
                    tC1side = 0.5;
                }
                else if (!isUpperSurfaceOfDeck)
                {
                    tC1side = 0;
                }
                else
                {
                    isTrue = false;
                }
            }
            else
            {
                isTrue = false;
            }
        }
        catch (Exception ex)
        {
            this._PreActionExceptionLog(ex);
        }

        ret = isTrue;
        if (ret)
        {
            if (generateTree)
            {
                this._TrueLog();
            }
        }
        else if (!ret)
        {
            if (generateTree)
            {
                this._FalseLog();
            }
            ret = false;
        }
        if (generateTree)
        {
            rts.ExitPredicate(new string[] { "tC1side" }, new object[] { tC1side });
        }
        return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
    /// <summary>
    /// Minimum corrosion addition. When thisIsaPlate is false only theStiffener is read, and when
    /// it is true only thePlate is read, so the other may be null. A null in the one that is read
    /// throws and is logged below. The result then stays true with tCmin at 0.
    /// </summary>
    public bool GetMemTypeAndtCmin(
        bool thisIsaPlate,
        RuleInterfaces.MELVENIX_RV5.ICorrPlate thePlate,
        RuleInterfaces.MELVENIX_RV5.ICorrStiffener theStiffener,
        out double tCmin)
    {
        bool ret = default;
        bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
        bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
        if (generateTree)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "thisIsaPlate", "thePlate", "theStiffener" }, new object[] { thisIsaPlate, thePlate, theStiffener });
        }
        tCmin = default;
        bool isTrue = false;
        this.TableHSR_CorrosionMinCorrosion_Tablerule_Executed = true;
        try
        {
            isTrue = true;
            if ((thisIsaPlate == false))
            {
                if ((thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS))
                {
                    tCmin = 0;
                }
                else if ((thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS))
                {
                    isTrue = false;
                }
                else
                {
                    tCmin = 0;
                }
            }
            else if ((thisIsaPlate == true))
            {
                if ((thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS))
                {
                    tCmin = 0;
                }
                else if ((thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate && thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DSTheopenTopSide)
                    || (thisIsaPlate == false && theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DS))
                {
                    isTrue = false;
                }
                else
                {
                    tCmin = 0;
                }
            }
            else
            {
                isTrue = false;
            }
        }
        catch (Exception ex)
        {
            this._PreActionExceptionLog(ex);
        }

        ret = isTrue;
        if (ret)
        {
            if (generateTree)
            {
                this._TrueLog();
            }
        }
        else if (!ret)
        {
            if (generateTree)
            {
                this._FalseLog();
            }
            ret = false;
        }
        if (generateTree)
        {
            rts.ExitPredicate(new string[] { "tCmin" }, new object[] { tCmin });
        }
        return ret;
    }
#endif

    /// <summary>
    /// Flat-bar equivalent of a bulb profile. stiffH must equal one of the listed heights within
    /// MConst.TOLERANCE, and tw must lie inside that height's inclusive range. Anything else, such
    /// as a height of 250 or a tw just outside the range, returns false with all outputs 0.
    /// </summary>
    public bool HP2Equivalent(
        double stiffH,
        double tw,
        out double bf,
        out double tf,
        out double bg)
    {
        bool ret = default;
        bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
        bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
        if (generateTree)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffH", "tw" }, new object[] { stiffH, tw });
        }
        bf = default;
        tf = default;
        bg = default;
        bool isTrue = false;
        this.TableHP2Equivalent_Tablerule_Executed = true;
        try
        {
            isTrue = true;
            // stiffH is a double, so it is compared within a tolerance; an exact == could miss 200
            // after rounding.
            if (Math.Abs(stiffH - 200) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 9 && tw <= 13)
                {
                    bf = tw + 24.5;
                    tf = 22.9;
                    bg = (tw + 0.9) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 220) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 9 && tw <= 13)
                {
                    bf = tw + 27.6;
                    tf = 25.4;
                    bg = (tw + 1.0) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 240) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 10 && tw <= 14)
                {
                    // Example: stiffH = 240 and tw = 12 give bf = 42.3, tf = 28.0 and bg = (12 +
                    // 1.1)/2 = 6.55.
                    bf = tw + 30.3;
                    tf = 28.0;
                    bg = (tw + 1.1) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 260) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 10 && tw <= 14)
                {
                    bf = tw + 33.0;
                    tf = 30.6;
                    bg = (tw + 1.3) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 280) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 10 && tw <= 14)
                {
                    bf = tw + 35.4;
                    tf = 33.3;
                    bg = (tw + 1.4) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 300) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 11 && tw <= 16)
                {
                    bf = tw + 38.4;
                    tf = 35.9;
                    bg = (tw + 1.5) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 320) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 11 && tw <= 16)
                {
                    bf = tw + 41.0;
                    tf = 38.5;
                    bg = (tw + 1.6) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 340) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 12 && tw <= 17)
                {
                    bf = tw + 43.3;
                    tf = 41.3;
                    bg = (tw + 1.7) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 370) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 13 && tw <= 19)
                {
                    bf = tw + 47.5;
                    tf = 45.2;
                    bg = (tw + 1.9) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 400) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 14 && tw <= 19)
                {
                    bf = tw + 51.7;
                    tf = 49.1;
                    bg = (tw + 2.1) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else if (Math.Abs(stiffH - 430) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
            {
                if (tw >= 15 && tw <= 21)
                {
                    bf = tw + 55.8;
                    tf = 53.1;
                    bg = (tw + 2.3) / 2;
                }
                else
                {
                    isTrue = false;
                }
            }
            else
            {
                isTrue = false;
            }
        }
        catch (Exception ex)
        {
            this._PreActionExceptionLog(ex);
        }

        ret = isTrue;
        if (ret)
        {
            if (generateTree)
            {
                this._TrueLog();
            }
        }
        else if (!ret)
        {
            if (generateTree)
            {
                this._FalseLog();
            }
            ret = false;
        }
        if (generateTree)
        {
            rts.ExitPredicate(new string[] { "bf", "tf", "bg" }, new object[] { bf, tf, bg });
        }
        return ret;
    }
}
