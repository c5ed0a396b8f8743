/*
 * Reference planes along X, adding a distance to AP in metres and a reversed flag.
 */
namespace OcxConceptModel.OcxConceptModel
{
    public class XRefPlanes : RefPlanes
    {
        public double DistanceToApInM { get; set; }
        public bool IsReversed { get; set; }
    }
}
