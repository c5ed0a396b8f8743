/*
 * Rudder coordinate system made of X grids plus Y and Z grids, laid out like VesselGrid.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderCoordinateSystem : DescriptionBase
    {
        public List<XGrid> XGrid { get; set; }
        public List<Grid> YGrid { get; set; }
        public List<Grid> ZGrid { get; set; }
    }
}
