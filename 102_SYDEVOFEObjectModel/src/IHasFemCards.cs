/*
 * Lets an object write its own card data to a supplied IWriteStream.
 */
namespace SYDEVO.FE.ObjectModel;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;

public interface IHasFemCards
{
    void CopyTo(IWriteStream writer);
}
