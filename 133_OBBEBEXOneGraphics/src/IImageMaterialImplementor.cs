/*
 * Image material backend that takes its picture as a stream, with a write-only tiling switch.
 */
using System.IO;

namespace OBBEBEX.One.Graphics;

public interface IImageMaterialImplementor : IMaterialImplementor, IImplementor
{
    Stream Source { set; }
    bool Tile { set; }
}
