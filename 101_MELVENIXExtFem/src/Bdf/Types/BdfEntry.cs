/*
 * Declares value kinds and the contract for named, kind-tagged entries.
 */
namespace MELVENIX.ExtFem.Bdf.Types;
public enum BdfTypeKind
{
    None,
    Int,
    Float,
    Str,
    Complex,
    List,
    Blank
};

public interface IBdfEntry
{
    string Name { get; }
    BdfTypeKind Kind { get; }
}
