using System;

namespace OBBEBEX.Sigma.Scripting
{
    /// <summary>
    /// Flags enum, so values can be combined bitwise; None means no restriction.
    /// </summary>
    [Flags]
    public enum ArgumentBindingFlags
    {
        None = 0,
        /// <summary>
        /// Invoke method require exact paramtype binding, eg. no type conversions are allowed
        /// </summary>
        ExactBinding = 1 << 0,
    }
}
