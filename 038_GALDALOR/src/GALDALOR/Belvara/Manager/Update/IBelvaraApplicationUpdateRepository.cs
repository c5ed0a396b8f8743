/*
 * Supplies the latest applications; each implementation decides where they come from.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Update
{
    public interface IBelvaraApplicationUpdateRepository
    {
        IEnumerable<BelvaraApplication> GetLatestBelvaraApplications();
    }
}
