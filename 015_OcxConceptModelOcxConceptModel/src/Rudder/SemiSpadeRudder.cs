/*
 * Semi-spade rudder: its coordinate system and lists of plates, casted parts, stocks, pintles,
 * liners and nuts. Liners appear here as a list and also as a single part inside each RudderStock.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class SemiSpadeRudder : EntityBase
    {
        public RudderCoordinateSystem RudderCoordinateSystem { get; set; }
        public List<RudderPlate> RudderPlate { get; set; }
        public List<CastedPart> CastedPart { get; set; }
        public List<RudderStock> RudderStock { get; set; }
        public List<Pintle> Pintle { get; set; }
        public List<Liner> Liner { get; set; }
        public List<Nut> Nut { get; set; }
    }
}
