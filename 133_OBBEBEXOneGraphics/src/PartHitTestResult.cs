/*
 * Extends a hit test result with an array of unsigned vertex indices.
 */
namespace OBBEBEX.One.Graphics
{
    public class PartHitTestResult : HitTestResult
    {
        public uint[] VertexIndices { get; set; }    
    }
}
