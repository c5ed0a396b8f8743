namespace OBBEBEX.One.Graphics
{
    using System;

    using OBBEBEX.One.Geometry;

    /// <summary>
    /// IVisualizationView extensions.
    /// </summary>
    public static class VisualizationViewExtensions
    {
        /// <summary>
        /// Sets the camera look direction and up direction.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="position">The position of the camera.</param>
        /// <param name="lookDirection">The look Direction.</param>
        /// <param name="upDirection">The up Direction.</param>
        /// <param name="animationTime">The animation time in seconds (not yet implemented).</param>
        public static void SetView(this IVisualizationView view, Point3D position, Vector3D lookDirection, Vector3D upDirection, double animationTime = 0)
        {
            // Does nothing when the view has no camera; the animation time is ignored.
            view.Camera?.SetView(position, lookDirection, upDirection);
        }

        /// <summary>
        /// Turns the camera around its current target and keeps the distance. For example, a camera
        /// at (0,0,10) looking along (0,0,-10) has its target at (0,0,0); a new unit direction
        /// (1,0,0) puts the camera at (-10,0,0). lookDirection must be a unit vector, or the
        /// distance is scaled as well. A null camera throws.
        /// </summary>
        public static void SetView(this IVisualizationView view, Vector3D lookDirection, Vector3D upDirection, double animationTime = 0)
        {
            // The target is the point at the end of the look vector, not a point where the ray
            // hits the model.
            Point3D target = view.Camera.Position + view.Camera.LookDirection;
            double lookLength = view.Camera.LookDirection.Length;
            var newLookDirection = lookDirection * lookLength;
            view.SetView(target - newLookDirection, newLookDirection, upDirection);
        }

        /// <summary>
        /// Sets the projection to orthographic.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="width">The width.</param>
        /// <param name="nearPlaneDistance">The near plane distance.</param>
        /// <param name="farPlaneDistance">The far plane distance.</param>
        /// <param name="animationTime">The animation time in seconds (not yet implemented).</param>
        public static void SetOrthographicProjection(this IVisualizationView view, double width, double nearPlaneDistance, double farPlaneDistance, double animationTime = 0)
        {
            view.Camera?.SetOrthographicProjection(width, nearPlaneDistance, farPlaneDistance);
        }

        /// <summary>
        /// Sets the projection to perspective.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="fieldOfView">The horizontal field of view in angles.</param>
        /// <param name="nearPlaneDistance">The near plane distance.</param>
        /// <param name="farPlaneDistance">The far plane distance.</param>
        /// <param name="animationTime">The animation time in seconds (not yet implemented).</param>
        public static void SetPerspectiveProjection(this IVisualizationView view, double fieldOfView, double nearPlaneDistance, double farPlaneDistance, double animationTime = 0)
        {
            view.Camera?.SetPerspectiveProjection(fieldOfView, nearPlaneDistance, farPlaneDistance);
        }

        /// <summary>
        /// Sets the camera properties so that the whole model is visible.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="animationTime">The animation time in seconds (not yet implemented).</param>
        public static void FitModelToView(this IVisualizationView view, double animationTime = 0)
        {
            // Keeps the current directions and only refits the distance or width. A null camera
            // throws.
            view.FitModelToView(view.Camera.LookDirection, view.Camera.UpDirection, animationTime);
        }

        /// <summary>
        /// Sets the camera properties so that the whole model is visible.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="lookDirection">The look Direction.</param>
        /// <param name="upDirection">The up Direction.</param>
        /// <param name="animationTime">The animation time in seconds (not yet implemented).</param>
        public static void FitModelToView(this IVisualizationView view, Vector3D lookDirection, Vector3D upDirection, double animationTime = 0)
        {
            // With no model, or with empty bounds, the camera is left as it is.
            if (view.Model == null)
            {
                return;
            }

            // convert the rect to world coordinates
            Rect3D bounds = view.Model.GetBoundsWithTransformation();

            if (bounds.IsEmpty)
            {
                return;
            }

            view.FitBoundingBoxToView(bounds, lookDirection, upDirection, animationTime);
        }

        /// <summary>
        /// Sets the camera properties so that the whole model is visible.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="bounds">The bounds of the model.</param>
        /// <param name="lookDirection">The look Direction.</param>
        /// <param name="upDirection">The up Direction.</param>
        /// <param name="animationTime">The animation time in seconds (not yet implemented).</param>
        public static void FitBoundingBoxToView(this IVisualizationView view, Rect3D bounds, Vector3D lookDirection, Vector3D upDirection, double animationTime = 0)
        {
            // Half the box diagonal is the radius of a sphere that encloses the box. For example,
            // a 2×2×1 box gives a diagonal of 3 and a radius of 1.5.
            double toViewSize = (bounds.P2 - bounds.P1).Length;
            view.FitBoundingSphereView(bounds.Center, toViewSize / 2, lookDirection, upDirection, animationTime);
        }

        /// <summary>
        /// Sets the camera so that the bounding sphere is completely visible.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="center">The center of the bounding sphere.</param>
        /// <param name="radius">The radius of the bounding sphere.</param>
        /// <param name="lookDirection">The look direction.</param>
        /// <param name="upDirection">The up direction.</param>
        /// <param name="animationTime">The animation time.</param>
        public static void FitBoundingSphereView(this IVisualizationView view, Point3D center, double radius, Vector3D lookDirection, Vector3D upDirection, double animationTime = 0)
        {
            // Orthographic: the camera keeps its distance and looks at the center, and only the
            // width is fitted.
            if (view.Camera.Orthographic)
            {
                double lookLength = view.Camera.LookDirection.Length;
                Vector3D newLookDirection = lookDirection.Normalized() * lookLength;
                view.SetView(center - newLookDirection, newLookDirection, upDirection, animationTime);

                double width = radius * 2;
                // Width is horizontal, so a wide view is widened to keep the sphere's full height
                // visible. For example, radius 1 in an 800×400 view gives a width of 4.
                if (view.Width > view.Height)
                {
                    width = radius * 2 * view.Width / view.Height;
                }

                // The clipping distances are kept as they are.
                view.SetOrthographicProjection(width, view.Camera.NearPlaneDistance, view.Camera.FarPlaneDistance, animationTime);
            }
            else
            {
                // calculate the distance from the viewpoint to the bounding rect covering the x-direction
                double distToSphereHor = radius / Math.Tan(0.5 * view.Camera.FieldOfView * Math.PI / 180);

                // calculate the distance from the viewpoint to the bounding rect covering the y-direction
                double vFieldOfViewAngle = view.Camera.GetVerticalFieldOfView(view);
                // Distance at which the radius fills half of the vertical field of view. For
                // example, radius 1 and a 90° field give a distance of 1.
                double distToSphereVert = radius / Math.Tan(0.5 * vFieldOfViewAngle * Math.PI / 180);

                // The larger of the two distances fits the sphere inside both field-of-view
                // angles.
                double distToSphere = Math.Max(distToSphereHor, distToSphereVert);
                
                // The look vector runs from the camera to the center, so its length is the camera
                // distance.
                Vector3D newLookDirection = lookDirection.Normalized() * distToSphere;
                view.SetView(center - newLookDirection, newLookDirection, upDirection, animationTime);
            }
        }

        /// <summary>
        /// Refreshes the 2D models (after a zoom change etc).
        /// This method calls OnWindowSizedChanged for all 2D models.
        /// </summary>
        public static void Refresh2DModels(this IVisualizationView view)
        {
            if (view == null)
            {
                return;
            }

            // The width and height are truncated to whole pixels.
            Refresh2DModels(view.Model2D, (int)view.Width, (int)view.Height);
        }

        /// <summary>
        /// Refreshes the 2D models recursively (after a zoom change etc).
        /// </summary>
        private static void Refresh2DModels(Model model, int width, int height)
        {
            // A null model is skipped, and the recursion then stops because null is not a
            // CompositeModel.
            if (model != null)
            {
                model.OnWindowSizedChanged(width, height);
            }

            if (model is CompositeModel cm)
            {
                foreach (var child in cm.Children)
                {
                    Refresh2DModels(child, width, height);
                }
            }
        }

        /// <summary>
        /// Enables the auto clip. The near plane depends on the specified factor.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="nearPlaneDistance">The multiplying factor for the auto clip. The larger value the more details are visible in the image.</param>
        public static void EnableAutoClipWithNearDistance(this IVisualizationView view, double nearPlaneDistance)
        {
            // Does nothing when there is no camera.
            view.Camera?.EnableAutoClipWithNearDistance(nearPlaneDistance);
        }

        /// <summary>
        /// Disables the auto clip.
        /// </summary>
        /// <param name="view">The view.</param>
        public static void DisableAutoClip(this IVisualizationView view)
        {
            view.Camera?.DisableAutoClip();
        }
    }
}
