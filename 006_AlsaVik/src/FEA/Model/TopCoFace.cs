/*
 * Ties a TopFace to the cell that uses it and to the sense recorded by TopCell3D.AddCoFace;
 * Finalize fills all three.
 */
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;

namespace AlsaVik.FEA.Model
{
    public class TopCoFace
    {
        public TopFace TopFace { get; set; }
        public bool IsReversed { get; set; }
        public TopCell3D Cell { get; set; }
    }
}
