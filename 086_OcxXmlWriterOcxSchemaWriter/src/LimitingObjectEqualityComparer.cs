/*
 * Decides whether two limiting objects count as the same. They match only when neither has contour
 * bounds and they share IdWithoutBb or, when x has no IdWithoutBb, a non-blank GuidRefWithoutBb.
 * The hash mixes contour bounds into the identifier hash.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;

namespace OcxXmlWriter.OcxSchemaWriter
{
    internal class LimitingObjectEqualityComparer : IEqualityComparer<LimitingObject>
    {
        public bool Equals(LimitingObject x, LimitingObject y)
        {
            // Contour bounds on either side make the pair unequal, so bounded objects are never
            // merged with any other.
            if (x.GetContourBounds() != null || y.GetContourBounds() != null)
                return false;

            if (!string.IsNullOrWhiteSpace(x.IdWithoutBb))
            {
                return x.IdWithoutBb == y.IdWithoutBb;
            }
            // Two blank GuidRefWithoutBb values do not match, so objects with neither identifier
            // stay distinct.
            return (!string.IsNullOrWhiteSpace(x.GuidRefWithoutBb) && x.GuidRefWithoutBb == y.GuidRefWithoutBb);
        }

        public int GetHashCode(LimitingObject obj)
        {
            // Include both ID and ContourBounds in the hash calculation
            // to ensure objects with the same ID but different contour bounds
            // are treated as distinct items
            int hash = !string.IsNullOrWhiteSpace(obj.IdWithoutBb)
                ? obj.IdWithoutBb.GetHashCode()
                : (obj.GuidRefWithoutBb?.GetHashCode() ?? 0);

            // Example: an ID hashing to 7, with start and end hashing to 2 and 3, gives 7*31+2 =
            // 219 and then 219*31+3 = 6792.
            var contourBounds = obj.GetContourBounds();
            if (contourBounds != null)
            {
                hash = hash * 31 + contourBounds.ContourStart.GetHashCode();
                hash = hash * 31 + contourBounds.ContourEnd.GetHashCode();
            }

            return hash;
        }
    }
}
