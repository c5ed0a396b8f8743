/*
 * Pairs a flag telling whether a curve was read with the curve itself, so callers should check
 * ReadSuccess before using Curve.
 */
using Altova.Types;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using OcxReader300;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxReader300
{
    public class ReadCurveResultContainer
    {
        // Constructor
        public ReadCurveResultContainer(bool readStatus, OcxCurve curve)
        {
            ReadSuccess = readStatus;
            Curve = curve;
        }

        public bool ReadSuccess { get; }

        public OcxCurve Curve { get; }

        /// <summary>
        /// Failed result whose Curve is null.
        /// </summary>
        public static ReadCurveResultContainer Empty()
        {
            return new ReadCurveResultContainer(false, null);
        }
    }
}
