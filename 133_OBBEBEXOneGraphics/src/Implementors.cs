namespace OBBEBEX.One.Graphics;

/// <summary>
/// Marker of every back-end object a graphics factory creates.
/// </summary>
public interface IImplementor
{
}

/// <summary>
/// Point geometry: vertices only.
/// </summary>
public interface IPointGeometryImplementor : IGeometryImplementor
{
}

/// <summary>
/// 2D point geometry: vertices only.
/// </summary>
public interface IPointGeometry2DImplementor : IGeometry2DImplementor
{
}

/// <summary>
/// Annotation points: a point model drawn as markup.
/// </summary>
public interface IAnnotationPointModelImplementor : IPointModelImplementor
{
}

/// <summary>
/// Annotation lines: a line model drawn as markup.
/// </summary>
public interface IAnnotationLineModelImplementor : ILineModelImplementor
{
}

/// <summary>
/// Raised with the mouse coordinates of a coordinate inspector.
/// </summary>
public class MouseCoordinatesEventArgs : EventArgs
{
}
