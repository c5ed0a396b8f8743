/*
 * One root unit of a unit, with power numerator and prefix.
 */
namespace OcxConceptModel.OcxConceptModel.Units
{
    public class EnumeratedRootUnit
    {
        public string Unit { get; set; }
        public int PowerNumerator { get; set; }
        public string Prefix { get; set; }
    }
}
