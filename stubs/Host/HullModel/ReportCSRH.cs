// Stand-in for the hull application's CSR-H compartment lists as the CSR-H Word reports (035, 111) read them
// (GALDALOR.Nauticus.Hull.Model, absent host): plain holders a run or test fills.
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CompartmentData
    {
        /// <summary>Aft and forward ends [mm].</summary>
        public double MinX { get; set; }
        public double MaxX { get; set; }
    }

    public class CSRHCompartmentList : List<CSRHCompartmentData> { }

    public partial class ShipCompartments
    {
        public CSRHCompartmentList CSRH { get; } = new CSRHCompartmentList();

        public CSRHCompartmentList GetCSRHCompartments()
        {
            var list = new CSRHCompartmentList();
            list.AddRange(CSRH);
            return list;
        }

        /// <summary>The compartments whose length holds the position of one of the frames.</summary>
        public CSRHCompartmentList GetCSRHCompartmentsAtFrames(object[] frameNos)
        {
            var xs = (frameNos ?? new object[0]).Select(f => ship.FrameTable.GetPosOfFrameNo(f as string)).ToList();
            var list = new CSRHCompartmentList();
            list.AddRange(CSRH.Where(c => xs.Any(x => x >= c.MinX && x <= c.MaxX)));
            return list;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CSRHLoadingCondition
    {
        public string Name { get; set; }
        public List<CSRHCompartmentLoadFatigue> Loads { get; } = new List<CSRHCompartmentLoadFatigue>();

        /// <summary>The load of the compartment in this condition (by compartment name), or null when it is empty.</summary>
        public CSRHCompartmentLoadFatigue CompartmentLoadFromCompData(CSRHCompartmentData comp)
            => Loads.FirstOrDefault(l => l.CompartmentName == comp.Name);
    }

    public partial class CSRHCompartmentLoadFatigue
    {
        public string CompartmentName { get; set; }
    }

    public partial class CSRHLoads
    {
        public ListCSRHLoadingCondition LoadingConditions { get; } = new ListCSRHLoadingCondition();
        public ListCSRHLoadingCondition LoadingConditionsFlooding { get; } = new ListCSRHLoadingCondition();
    }

    public partial class ShipLoads
    {
        public CSRHLoads CSRHPrescriptive { get; } = new CSRHLoads();
        public CSRHLoads CSRHFatigue { get; } = new CSRHLoads();
    }

    public partial class ShipRule
    {
        public bool IsCSRTank { get; set; }
        public bool IsCSRBulk { get; set; }
    }
}
