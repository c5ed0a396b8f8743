// ReSharper disable InconsistentNaming
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0465
#pragma warning disable 0612

class GALDALORBelvaraManagerUpdate_ProcessedByFody
{
    internal const string FodyVersion = "6.7.0.0";
    internal const string MethodBoundaryAspect = "2.0.149.0";
}
// ReSharper restore InconsistentNaming
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0465
#pragma warning restore 0612
