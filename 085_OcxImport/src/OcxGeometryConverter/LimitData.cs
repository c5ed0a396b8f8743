/*
 * Holds an id together with a bounding box and contour bounds, all set once through the
 * constructor and exposed read-only.
 */
using OcxConceptModel.OcxConceptModel;
using GALDALOR.Commons.SurfaceConcepts;

namespace OcxImport.OcxGeometryConverter
{
    public class LimitData
    {
        public string Id { get; }
        public BoundingBox BoundingBox { get; }
        public ContourBounds ContourBounds { get; }

        public LimitData(string id, BoundingBox boundingBox, ContourBounds contourBounds)
        {
            Id = id;
            BoundingBox = boundingBox;
            ContourBounds = contourBounds;
        }
    }
}
