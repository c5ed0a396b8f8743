// Stand-in for the hull application's report views of the compartment lists (GALDALOR.Nauticus.Hull.Report.
// CommonViewModels; absent host): the compartments one compartment table of the report shows.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.Report.CommonViewModels
{
    /// <summary>The compartment tables of the prescriptive and bulkhead reports.</summary>
    public enum EnumCompartmentDataTable
    {
        General, Tank, WashBulkhead, BulkCargoHold, ContainerBay, Hatch, LateralLoad, ShearForceCorrection, Sloshing, TankingScheme
    }

    /// <summary>The RU_NAV compartments of one table: all (General), the tanks, those with wash bulkheads.</summary>
    public class Report_RUNAVCompartmentList : List<RUNAVCompartmentData>
    {
        public Report_RUNAVCompartmentList(RUNAVCompartmentList compartments, EnumCompartmentDataTable table)
        {
            AddRange((compartments ?? new RUNAVCompartmentList()).Where(c =>
                table == EnumCompartmentDataTable.General
                || (table == EnumCompartmentDataTable.Tank && c.IsTank)
                || (table == EnumCompartmentDataTable.WashBulkhead && c.HasWashBulkhead)));
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Report.CommonViewModels
{
    /// <summary>
    /// The CSR-H compartments of one table: all (General, ShearForceCorrection), those whose type names a tank
    /// (Tank, Sloshing), a hold (BulkCargoHold), those with a hatch (Hatch).
    /// </summary>
    public class Report_CSRHCompartmentList : List<CSRHCompartmentData>
    {
        public Report_CSRHCompartmentList(CSRHCompartmentList compartments, EnumCompartmentDataTable table)
        {
            AddRange((compartments ?? new CSRHCompartmentList()).Where(c =>
            {
                var type = c.Type.ToString().ToUpperInvariant();
                switch (table)
                {
                    case EnumCompartmentDataTable.Tank:
                    case EnumCompartmentDataTable.Sloshing: return type.Contains("TANK") || type.EndsWith("TK");
                    case EnumCompartmentDataTable.BulkCargoHold: return type.Contains("HOLD");
                    case EnumCompartmentDataTable.Hatch: return c.LengthOfHatch > 0;
                    default: return true;
                }
            }));
        }
    }
}
