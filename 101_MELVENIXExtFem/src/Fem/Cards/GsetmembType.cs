/*
 * Two set kinds plus Undefined, which is zero and the default.
 */
namespace MELVENIX.ExtFem.Fem.Cards
{
    public enum GsetmembType
    {
        Undefined,
        NodeSet,
        ElementSet
    }
}
