namespace GALDALOR.Belvara.Manager.Task
{
    /// <summary>
    /// Indicates whether the CallBack function in the CAxMX assemblies returns with success;
    /// </summary>
    public enum CallBackResult
    {
        /// <summary>
        /// Success is the first member, so a default(CallBackResult) value also means success.
        /// </summary>
        Success,
        Failed,

        // The names the Manager's activity versions use for the same two outcomes.
        Succeeded = Success,
        Succees = Success,
        Fail = Failed,
        Failure = Failed,
        Error = Failed
    }

    /// <summary>
    /// Allows both the return code from the CallBack functions in the CAxMX assemblies and the messages in <see cref="PatranCallBackEventArgs"/>, <see cref="BelvaraCallBackEventArgs"/> to be returned to the client.
    /// </summary>
    public class CallBackStatus
    {
        public CallBackStatus()
        {
            // Defaults to success with an empty message, so a callback that never sets these
            // values reads as a success.
            Result = CallBackResult.Success;
            ErrorMessage = string.Empty;
        }

        /// <summary>
        /// Get or set the return code from the CallBack functions in the CAxMX assemblies
        /// </summary>
        public CallBackResult Result { get; set; }

        /// <summary>
        /// Get or set the error messages in <see cref="PatranCallBackEventArgs"/>, <see cref="BelvaraCallBackEventArgs"/>
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
