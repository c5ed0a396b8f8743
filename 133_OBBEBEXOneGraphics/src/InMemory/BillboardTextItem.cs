namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Represents an individual in-memory 3D text item that is oriented towards the camera.
    /// </summary>
    public class BillboardTextItem : TextItem
    {
        /// <summary>
        /// Gets or sets the camera space offset to draw this element at.
        /// </summary>
        public double DepthOffset { get; set; }

        /// <summary>
        /// Gets of sets the world space offset to draw this element at.
        /// </summary>
        public double WorldDepthOffset { get; set; }
    }
}
