/*
 * Vessel grid: X grids plus Y and Z grids.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class VesselGrid
    {
        public List<XGrid> XGrid { get; set; }
        public List<Grid> YGrid { get; set; }
        public List<Grid> ZGrid { get; set; }
    }
}
