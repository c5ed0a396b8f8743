/*
 * Three options whose zero value, Undefined, is the default when unset.
 */
namespace MELVENIX.ExtFem.Fem.Cards
{
    public enum GeccOption
    {
        Undefined,
        ZOnly,
        Xyz
    }
}
