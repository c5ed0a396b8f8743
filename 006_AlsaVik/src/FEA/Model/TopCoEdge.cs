/*
 * Represents one face's use of a TopEdge. IsReverse swaps which edge node counts as Start and End,
 * so the co-edges follow the face's loop direction. TopCoedgeComparer writes SortAngle and
 * FaceNormal while sorting.
 */
namespace AlsaVik.FEA.Model
{
    using OBBEBEX.One.Geometry;

    public class TopCoEdge
    {
        public bool IsReverse { get; set; }
        public TopEdge TopEdge { get; set; }
        public TopFace TopFace { get; set; }
        public Node Start { get { return this.IsReverse ? this.TopEdge.End : this.TopEdge.Start; } }
        public Node End { get { return this.IsReverse ? this.TopEdge.Start : this.TopEdge.End; } }
        public double SortAngle { get; set; }
        public Vector3D FaceNormal { get; set; }
    }
}
