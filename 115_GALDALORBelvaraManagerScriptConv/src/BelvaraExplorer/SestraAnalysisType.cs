namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    /// <summary>
    /// Static is zero and is the default value.
    /// </summary>
    public enum SestraAnalysisType
    {
        Static = 0,
        Eigenvalue,
        UserDefined,
        StaticReduction,
        StaticRetracking,
        TensionCompression,

        // Analysis types the Manager model's Sestra activity also offers.
        Dynamic,
        ContactGap
    }
}
