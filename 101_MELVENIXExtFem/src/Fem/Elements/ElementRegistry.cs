using System;

namespace MELVENIX.ExtFem.Fem.Elements
{
    /// <summary>
    /// Looks up element type numbers (GELMNT1 ELTYP) in <see cref="ElementType"/>.
    /// </summary>
    public static class ElementRegistry
    {
        public static ElementInfo Get(long eltyp)
        {
            bool known = eltyp >= int.MinValue && eltyp <= int.MaxValue && eltyp > 0
                         && Enum.IsDefined(typeof(ElementType), (int)eltyp);
            return new ElementInfo(eltyp, known ? (ElementType)(int)eltyp : ElementType.Invalid);
        }
    }
}
