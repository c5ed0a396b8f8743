/*
 * Holds four process-wide conversion factors, for force, length, moment and Pa, each starting at 1
 * so values pass through unchanged until a caller sets them.
 */
namespace SYDEVO.Base;

public static class UnitConverter
{
    /// <summary>
    /// Static state: a value set anywhere applies to every later reader, and nothing here rejects
    /// zero or negative factors.
    /// </summary>
    private static double
        outToInForceConv = 1,
        outToInLengthConv = 1,
        outToInMomentConv = 1,
        outToInPaConv = 1;

    public static double OutToInForceConv
    {
        get { return outToInForceConv; }
        set { outToInForceConv = value; }
    }

    public static double OutToInLengthConv
    {
        get { return outToInLengthConv; }
        set { outToInLengthConv = value; }
    }

    public static double OutToInMomentConv
    {
        get { return outToInMomentConv; }
        set { outToInMomentConv = value; }
    }

    public static double OutToInPaConv
    {
        get { return outToInPaConv; }
        set { outToInPaConv = value; }
    }
}
