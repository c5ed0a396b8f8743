/*
 * Value kinds for entries; None is explicitly zero, the rest follow.
 */
using System.Collections.Generic;

namespace MELVENIX.ExtFem.Fem.Types
{
    public enum FemTypeKind
    {
        None = 0,
        Int,
        Float,
        Str,
        Bool,
        Blank,
        List,
    }
}
