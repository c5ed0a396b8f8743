namespace OBBEBEX.One.Graphics
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using OBBEBEX.One.Geometry;


    /// <summary>
    /// Scene camera that forwards all state to an ICameraImplementor and raises change events only
    /// when a setter actually changes something.
    /// </summary>
    public class Camera : AbstractObject
    {
        private static readonly Point3D DefaultPosition = new Point3D(10, -10, 10);

        /// <summary>
        /// Looks from the default position straight at the origin, so the target sits at Position +
        /// LookDirection.
        /// </summary>
        private static readonly Vector3D DefaultLookDirection = Point3D.Origin - DefaultPosition;

        private static readonly Vector3D DefaultUpDirection = new Vector3D(0, 0, 1);

        private const double DefaultFieldOfView = 45;

        private const double DefaultNearPlaneDistance = 0.01;

        private const double DefaultFarPlaneDistance = 1e6;

        /// <summary>
        /// Only used to decide whether a requested auto-clip near distance differs from the current
        /// one.
        /// </summary>
        private const double DoubleTolerance = 1e-4;

        private bool autoClip;

        public Camera(IGraphicsFactory factory)
            : base(typeof(ICameraImplementor), factory)
        {
            // View is set before projection, so ViewChanged is raised ahead of ProjectionChanged
            // during construction if handlers are already attached.
            this.SetView(DefaultPosition, DefaultLookDirection, DefaultUpDirection);
            this.SetPerspectiveProjection(DefaultFieldOfView, DefaultNearPlaneDistance, DefaultFarPlaneDistance);
        }

        protected ICameraImplementor Implementor => (ICameraImplementor)base.Implementor;

        public event EventHandler<CameraViewChangedEventArgs> ViewChanged;

        public event EventHandler<CameraProjectionChangedEventArgs> ProjectionChanged;

        public event EventHandler<AutoClipWithNearDistanceChangedEventArgs> AutoClipWithNearDistanceChanged;

        public event EventHandler<EventArgs> DisableAutoClipChanged;

        public Point3D Position => this.Implementor.Position;

        public Vector3D LookDirection => this.Implementor.LookDirection;

        public Vector3D UpDirection => this.Implementor.UpDirection;

        public double NearPlaneDistance => this.Implementor.NearPlaneDistance;

        public double FarPlaneDistance => this.Implementor.FarPlaneDistance;

        public bool Orthographic => this.Implementor.Orthographic;

        /// <summary>
        /// Gets the field of view in degrees (when in perspective mode).
        /// </summary>
        public double FieldOfView => this.Implementor.FieldOfView;

        /// <summary>
        /// Gets the width of the orthographic view (when in orthographic mode).
        /// </summary>
        public double Width => this.Implementor.Width;

        public void EnableAutoClipWithNearDistance(double nearPlaneDistance)
        {
            // While auto clipping is on, requests within 1e-4 of the current near distance are
            // ignored and raise no event.
            if (this.autoClip && Math.Abs(this.NearPlaneDistance - nearPlaneDistance) < DoubleTolerance)
            {
                return;
            }

            this.Implementor.EnableAutoClipWithNearDistance(nearPlaneDistance);
            this.autoClip = true;
            this.OnAutoClipWithNearDistanceChanged(new AutoClipWithNearDistanceChangedEventArgs());
        }

        /// <summary>
        /// Disables the auto clipping.
        /// </summary>
        public void DisableAutoClip()
        {
            this.Implementor.DisableAutoClip();
            this.autoClip = false;
            this.OnDisableAutoClipChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Sets the orthographic projection.
        /// </summary>
        /// <param name="width">The width (must be large enough that the objects are inside the plane of the view).</param>
        /// <param name="nearPlaneDistance">The camera near plane distance.</param>
        /// <param name="farPlaneDistance">The camera far plane distance.</param>
        public void SetOrthographicProjection(double width, double nearPlaneDistance, double farPlaneDistance)
        {
            // Exact floating point comparison; a value that differs only by rounding still goes to
            // the implementor and raises ProjectionChanged.
            if (this.Width == width &&
                this.NearPlaneDistance == nearPlaneDistance &&
                this.FarPlaneDistance == farPlaneDistance &&
                this.Orthographic)
            {
                return;
            }

            this.Implementor.SetOrthographicProjection(width, nearPlaneDistance, farPlaneDistance);
            this.OnProjectionChanged(new CameraProjectionChangedEventArgs());
        }

        /// <summary>
        /// Sets the field of view (angle in degrees).
        /// </summary>
        /// <param name="fieldOfView">The field of view.</param>
        /// <param name="nearPlaneDistance">The camera near plane distance.</param>
        /// <param name="farPlaneDistance">The camera far plane distance.</param>
        public void SetPerspectiveProjection(double fieldOfView, double nearPlaneDistance, double farPlaneDistance)
        {
            if (this.FieldOfView == fieldOfView &&
                this.NearPlaneDistance == nearPlaneDistance &&
                this.FarPlaneDistance == farPlaneDistance &&
                !this.Orthographic)
            {
                return;
            }

            this.Implementor.SetPerspectiveProjection(fieldOfView, nearPlaneDistance, farPlaneDistance);
            this.OnProjectionChanged(new CameraProjectionChangedEventArgs());
        }

        public void SetView(Point3D position, Vector3D lookDirection, Vector3D upDirection)
        {
            // Exact equality, so an identical view raises no ViewChanged event; callers building
            // views from arithmetic will usually trigger one.
            if (this.Position == position &&
                this.LookDirection == lookDirection &&
                this.UpDirection == upDirection)
            {
                return;
            }

            this.Implementor.SetView(position, lookDirection, upDirection);
            this.OnViewChanged(new CameraViewChangedEventArgs());
        }

        public double GetVerticalFieldOfView(IViewport viewport)
        {
            if (viewport == null)
            {
                throw new ArgumentNullException("viewport");
            }

            // Scales the stored angle linearly by height/width, e.g. 45 degrees on an 800x600
            // viewport gives 33.75.
            return this.FieldOfView * viewport.Height / viewport.Width;
        }
        /// <summary>
        /// Calculates the transformation matrix for the viewport.
        /// </summary>
        /// <returns>The transformation matrix.</returns>
        public static Matrix3D GetViewportTransform(IViewport viewport)
        {
            // Maps normalised device coordinates to pixels: x -1..1 to 0..Width, y flipped so +1
            // is the top row, e.g. (0,0) lands at (Width/2, Height/2).
            return new Matrix3D(
                viewport.Width / 2.0, 0.0, 0, 0,
                0, -viewport.Height / 2.0, 0, 0,
                0, 0, 1, 0,
                viewport.Width / 2.0, viewport.Height / 2.0, 0, 1);
        }

        /// <summary>
        /// Gets the view matrix.
        /// </summary>
        /// <returns>The view matrix.</returns>
        private Matrix3D GetViewMatrix()
        {
            // Right-handed view basis: the camera looks down its own -z axis; the matrix is in
            // row-vector form with the translation in the last row.
            var zaxis = -this.LookDirection.Normalized();
            // Becomes NaN when UpDirection is parallel to LookDirection, because the cross product
            // is zero before normalising.
            var xaxis = Vector3D.CrossProduct(this.UpDirection, zaxis).Normalized();
            var yaxis = Vector3D.CrossProduct(zaxis, xaxis);
            var eye = new Vector3D(this.Position.X, this.Position.Y, this.Position.Z);

            return new Matrix3D(
                xaxis.X, yaxis.X, zaxis.X, 0,
                xaxis.Y, yaxis.Y, zaxis.Y, 0,
                xaxis.Z, yaxis.Z, zaxis.Z, 0,
                -Vector3D.DotProduct(xaxis, eye), -Vector3D.DotProduct(yaxis, eye), -Vector3D.DotProduct(zaxis, eye), 1);
        }

        /// <summary>
        /// Gets the projection matrix.
        /// </summary>
        /// <param name="viewport">The viewport.</param>
        /// <returns>The projection matrix.</returns>
        public Matrix3D GetProjectionMatrix(IViewport viewport)
        {
            var aspect = viewport.Width / viewport.Height;

            if (this.Orthographic)
            {
                // Maps the orthographic width onto the -1..1 range, e.g. Width 20 gives a factor
                // of 0.1.
                var viewWidth = 2 / this.Width;
                var w = viewWidth * aspect;
                var zn = this.NearPlaneDistance;
                var zf = this.FarPlaneDistance;

                if (double.IsPositiveInfinity(zf))
                {
                    // An infinite far plane is replaced by 100000 times the near distance so depth
                    // scaling stays finite.
                    zf = zn * 100000;
                }

                var r = 1.0 / (zn - zf);

                return new Matrix3D(viewWidth, 0, 0, 0, 0, w, 0, 0, 0, 0, r, 0, 0, 0, zn * r, 1);
            }
            else
            {
                // Half the field of view in radians: PI * fov / 360 equals (fov / 2) in radians.
                var yscale = 1 / Math.Tan(Math.PI * this.FieldOfView / 360);
                var xscale = yscale * aspect;
                var zn = this.NearPlaneDistance;
                var zf = this.FarPlaneDistance;
                // With an infinite far plane the depth term tends to -1, the limit of zf / (zn -
                // zf).
                var k = double.IsPositiveInfinity(zf) ? -1.0 : zf / (zn - zf);
                var k2 = zn * k;

                return new Matrix3D(
                    yscale, 0, 0, 0,
                    0, xscale, 0, 0,
                    0, 0, k, -1,
                    0, 0, k2, 0);
            }
        }

        /// <summary>
        /// Gets the inverse orthographic projection matrix.
        /// </summary>
        /// <param name="viewport">The viewport.</param>
        /// <returns>The inverse orthographic projection matrix.</returns>
        public Matrix3D GetInverseOrthographicProjectionMatrix(IViewport viewport)
        {
            var aspect = viewport.Width / viewport.Height;

            var xscale = this.Width / 2;
            // Undoes the scaling of GetProjectionMatrix; depth row maps 0..1 back to -zn..-zf in
            // view space.
            var yscale = xscale / aspect;
            var zn = this.NearPlaneDistance;
            var zf = this.FarPlaneDistance;
            if (double.IsPositiveInfinity(zf))
            {
                zf = zn * 100000;
            }

            return new Matrix3D(
                xscale, 0, 0, 0, 0, yscale, 0, 0, 0, 0, zn - zf, 0, 0, 0, -zn, 1);
        }

        /// <summary>
        /// Gets the camera transform.
        /// </summary>
        /// <param name="viewport">The viewport.</param>
        /// <returns>The camera transform.</returns>
        public Matrix3D GetCameraTransform(IViewport viewport)
        {
            // Row-vector convention: world point times view, then times projection.
            return this.GetViewMatrix() * this.GetProjectionMatrix(viewport);
        }
        public Ray3D GetRay(IViewport viewport, Point position)
        {
            // Screen pixel with depth 0, turned back into device coordinates by the inverse
            // viewport transform.
            var p = new Point3D(position.X, position.Y, 0);
            var viewportTransform = GetViewportTransform(viewport);

            if (!viewportTransform.IsInvertible())
            {
                return Ray3D.Undefined;
            }

            var invViewportTransform = viewportTransform.Inverse();
            if (invViewportTransform == null)
            {
                return Ray3D.Undefined;
            }

            var p0 = invViewportTransform.Transform(p);

            if (!this.Orthographic)
            {
                // Perspective picking: unprojects the pixel at two depths through the inverse
                // camera transform and joins the points.
                var camTrans = GetCameraTransform(viewport);

                if (!camTrans.IsInvertible())
                {
                    return Ray3D.Undefined;
                }

                var invCamTrans = camTrans.Inverse();

                if (invCamTrans == null)
                {
                    return Ray3D.Undefined;
                }

                // R = inv(viewport) * inv(camera) * P
                // inv(R) = inv(P) * camera * viewport
                // Solve on a two point line gives:  inv(R) * (VP_x,VP_y,0) = NEARPLANE
                // and 	inv(R) * (VP_x,VP_y,1) = FARPLANE

                // NOTE HACK: These two hacks could create problems under different circumstances
                var p1 = invCamTrans.Transform(new Point3D(p0.X, p0.Y, DefaultNearPlaneDistance));
                // The two depths are fixed device-space values, not the camera's own near and far
                // distances.
                var p2 = invCamTrans.Transform(new Point3D(p0.X, p0.Y, 0.99));

                return new Ray3D(p1, p2 - p1);
            }
            else
            {
                // Orthographic picking: every ray is parallel to LookDirection, so only the origin
                // depends on the pixel.
                var viewTrans = this.GetViewMatrix();
                if (!viewTrans.IsInvertible())
                {
                    return Ray3D.Undefined;
                }

                var invViewTrans = viewTrans.Inverse();
                if (invViewTrans == null)
                {
                    return Ray3D.Undefined;
                }

                var m = this.GetInverseOrthographicProjectionMatrix(viewport) * invViewTrans;

                if (m == null)
                {
                    return Ray3D.Undefined;
                }

                var ro = m.Transform(p0);
                var rd = this.LookDirection.Normalized();
                return new Ray3D(ro, rd);
            }
        }

        /// <summary>
        /// Pans the specified viewport.
        /// </summary>
        /// <param name="viewport">
        /// The viewport.
        /// </param>
        /// <param name="previousPosition">
        /// The previous Position.
        /// </param>
        /// <param name="currentPosition">
        /// The current Position.
        /// </param>
        /// <param name="referencePoint">A reference point on the pan plane.</param>
        public void Pan(IViewport viewport, Point previousPosition, Point currentPosition, Point3D referencePoint)
        {
            // Get the look direction
            var lookDir = this.LookDirection;

            // The pan plane passes through the reference point and faces the camera, so the point
            // under the cursor stays under it.
            var panPlane = new Plane(referencePoint, lookDir);

            // Get the rays replacing the mouse coordinates
            var ray1 = this.GetRay(viewport, previousPosition);
            var ray2 = this.GetRay(viewport, currentPosition);
            if (Ray3D.IsUndefined(ray1) || Ray3D.IsUndefined(ray2))
            {
                return;
            }

            var t0 = ray1.GetIntersection(panPlane);
            var t1 = ray2.GetIntersection(panPlane);

            // Moving the camera by (previous hit - current hit) drags the scene with the mouse.
            var delta = (t0 - t1);

            var newPosition = this.Position + delta;
            this.SetView(newPosition, this.LookDirection, this.UpDirection);
        }

        /// <summary>
		/// Changes the position and field of view of the camera by zooming in or out 
		/// relative to the reference point.
		/// </summary>
		/// <param name="delta">
		/// The delta changes.
		/// </param>
		/// <param name="referencePoint">
		/// The reference point on the plane normal to the camera view direction.
		/// </param>
		/// <param name="zoomSensitivity">
		/// A sensitivity factor for zooming.
		/// </param>
		public void Zoom(double delta, Point3D referencePoint, double zoomSensitivity = 1.0)
        {
            // Exponential zoom: delta 1 scales distances by 2.5, delta -1 by 0.4, and delta 0
            // leaves the view unchanged.
            var scale = Math.Pow(2.5, delta);
            double newWidth;
            if (this.Orthographic)
            {
                // Orthographic zoom changes the visible width and recentres the target on the
                // reference point instead of moving the camera along the view.
                newWidth = this.Width * scale;
                this.SetOrthographicProjection(newWidth, this.NearPlaneDistance, this.FarPlaneDistance);
                this.SetView(referencePoint - this.LookDirection, this.LookDirection, this.UpDirection);
                return;
            }

            var oldTarget = this.Position + this.LookDirection;
            var lookToReferencePoint = referencePoint - oldTarget;

            // Camera and target are both scaled about the reference point, so the point stays
            // fixed on screen while the camera approaches or retreats.
            var newPosition = (referencePoint - this.Position) * scale;

            // Scale the direction as well to keep the position
            var newLookDirection = lookToReferencePoint * scale;

            var newTarget = referencePoint - newLookDirection;
            var realNewPosition = referencePoint - newPosition;
            var realNewLookdirection = newTarget - realNewPosition;
            this.SetView(realNewPosition, realNewLookdirection, this.UpDirection);
        }

        /// <summary>
        /// Changes the direction that the camera is facing by rotating the camera about the rotation point.
        /// </summary>
        /// <param name="viewport">
        /// The ScreenPane.
        /// </param>
        /// <param name="p1">
        /// The first position.
        /// </param>
        /// <param name="p2">
        /// The second position.
        /// </param>
        /// <param name="rotationPoint">
        /// An estimate of the rotation center.
        /// </param>
        /// <param name="rotationSensitivity">Determines to what extent a camera move or not as it rotates.</param>
        public void RotateTrackball(IViewport viewport, Point p1, Point p2, Point3D rotationPoint, double rotationSensitivity = 1.0)
        {
            // Both mouse positions are placed on a virtual sphere whose radius is half the
            // viewport diagonal.
            var p2dOld = ProjectToTrackball(p1, viewport.Width, viewport.Height);
            var p2dNew = ProjectToTrackball(p2, viewport.Width, viewport.Height);

            // Vectors are moving opposite to the motion of the mouse
            var dz = this.LookDirection;

            // Screen axes expressed in world space, so the sphere points can be rotated into the
            // scene.
            var dx = Vector3D.CrossProduct(dz, this.UpDirection);
            var dy = Vector3D.CrossProduct(dz, dx);

            dx = dx.Normalized();
            dy = dy.Normalized();
            dz = dz.Normalized();

            var p3dOld = (dz * p2dOld.Z) + (dx * p2dOld.X) + (dy * p2dOld.Y);
            var p3dNew = (dz * p2dNew.Z) + (dx * p2dNew.X) + (dy * p2dNew.Y);

            var axis = Vector3D.CrossProduct(p3dNew, p3dOld);

            // Identical or parallel sphere points give no usable axis, so no view change and no
            // event happen.
            if (axis.LengthSquared < 1e-8)
            {
                // Avoid degenerate transformations
                return;
            }

            var angle = Vector3D.AngleBetween(p3dNew, p3dOld);

            // The factor 5 amplifies the sphere angle so a short drag gives a visible rotation.
            var trf = Matrix3D.Rotation(new Quaternion(axis, -angle * rotationSensitivity * 5));

            // Rotating the vector from camera to rotation point keeps the rotation point fixed in
            // the scene.
            var relative = rotationPoint - this.Position;

            var vrel = trf.Transform(relative);
            var lookdir = trf.Transform(this.LookDirection);
            var up = trf.Transform(this.UpDirection);

            var newPosition = rotationPoint - vrel;

            this.SetView(newPosition, lookdir, up);
        }

		/// <summary>
		/// Turns the camera in a plane defined by the look direction and the up direction.
        /// If the look direction is verical and positioned in the negative y-direction, the rotation
        /// will be equivalent to rotation about the z-axis.
		/// </summary>
		/// <param name="delta">
		/// The x and y delta.
		/// </param>
		/// <param name="rotationPoint">
		/// An estimate of the rotation center.
		/// </param>
		/// <param name="axis">The axis about which to pan.</param>
		/// <param name="rotationSensitivity">
		/// Determines to what extent a camera move or not as it rotates.
		/// </param>
		public void RotateTurntable(Vector delta, Point3D rotationPoint, Vector3D axis, double rotationSensitivity = 1.0)
        {
            var target = this.Position + this.LookDirection;
            // Target and camera are both stored relative to the rotation point so the same
            // rotation moves them together about it.
            var v1 = rotationPoint - target;
            var v2 = rotationPoint - this.Position;
            var dz = axis;

            var upVector = this.UpDirection;

            var dlookdir = (target - this.Position).Normalized();
            // Horizontal screen axis; drag in y tilts about it while drag in x spins about the
            // given axis.
            var dx = Vector3D.CrossProduct(upVector, dlookdir).Normalized();

            // Each pixel of drag turns 0.5 times the sensitivity, with its sign chosen so the
            // scene follows the mouse.
            var sensitivity = -0.5 * rotationSensitivity;

            var q1 = new Quaternion(dz, sensitivity * delta.X);
            var q2 = new Quaternion(dx, -sensitivity * delta.Y);

            var trf = Matrix3D.Rotation(q1 * q2);

            var up = trf.Transform(upVector);
            var tv1 = trf.Transform(v1);
            var tv2 = trf.Transform(v2);

            var newTarget = rotationPoint - tv1;
            var newPosition = rotationPoint - tv2;

            var lookDir = newTarget - newPosition;
            this.SetView(newPosition, lookDir, up);
        }

        /// <summary>
        /// Rotates the camera with the specified rotation matrix (on the look direction).
        /// </summary>
        /// <param name="rotationAxis">The rotation Axis.</param>
        /// <param name="rotationAngle">The rotation Angle.</param>
        /// <param name="rotateAround">A point to use as the center of rotation.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Checked by viewport.")]
        public void RotateAboutAxis(Vector3D rotationAxis, double rotationAngle, Point3D rotateAround)
        {
            var trf = Matrix3D.Rotation(rotationAxis, rotationAngle, rotateAround);

            this.SetView(trf.Transform(this.Position), trf.Transform(this.LookDirection), trf.Transform(this.UpDirection));
        }

        /// <summary>
        /// Rotates the camera about the looking direction.
        /// </summary>
        /// <param name="rotationAngle">The rotation Angle.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Checked by viewport.")]
        public void RotateAroundLookDirection(double rotationAngle)
        {
            // The centre is the camera position, so only the up direction changes; position and
            // look direction are passed back unchanged.
            var trf = Matrix3D.Rotation(this.LookDirection, rotationAngle, this.Position);
            var newUpDirection = trf.Transform(this.UpDirection);

            this.SetView(this.Position, this.LookDirection, newUpDirection);
        }

        protected virtual void OnViewChanged(CameraViewChangedEventArgs args)
        {
            this.ViewChanged?.Invoke(this, args);
        }

        protected virtual void OnAutoClipWithNearDistanceChanged(AutoClipWithNearDistanceChangedEventArgs eventArgs)
        {
            this.AutoClipWithNearDistanceChanged?.Invoke(this, eventArgs);
        }

        protected virtual void OnDisableAutoClipChanged(EventArgs eventArgs)
        {
            this.DisableAutoClipChanged?.Invoke(this, eventArgs);
        }

        protected virtual void OnProjectionChanged(CameraProjectionChangedEventArgs args)
        {
            this.ProjectionChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Projects the mouse position to the trackball.
        /// </summary>
        /// <param name="point">
        ///  The point.
        /// </param>
        /// <param name="w">
        /// The viewport width. 
        /// </param>
        /// <param name="h">
        /// The viewport height.
        /// </param>
        /// <returns>
        /// 3D Position.
        /// </returns>
        private static Vector3D ProjectToTrackball(Point point, double w, double h)
        {
            // Half the viewport diagonal, so even the corners map to at most unit distance from
            // the centre.
            var r = (Math.Sqrt((w * w) + (h * h)) / 2.0);
            var x = (point.X - (w / 2.0)) / r;
            var y = (point.Y - (h / 2.0)) / r;
            var d = 1 - (x * x) - (y * y);
            // Points outside the unit circle are flattened to z = 0 rather than giving a negative
            // square root.
            var z = d > 0 ? Math.Sqrt(d) : 0;

            return new Vector3D(x, y, z);
        }

        public void ZoomToRectangle(IViewport viewport, Point3D centre, Rectangle rect)
        {
            // Rays through the top-left, top-right and centre of the rectangle; any undefined ray
            // cancels the zoom.
            var ray1 = this.GetRay(viewport, new Point(rect.Left, rect.Top));
            var ray2 = this.GetRay(viewport, new Point(rect.Right, rect.Top));
            var ray = this.GetRay(viewport, new Point((rect.Left + rect.Right) * 0.5, (rect.Top + rect.Bottom) * 0.5));
            if (Ray3D.IsUndefined(ray1) || Ray3D.IsUndefined(ray2) || Ray3D.IsUndefined(ray))
            {
                return;
            }

            var view = ray.Direction.Normalized();

            if (!this.Orthographic)
            {
                Vector3D newLookDirection;
                Point3D newPosition;
                if (Point3D.IsUndefined(centre))
                {
                    // use the same distance from camera as the current target
                    var len = this.LookDirection.Length;

                    // now calculate the distance from camera required to fit width if the target is shifted onto view direction vector
                    var newLen = len * rect.Width / viewport.Width;

                    // moving closer to target within the current view plane, so make the view direction smaller than the distance to the target
                    newLookDirection = this.LookDirection.Normalized() * newLen;

                    // The centre ray meets the camera plane at the rectangle centre, then moves
                    // forward by the distance removed from the look vector.
                    newPosition = ray.GetIntersection(new Plane(this.Position, this.LookDirection)); // centre of given rectange, null if no intersection
                    newPosition += (len - newLen) * view;
                }
                else
                {
                    // re-orientate the camera to look in the view direction
                    var p = ray1.GetIntersection(new Plane(centre, view));
                    var w = (ray2.GetIntersection(new Plane(centre, view)) - p).Length;

                    // the length of the direction is determined by the view width
                    var len = w / 2 / Math.Tan(this.FieldOfView / 2 * Math.PI / 180);

                    newLookDirection = this.LookDirection.Normalized() * len;
                    newPosition = centre - newLookDirection;
                }

                this.SetView(newPosition, newLookDirection, this.UpDirection);
            }
            else
            {
                // Orthographic zoom shrinks the visible width in proportion to the rectangle, e.g.
                // 200 of 800 pixels keeps a quarter of it.
                var viewWidth = this.Width * rect.Width / viewport.Width;
                this.SetOrthographicProjection(viewWidth, this.NearPlaneDistance, this.FarPlaneDistance);

                var newTarget = this.Position + this.LookDirection;
                var len = this.LookDirection.Length;

                // re-orientate the camera to look in the view direction
                var intersection = ray.GetIntersection(new Plane(newTarget, view));
                if (!Point3D.IsUndefined(intersection))
                {
                    // Keeps the old look length and orients it along the centre ray; skipped when
                    // the ray misses the target plane.
                    this.SetView(intersection - this.LookDirection, view * len, this.UpDirection);
                }
            }
        }
    }
}
