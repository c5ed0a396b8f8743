/// <summary>
/// Holds the Fody and MethodBoundaryAspect versions as string constants.
/// </summary>
internal class GALDALORBelvaraManagerWin_ProcessedByFody
{
    internal const string FodyVersion = "6.7.0.0";
    internal const string MethodBoundaryAspect = "2.0.149.0";
}
