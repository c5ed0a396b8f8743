// Stand-in for the hull application's compartment (GALDALOR.Nauticus.Hull.Model.CompartmentData, base of CSRHCompartmentData; absent
// host), the extents the CSR-H rule project's PSM and corrugated bulkhead tasks read: plain data a run or test fills.
namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CompartmentData
    {
        /// <summary>Transverse extent of the compartment [mm].</summary>
        public double MinY { get; set; }
        public double MaxY { get; set; }
    }
}
