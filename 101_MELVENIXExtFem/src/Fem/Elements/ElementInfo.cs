namespace MELVENIX.ExtFem.Fem.Elements
{
    /// <summary>
    /// What is known of an element type number: its kind (Invalid when the number names no
    /// member of <see cref="ElementType"/>).
    /// </summary>
    public sealed class ElementInfo
    {
        public ElementInfo(long eltyp, ElementType type)
        {
            Eltyp = eltyp;
            Type = type;
        }

        public long Eltyp { get; }

        public ElementType Type { get; }

        public override string ToString() => $"{Type} ({Eltyp})";
    }
}
