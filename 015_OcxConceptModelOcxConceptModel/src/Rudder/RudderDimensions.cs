/*
 * Rudder heights for neck bearing, upper bearing, upper coupling and horn pintle, each kept as a
 * list of values.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderDimensions
    {
        public List<double> NeckBearingHeightHn { get; set; }
        public List<double> UpperBearingHeightHu { get; set; }
        public List<double> UpperCouplingHeightHc { get; set; }
        public List<double> HornPintleHeightHh { get; set; }
    }
}
