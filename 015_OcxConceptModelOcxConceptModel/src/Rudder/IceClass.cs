/*
 * Ice notation with its own lists of maximum service speeds ahead and astern.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class IceClass
    {
        public string IceNotation { get; set; }
        public List<double> MaxServiceSpeedAhead { get; set; }
        public List<double> MaxServiceSpeedAstern { get; set; }
    }
}
