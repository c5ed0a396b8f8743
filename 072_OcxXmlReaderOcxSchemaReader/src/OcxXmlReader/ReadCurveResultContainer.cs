/*
 * Pairs a read's success flag with the curve it produced, so a failed read returns a result
 * instead of a curve.
 */
namespace OcxXmlReader
{
    using OcxConceptModel.OcxConceptModel;

    public class ReadCurveResultContainer
    {
        public ReadCurveResultContainer(bool readStatus, OcxCurve curve)
        {
            ReadSuccess = readStatus;
            Curve = curve;
        }

        public bool ReadSuccess { get; }
        public OcxCurve Curve { get; }

        /// <summary>
        /// Builds a new failed result each call, with ReadSuccess false and Curve null.
        /// </summary>
        public static ReadCurveResultContainer Empty()
        {
            return new ReadCurveResultContainer(false, null);
        }
    }
}
