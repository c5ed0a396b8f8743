/*
 * Classifies compartments, and the plates between them, by the CSR compartment type read through
 * CompartmentsDSF. All members are static predicates or lookups. Methods that take compartments
 * usually receive a current and an adjacent CCompartment, and a null compartment never counts as a
 * match. Most boundary checks first test a caller-supplied boundary flag, then look for a given
 * type on either side. IsLowerPart instead tests whether a z value lies within a band above a
 * compartment's lowest point.
 */
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{

    public class PcCompartmentHelper
    {
        #region CompartmentType methods

        /// <summary>
        /// Null maps to CsrCmptTypeNone, which lets the independent-tank checks below accept a
        /// missing compartment without their own null tests.
        /// </summary>
        static CSRCompartmentTypeEnum CompartmentType(CCompartment compartment)
        {
            if (compartment != null)
            {
                return (CSRCompartmentTypeEnum)CompartmentsDSF.GetCSISCompartmentCSRType(compartment);
            }
            return CSRCompartmentTypeEnum.CsrCmptTypeNone;
        }

        /// <summary>
        /// Returns the name of the CCompartment compartment, or "no name" if unknown
        /// </summary>
        /// <param name="curComp"></param>
        /// <returns></returns>
        public static string GetCompartmentName(CCompartment curComp)
        {
            if (curComp != null && !curComp.IsmNameNull())
            {
                return curComp.mName;
            }

            return "no name";
        }

        /// <summary>
        /// Enum.GetName gives the member name, or null when the value is not a defined member of
        /// CSRCompartmentTypeEnum.
        /// </summary>
        public static string GetCompartmentTypeAsString(CSRCompartmentTypeEnum compType)
        {
            return Enum.GetName((typeof(CSRCompartmentTypeEnum)), compType);
        }

        /// <summary>
        /// Only the five hold and tank types listed below can yield true; any other type returns
        /// false whatever the z values are.
        /// </summary>
        public static bool IsLowerPart(Ship ship, CSRCompartmentTypeEnum compType, double minCompZ, double minZ)
        {
            bool minZIsLow = false;
            switch (compType)
            {
                case CSRCompartmentTypeEnum.CsrCmptTypeDryBulkCargoHold:
                case CSRCompartmentTypeEnum.CsrCmptTypeCargoHold:
                case CSRCompartmentTypeEnum.CsrCmptTypeBallastTank:
                case CSRCompartmentTypeEnum.CsrCmptTypeWingTank:
                case CSRCompartmentTypeEnum.CsrCmptTypeBallastWaterTankAll:
                    // The band is 1.5 and becomes 3.0 only under the MELVENIX_RV5 or OBBEBEX_Offshore
                    // rules with the GrabLoading notation.
                    double tabletThickness = 1.5;
                    if (ship.ApplicableRules.IsMELVENIX_RV5 || ship.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        if (ship.ApplicableRules.GrabLoadingNotation == GrabLoadingIBxTypes.Types.GrabLoading)
                        {
                            tabletThickness = 3.0;
                        }
                    }
                    // True when minZ lies below the band top minus a 0.0005 tolerance. For
                    // minCompZ 2.0 and the 1.5 band the limit is 3.4995, so minZ 3.49 counts as
                    // low and minZ 3.5 does not.
                    minZIsLow = minZ < minCompZ + tabletThickness - 0.0005;
                    break;
                default:
                    break;
            }

            return minZIsLow;
        }
        #endregion CompartmentType methods

        /// <summary>
        /// Check if the plate is a bulkhead (BHD) and lies between an oil tank or a water ballast tank and a dry space or a dry cargo hold.
        /// Cases where the bulkhead lies between a cargo oil tank and a slop tank, or between water ballast tanks or between cargo oil tanks are neglected! (May lead to unsave thickness)
        /// </summary>
        /// <param name="curComp">-- Main LbSArea of current plate</param>
        /// <param name="adjComp">-- Adjacent area of current plate</param>
        /// <param name="IsInnerBottom">--Check for Inner bottom</param>
        /// <param name="IsCompartmentBoundary">--Check if the plate is located between compartments</param>
        /// <returns>True if plate is located between compartments</returns>
        public static bool IsBhdBetweenTankAndDrySpaceOrDryCH(Ship ship, CCompartment curComp, CCompartment adjComp, bool IsInnerBottom, bool IsCompartmentBoundary)
        {
            //If plate is located between compartments and is not on bottom
            if (IsInnerBottom == false && IsCompartmentBoundary == true)
            {
                // Both compartments must be known; if either is null the plate is not treated as
                // such a bulkhead.
                if (curComp != null && adjComp != null)
                {
                    var curCompData = new DNVRV5CompartmentData(ship, curComp, false);
                    var adjCompData = new DNVRV5CompartmentData(ship, adjComp, false);

                    // The check is symmetric: it is true when either side is a tank and the other
                    // side's type is one of these four.
                    List<CSRCompartmentTypeEnum> dryTypes = new List<CSRCompartmentTypeEnum>();
                    dryTypes.Add(CSRCompartmentTypeEnum.CsrCmptTypeCargoHold);
                    dryTypes.Add(CSRCompartmentTypeEnum.CsrCmptTypeWingTank);
                    dryTypes.Add(CSRCompartmentTypeEnum.CsrCmptTypeCofferdam);
                    dryTypes.Add(CSRCompartmentTypeEnum.CsrCmptTypeDryStores);

                    return (curCompData.IsTank && dryTypes.Contains(adjCompData.Type)) || (adjCompData.IsTank && dryTypes.Contains(curCompData.Type));
                }
            }
            return false;
        }

        public static bool IsBetweenDrySpaces(CCompartment curComp, CCompartment adjComp)
        {
            if (curComp != null && adjComp != null)
            {
                // Compares raw integer type codes from CompartmentsDSF. Both compartments must
                // have a code in this list, so one dry side alone gives false.
                List<int> dryTypes = new List<int>();
                dryTypes.Add(12);
                dryTypes.Add(7);
                dryTypes.Add(8);
                dryTypes.Add(6);
                dryTypes.Add(10);

                return (dryTypes.Contains(CompartmentsDSF.GetCSISCompartmentCSRType(curComp)) && dryTypes.Contains(CompartmentsDSF.GetCSISCompartmentCSRType(adjComp)));
            }
            return false;
        }

        public static bool OnTankBoundary(bool isOnCompartmentBoundary, CCompartment curComp, CCompartment adjComp)
        {
            if (isOnCompartmentBoundary == false)
            {
                return false;
            }
            // Enum tank types are cast to int so they can be compared with the integer code
            // CompartmentsDSF returns; a tank on either side is enough.
            var tankTypes = PcUtils.GetTankCompartmentTypes().Cast<int>().ToArray();
            if (curComp != null)
            {
                if (tankTypes.Contains(CompartmentsDSF.GetCSISCompartmentCSRType(curComp)))
                {
                    return true;
                }
            }
            if (adjComp != null)
            {
                if (tankTypes.Contains(CompartmentsDSF.GetCSISCompartmentCSRType(adjComp)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when at least one side is an intact independent fuel oil tank, because the bulkhead
        /// case covers both sides and the boundary case covers exactly one.
        /// </summary>
        public static bool IsIndependentTankScantling(CCompartment curComp, CCompartment adjComp)
        {
            return (IsIndependentTankBulkhead(curComp, adjComp) || IsIndependentTankBoundary(curComp, adjComp));
        }

        /// <summary>
        /// Because the bulkhead case is excluded, this is true only when exactly one of the two
        /// sides is an intact independent fuel oil tank.
        /// </summary>
        public static bool IsIndependentTankBoundary(CCompartment curComp, CCompartment adjComp)
        {
            return (!IsIndependentTankBulkhead(curComp, adjComp) &&
                (CompartmentType(curComp) == CSRCompartmentTypeEnum.CsrCmptTypeIntactIndependentFuelOilTank || CompartmentType(adjComp) == CSRCompartmentTypeEnum.CsrCmptTypeIntactIndependentFuelOilTank));
        }

        /// <summary>
        /// Requires both sides to be that tank type; a null side maps to the none type and so
        /// fails.
        /// </summary>
        public static bool IsIndependentTankBulkhead(CCompartment curComp, CCompartment adjComp)
        {
            return (CompartmentType(curComp) == CSRCompartmentTypeEnum.CsrCmptTypeIntactIndependentFuelOilTank && CompartmentType(adjComp) == CSRCompartmentTypeEnum.CsrCmptTypeIntactIndependentFuelOilTank);
        }

        /// <summary>
        /// Follows the OnTankBoundary pattern for a single type: the boundary flag gates the check,
        /// and a dry bulk cargo hold on either side gives true.
        /// </summary>
        public static bool IsOnDryBulkCargoHoldBoundary(bool IsOnCompartmentBoundary, CCompartment curComp, CCompartment adjComp)
        {
            if (IsOnCompartmentBoundary == false)
            {
                return false;
            }

            if (curComp != null)
            {
                if (CompartmentsDSF.GetCSISCompartmentCSRType(curComp) == (int)CSRCompartmentTypeEnum.CsrCmptTypeDryBulkCargoHold)
                {
                    return true;
                }
            }
            if (adjComp != null)
            {
                if (CompartmentsDSF.GetCSISCompartmentCSRType(adjComp) == (int)CSRCompartmentTypeEnum.CsrCmptTypeDryBulkCargoHold)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mirrors IsOnDryBulkCargoHoldBoundary with the sea chest type.
        /// </summary>
        public static bool IsOnSeaChestBoundary(bool IsOnCompartmentBoundary, CCompartment curComp, CCompartment adjComp)
        {
            if (IsOnCompartmentBoundary == false) 
            {
                return false;
            }
            
            if (curComp != null) 
            {
                if (CompartmentsDSF.GetCSISCompartmentCSRType(curComp) == (int)CSRCompartmentTypeEnum.CsrCmptTypeSeaChest)
                {
                    return true;
                }
            }
            if (adjComp != null)
            {
                if (CompartmentsDSF.GetCSISCompartmentCSRType(adjComp) == (int)CSRCompartmentTypeEnum.CsrCmptTypeSeaChest)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
