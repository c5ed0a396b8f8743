/*
 * Classification data grouping principal particulars, class notation, the classification society
 * and an identification string.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ShipData
{
    public class ClassificationData
    {
        public PrincipalParticulars PrincipalParticulars { get; set; }
        public ClassNotation ClassNotation { get; set; }
        public ClassificationSocietyType ClassificationSociety { get; set; }
        public string Identification { get; set; }
    }
}
