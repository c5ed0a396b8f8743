/*
 * General rudder data: arrangement, profile type, service speed lists ahead and astern, dimensions
 * and ice classes.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class GeneralRudderData
    {
        public string RudderArrangement { get; set; }
        public string RudderProfileType { get; set; }
        public List<double> MaxServiceSpeedAhead { get; set; }
        public List<double> MaxServiceSpeedAstern { get; set; }
        public List<RudderDimensions> RudderDimensions { get; set; }
        public List<IceClass> IceClass { get; set; }
    }
}
