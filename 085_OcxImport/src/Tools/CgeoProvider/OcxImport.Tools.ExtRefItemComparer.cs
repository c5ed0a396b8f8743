/*
 * Equality comparer for ExternalReference that treats two references as equal when both are
 * non-null and either their GuidIDs match or their IDs match; it serves as the dictionary key
 * comparer in VesselDataHelper.
 */
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Service.Model;

namespace OcxImport.Tools.CgeoProvider
{
  public class ExtRefItemComparer : IEqualityComparer<ExternalReference>
  {
    public bool Equals(ExternalReference x, ExternalReference y)
    {
      if (x == null || y == null)
      {
        return false;
      }

      if ((x.GuidID.HasValue && x.GuidID == y.GuidID) || ((x.ID == y.ID)))
      {
        return true;
      }

      return false;
    }

    public int GetHashCode(ExternalReference obj)
    {
            int hashId = 17;
            unchecked
            {
                // The "?? 0" covers the whole sum, so a null GuidID resets hashId to 0; the ID
                // step then gives that ID's hash.
                hashId = (hashId * 31 + (obj.GuidID?.GetHashCode())) ?? 0;
                hashId = (hashId * 31 + (obj.ID?.GetHashCode())) ?? 0;
            }

            return hashId;
        }
    }
}
