/*
 * Declares one operation that merges another value of type T into the implementing object.
 */
namespace GALDALOR.Commons.ModelCore
{
    public interface IMergeable<T>
    {
        void Merge(T other);
    }
}
