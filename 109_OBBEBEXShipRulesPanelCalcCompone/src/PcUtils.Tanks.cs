using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Basis;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public static partial class PcUtils
    {
        /// <summary>
        /// The CSR compartment types that are tanks (liquid-holding compartments); cargo holds, wing
        /// tanks, cofferdams and dry stores count as dry spaces in PcCompartmentHelper.
        /// </summary>
        public static List<CSRCompartmentTypeEnum> GetTankCompartmentTypes()
        {
            return new List<CSRCompartmentTypeEnum>
            {
                CSRCompartmentTypeEnum.CsrCmptTypeBallastTank,
                CSRCompartmentTypeEnum.CsrCmptTypeBallastWaterTankAll,
                CSRCompartmentTypeEnum.CsrCmptTypeIntactIndependentFuelOilTank
            };
        }
    }
}
