/*
 * Finds the full hull breadth at height z on one cross-section by straight-line interpolation
 * between its shell points. Interpolate scans nine (z, y) pairs, doubles each y to a full breadth,
 * and keeps the nearest point strictly below and the nearest strictly above the scaled height. An
 * exact hit returns that breadth at once. Missing points are reported through the service's error
 * list, and RunLinkCompiled supplies the scratch variables so its caller only sees breadth.
 */
namespace Scripting;

using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.CSRH;
using Allegro.TaskExecution;

public class CPSMrequirements_InterpolateBreadthOfHull : TaskDiagramBase
{
    public static AllRuleBases Rules
    {
        get { return AllRuleBases.Instance; }
    }
    public static bool Interpolate(ref double z, ref CrossSectionMembers thisCS, ref double breadth, ref double zConsidered, 
                                   ref double breadthConsidered, ref double zValue, ref double zUnder, ref double zAbove, 
                                   ref double breadthUnder, ref double breadthAbove,  ref int  i, ref RuleErrorList ErrorList, 
                                   IRuleService Service = null)
    {
        // These sentinels mean "no point found yet"; the checks further down test against ±999000,
        // so any real coordinate inside that range counts as found.
        zUnder = -1000000.0;
        zAbove = 1000000.0;
        // The section z values are compared with z times 1000, so z is given in units 1000 times
        // larger than the section points (metres in the error text).
        zValue = z * 1000.0;
        // Points 1 to 8 come from z1..z8 and y1..y8, and point 9 from z_dc and y_dc. Order matters
        // only for ties, where the first point at a given height wins.
        for (i = 1; i <= 9; i++)
        {
            if (i == 1)
            {
                zConsidered = thisCS.z1;
                breadthConsidered = 2 * thisCS.y1;
            }
            else if(i == 2)
            {
                zConsidered = thisCS.z2;
                breadthConsidered = 2 * thisCS.y2;

            }
            else if(i == 3)
            {
                zConsidered = thisCS.z3;
                breadthConsidered = 2 * thisCS.y3;

            }
            else if(i == 4)
            {
                zConsidered = thisCS.z4;
                breadthConsidered = 2 * thisCS.y4;

            }
            else if(i == 5)
            {
                zConsidered = thisCS.z5;
                breadthConsidered = 2 * thisCS.y5;

            }
            else if(i == 6)
            {
                zConsidered = thisCS.z6;
                breadthConsidered = 2 * thisCS.y6;

            }
            else if(i == 7)
            {
                zConsidered = thisCS.z7;
                breadthConsidered = 2 * thisCS.y7;

            }
            else if(i == 8)
            {
                zConsidered = thisCS.z8;
                breadthConsidered = 2 * thisCS.y8;

            }
            else if(i == 9)
            {
                zConsidered = thisCS.z_dc;
                breadthConsidered = thisCS.y_dc * 2;

            }
            // A point exactly at zValue gives the breadth directly.
            if (zConsidered == zValue)
            {
                breadth = breadthConsidered;
                ErrorList = Service.ErrorList;
                return true;
            }
            // The strict comparisons keep the highest point below and the lowest point above; a
            // later point at the same height as one already kept is ignored.
            if (zConsidered < zValue)
            {
                if (zConsidered > zUnder)
                {
                    zUnder = zConsidered;
                    breadthUnder = breadthConsidered;
                }
            }
            else if (zConsidered > zValue)
            {
                if (zConsidered < zAbove)
                {
                    zAbove = zConsidered;
                    breadthAbove = breadthConsidered;
                }

            }

        }
        ErrorList = Service.ErrorList;
        // The checks run only when |zValue| > 1, so a height within 0.001 of zero never reports
        // missing points.
        if (Math.Abs(zValue) > 1)
        {
            if (zUnder < -999000.0 && zAbove > 999000.0)
            {
                ErrorList.AddError("No values given to specify shape of outer shell",
                                   "No values given to specify shape of outer shell");
            }
            else if (zUnder < -999000.0 || ((Math.Abs(zUnder) < 0.1) && (Math.Abs(breadthUnder) < 0.1) ))
            {
                // A lower point with both z and breadth under 0.1 in magnitude is reported the
                // same way as finding no lower point at all.
                ErrorList.AddError("No value given below z = " + z.ToString() + " meter to specify shape of outer shell",
                                   "No value given below z = " + z.ToString() + " meter to specify shape of outer shell");
            }
            else if (zAbove > 999000.0)
            {
                ErrorList.AddError("No value given above z = " + z.ToString() + " meter to specify shape of outer shell",
                                   "No value given above z = " + z.ToString() + " meter to specify shape of outer shell");
            }
        }
        // This is computed even after an error has been added. Example: below (2000, 10000), above
        // (4000, 14000) and zValue 3000 give 10000 + 4000 / 2000 × 1000 = 12000.
        breadth = breadthUnder + (breadthAbove - breadthUnder) / (zAbove - zUnder) * (zValue - zUnder);
        return true;
    }
    public static bool RunLinkCompiled(ref double z, ref CrossSectionMembers thisCS, 
                                       ref double breadth, IRuleService Service = null)
    {
        if (Service == null)
        {
            // Interpolate reads Service.ErrorList on every path, so a null Service is replaced by
            // GlobalService.
            Service = GlobalService;
        }
        // These locals are scratch outputs of Interpolate. Only breadth goes back to the caller,
        // and Interpolate's result is ignored, so this method always returns true.
        double zConsidered=0, breadthConsidered=0, zValue=0, zUnder=0, zAbove=0, breadthUnder=0, breadthAbove=0;
        int i=0;
        RuleErrorList ErrorList = null;

        Interpolate(ref z, ref thisCS, ref breadth, ref zConsidered, ref breadthConsidered, ref zValue, ref zUnder, ref zAbove, 
                    ref breadthUnder, ref breadthAbove, ref i, ref ErrorList, Service);
        return true;
    }
}
