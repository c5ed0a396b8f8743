/*
 * Class notation parts as text (hull, machinery, ice class, service area, additional notation)
 * plus a numeric service factor.
 */
using System;

namespace OcxConceptModel.OcxConceptModel.ShipData
{
    public class ClassNotation
    {
        public string Hull { get; set; }
        public string Machinery { get; set; }
        public string IceClass { get; set; }
        public String ServiceArea { get; set; }
        public double ServiceFactor { get; set; }
        public string AdditionalNotation { get; set; }
    }
}
