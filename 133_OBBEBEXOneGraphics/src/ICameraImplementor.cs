/*
 * Declares a camera whose pose and projection are read through properties and changed only through
 * the Set methods, each taking a whole view or projection at once. Auto clipping is turned on with
 * a near distance or turned off.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface ICameraImplementor : IImplementor
{
    Point3D Position { get; }

    Vector3D LookDirection { get; }

    Vector3D UpDirection { get; }

    double NearPlaneDistance { get; }

    double FarPlaneDistance { get; }

    bool Orthographic { get; }

    double FieldOfView { get; }

    double Width { get; }

    void EnableAutoClipWithNearDistance(double nearPlaneDistance);

    void DisableAutoClip();

    void SetOrthographicProjection(double width, double nearPlaneDistance, double farPlaneDistance);

    void SetPerspectiveProjection(double fieldOfView, double nearPlaneDistance, double farPlaneDistance);

    void SetView(Point3D position, Vector3D lookDirection, Vector3D upDirection);
}
