namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    /// <summary>
    /// Label: method_1QFJ8oo6sl072VP
    /// Method state for a vertical shear force adjustment.
    /// </summary>
    public class GeneralMethod : IMethod 
    {
        /// <summary>
        /// Immutable holder for the detected method; the same moments calculator instance is
        /// returned on every call, so changes made by the zero crossing adjuster are visible to all
        /// who hold it.
        /// </summary>
        private readonly ISfMomentsCalculator momentsCalculator;
        private readonly string methodName;
        private readonly AdjustmentLocation adjustmentLocation;

        /// <summary>
        /// Creates a new method state for a vertical shear force adjustment.
        /// </summary>
        public GeneralMethod(string methodName, ISfMomentsCalculator momentsCalculator, AdjustmentLocation adjustmentLocation)
        {
            this.momentsCalculator = momentsCalculator;
            this.methodName = methodName;
            this.adjustmentLocation = adjustmentLocation;
        }

        /// <summary>
        /// The name of the method.
        /// </summary>
        public string MethodName
        {
            get { return methodName; }
        }

        /// <summary>
        /// The location at which the adjustment shall be performed.
        /// </summary>
        public AdjustmentLocation AdjustmentLocation
        {
            get { return adjustmentLocation;  }
        }

        /// <summary>
        /// The calculator in this method for vertical bending moments.
        /// </summary>
        /// <returns>The vertical bending moment calculator.</returns>
        public ISfMomentsCalculator GetMomentsCalculator()
        {
            return momentsCalculator;
        }
    }
}
