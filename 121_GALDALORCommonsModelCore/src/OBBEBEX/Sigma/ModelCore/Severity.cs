namespace OBBEBEX.Sigma.ModelCore
{
    /// <summary>
    /// Defines the severity types which indicates importance of
    /// </summary>
    public enum Severity
    {
        /// <summary>
        /// Indicates error severity importance
        /// </summary>
        Error,

        /// <summary>
        /// Indicates warning importance
        /// </summary>
        Warning,
        
        /// <summary>
        /// Indicates information importance
        /// </summary>
        Information
    }
}
