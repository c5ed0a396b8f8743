namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Message for updating the modified state of application component.
    /// </summary>
    public class UpdateModifiedStateMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateModifiedStateMessage"/> class.
        /// </summary>
        public UpdateModifiedStateMessage()
        {
        }
    }
}
