/*
 * Read-only result of reading a curve, holding a success flag and the curve set at construction.
 */
namespace OcxConceptModel.OcxConceptModel.Containers;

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
    /// Empty gives a failed result with a null curve, so check ReadSuccess before using Curve.
    /// </summary>
    public static ReadCurveResultContainer Empty()
    {
        return new ReadCurveResultContainer(false, null);
    }
}
