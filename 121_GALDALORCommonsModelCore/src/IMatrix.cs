/*
 * Describes a grid of untyped values that has row and column counts and is read and written
 * through two indexes.
 */
namespace GALDALOR.Commons.ModelCore
{
    public interface IMatrix
    {
        int Rows { get; }
        int Columns { get; }
        object this[int i, int j] { get; set; }
    }
}
