/*
 * Holds the oversampling multiplier setting used for bitmap export.
 */
namespace OBBEBEX.One.Graphics
{
    public class ExportBitmapOptions
    {
        public int OversamplingMultiplier { get; set; }
    }
}
