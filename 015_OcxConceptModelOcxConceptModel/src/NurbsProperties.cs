/*
 * Plain holder for NURBS shape counts, form, degree and whether it is rational.
 */
namespace OcxConceptModel.OcxConceptModel
{
    public class NurbsProperties
    {
        public int NumberOfControlPoints { get; set; }
        public int NumberOfKnots { get; set; }
        public string Form { get; set; }
        public int Degree { get; set; }
        public bool IsRational { get; set; }
    }
}
