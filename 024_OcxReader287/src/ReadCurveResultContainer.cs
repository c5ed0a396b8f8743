namespace OcxReader287
{

    using OcxConceptModel.OcxConceptModel; // OcxCurve

    /// <summary>
    ///  Encapsulates reading in a curve element, including a boolean for if it was successful
    /// </summary>
    public class ReadCurveResultContainer
    {
        /// <summary>
        /// The constructor does not check that a curve is present when readStatus is true.
        /// </summary>
        public ReadCurveResultContainer(bool readStatus, OcxCurve curve)
        {
            this.ReadSuccess = readStatus;
            this.Curve = curve;
        }

        public bool ReadSuccess { get; }

        public OcxCurve Curve { get; }


        /// <summary>
        /// Returns a new instance on each call, with ReadSuccess false and Curve null; callers
        /// should check ReadSuccess before using Curve.
        /// </summary>
        public static ReadCurveResultContainer Empty()
        {
            return new ReadCurveResultContainer(false, null);
        }

    }

}
