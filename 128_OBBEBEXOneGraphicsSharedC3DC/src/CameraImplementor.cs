using System;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Keeps the requested camera state even before a component camera exists; Initialize replays
    /// it once the view and camera are attached.
    /// </summary>
    public class CameraImplementor : ICameraImplementor
    {
        /// <summary>
        /// Shared tolerance for treating viewport sizes, plane distances, vector components and
        /// angles as zero.
        /// </summary>
        private const double DoubleTolerance = 0.0001;

        private Ixrivex.SelvaVan.Visualization.Camera ixrivexCamera;

        private Ixrivex.SelvaVan.Visualization.View ixrivexView;

        /// <summary>
        /// The position of the camera
        /// </summary>
        public Point3D Position { get; private set; }

        /// <summary>
        /// The look direction of the camera
        /// </summary>
        public Vector3D LookDirection { get; private set; }

        /// <summary>
        /// The up direction of the camera
        /// </summary>
        public Vector3D UpDirection { get; private set; }

        /// <summary>
        /// The calculated near plane distance of the camera
        /// </summary>
        public double NearPlaneDistance { get; private set; }

        /// <summary>
        /// The calculated far plane distance of the camera
        /// </summary>
        public double FarPlaneDistance { get; private set; }

        /// <summary>
        /// Sets the camera in orthographic mode
        /// </summary>
        public bool Orthographic { get; private set; }

        /// <summary>
        /// Sets the field of view of the camera
        /// </summary>
        public double FieldOfView { get; private set; }

        /// <summary>
        /// Sets the width of the camera. This is primarily used for setting orthographic camera mode
        /// </summary>
        public double Width { get; private set; }

        /// <summary>
        /// Settings made before this call are only stored, because the null camera makes every
        /// component call a no-op.
        /// </summary>
        internal void Initialize(Ixrivex.SelvaVan.Visualization.View view,
                                Ixrivex.SelvaVan.Visualization.Camera camera)
        {
            this.ixrivexView = view;
            ixrivexCamera = camera;
            // Auto clip is switched off so the stored near and far distances are the ones applied.
            DisableAutoClip();
            if (Orthographic)
            {
                SetOrthographicProjection(Width, NearPlaneDistance, FarPlaneDistance);
            }
            else
            {
                SetPerspectiveProjection(FieldOfView, NearPlaneDistance, FarPlaneDistance);
            }

            // The view is applied after the projection, and is skipped silently if the stored
            // directions are not valid.
            SetView(Position, LookDirection, UpDirection);
        }

        /// <summary>
        /// Sets an orthographic projection of the camera
        /// </summary>
        public void SetOrthographicProjection(double width, double nearPlaneDistance, double farPlaneDistance)
        {
            Width = width;
            NearPlaneDistance = nearPlaneDistance;
            FarPlaneDistance = farPlaneDistance;
            Orthographic = true;
            UpdateProjection();
        }

        /// <summary>
        /// Sets a perspective projection of the camera
        /// </summary>
        public void SetPerspectiveProjection(double fieldOfView, double nearPlaneDistance, double farPlaneDistance)
        {
            FieldOfView = fieldOfView;
            NearPlaneDistance = nearPlaneDistance;
            FarPlaneDistance = farPlaneDistance;
            Orthographic = false;
            UpdateProjection();
        }

        /// <summary>
        /// Computes a perspective projection's near plane and far plane distances, to clip based on near plane distance. If nearplane is &lt;= 0 this does nothing.
        /// </summary>
        public void EnableAutoClipWithNearDistance(double nearPlaneDistance)
        {
            // Non-positive distances are ignored entirely, leaving both the stored value and the
            // camera unchanged.
            if (nearPlaneDistance > 0)
            {
                NearPlaneDistance = nearPlaneDistance;
                ixrivexCamera?.enableAutoClipFixedNearDistance(nearPlaneDistance);
            }
        }

        /// <summary>
        /// Disables the auto clipping of the camera
        /// </summary>
        public void DisableAutoClip()
        {
            ixrivexCamera?.disableAutoClip();
        }

        /// <summary>
        /// Applies the stored projection to the camera; any invalid value makes it return without
        /// changing the camera or asking for a redraw.
        /// </summary>
        public void UpdateProjection()
        {
            if (ixrivexCamera == null) return;

            // Sanity check that the camera has proper non-zero values
            if (Math.Abs(ixrivexCamera.ViewportHeight) < DoubleTolerance ||
                Math.Abs(ixrivexCamera.ViewportWidth) < DoubleTolerance)
                return;

            // A zero near or far distance would give a degenerate projection.
            if (Math.Abs(NearPlaneDistance) < DoubleTolerance || Math.Abs(FarPlaneDistance) < DoubleTolerance)
                return;

            // Just ignore if the near plane and far plane are too close or inverted.
            if (Math.Abs(NearPlaneDistance) > Math.Abs(FarPlaneDistance) - DoubleTolerance)
                return;

            // FieldOfView is treated as the horizontal angle in degrees and must lie between 10
            // and 180.
            if (!Orthographic)
            {
                // Sanity check that the field of view is not too small or too wide to make any sense
                if (FieldOfView < 10 || FieldOfView > 180)
                    return;

                // fovY is the angle in degrees
                double fovY = Math.Atan(Math.Tan((FieldOfView * Math.PI) / 360.0) * ixrivexCamera.ViewportHeight /
                                        ixrivexCamera.ViewportWidth) * 360.0 / Math.PI;
                ixrivexCamera?.setProjectionAsPerspective(fovY, NearPlaneDistance, FarPlaneDistance);
            }
            else
            {
                if (Math.Abs(Width) < DoubleTolerance)
                    return;

                // Width is horizontal; the ortho call takes a height, scaled by the aspect, so a
                // width of 10 on 800x600 becomes 7.5.
                double ortoHeight = Width * (ixrivexCamera.ViewportHeight) / (ixrivexCamera.ViewportWidth);
                ixrivexCamera?.setProjectionAsOrtho(ortoHeight, NearPlaneDistance, FarPlaneDistance);
            }

            this.ixrivexView?.requestRedraw();
        }

        /// <summary>
        /// Sets the view using a camera position and a look direction and a up direction, these values doesn't have to be normalized.
        /// </summary>
        public void SetView(Point3D position, Vector3D lookDirection, Vector3D upDirection)
        {
            // Invalid directions leave both the stored values and the camera unchanged.
            if (!IsViewValid(lookDirection, upDirection))
                return;

            // The look-at target is one look-direction length ahead of the position; the length
            // does not matter.
            var lookAt = position + lookDirection;
            Position = position;
            LookDirection = lookDirection;
            UpDirection = upDirection;
            ixrivexCamera?.setFromLookAt(position.ToVec3d(), lookAt.ToVec3d(), upDirection.ToVec3d());
            this.ixrivexView?.requestRedraw();
        }

        /// <summary>
        /// Rejects undefined or near-zero vectors, and an up vector at almost no angle to the look
        /// direction, since no view orientation can be built from them.
        /// </summary>
        private static bool IsViewValid(Vector3D lookDirection, Vector3D upDirection)
        {
            // One of the directions is not defined
            if (Vector3D.IsUndefined(lookDirection))
                return false;

            if (Vector3D.IsUndefined(upDirection))
                return false;

            // One of the directions if to short
            if (Math.Abs(lookDirection.X) < DoubleTolerance && Math.Abs(lookDirection.Y) < DoubleTolerance &&
                Math.Abs(lookDirection.Z) < DoubleTolerance)
                return false;

            if (Math.Abs(upDirection.X) < DoubleTolerance && Math.Abs(upDirection.Y) < DoubleTolerance &&
                Math.Abs(upDirection.Z) < DoubleTolerance)
                return false;

            // Check the angle is not to small
            return Vector3D.AngleBetween(upDirection, lookDirection) >= DoubleTolerance &&
                   Vector3D.AngleBetween(upDirection,
                       new Vector3D(-lookDirection.X, -lookDirection.Y, -lookDirection.Z)) >= DoubleTolerance;
        }
    }
}
