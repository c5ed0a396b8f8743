/*
 * Read-only contract exposing each entry's name and its value kind.
 */
namespace MELVENIX.ExtFem.Fem.Types
{
    public interface IFemEntry
    {
        public string Name { get; }
        public FemTypeKind Kind { get; }
    }
}
