/*
 * Five origins with implicit values counting from zero; Undefined is the default.
 */
namespace MELVENIX.ExtFem.Fem.Cards
{
    public enum GsetmembOrigin
    {
        Undefined,
        Point,
        LineOrCurve,
        Surface,
        Body,
    }
}
