/*
 * Shear force read at the aft and forward bulkheads.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public interface IShearForceOnBulkheadsProvider
    {
        double Qaft { get; }
        double Qfwd { get; }
    }
}
