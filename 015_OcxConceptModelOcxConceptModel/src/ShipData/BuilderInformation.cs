/*
 * Builder information: yard, designer, owner and an optional year of build.
 */
using System;

namespace OcxConceptModel.OcxConceptModel.ShipData
{
    public class BuilderInformation
    {
        public string Yard { get; set; }
        public string Designer { get; set; }
        public string Owner { get; set; }
        public DateTime? YearOfBuild { get; set; }
    }
}
