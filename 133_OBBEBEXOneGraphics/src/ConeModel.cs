/*
 * Builds a cone or truncated cone between two 3D points by revolving a flat profile around the
 * axis from Bottom to Top. The profile is laid out in 2D, with x measured along the axis and y as
 * the radius. A scalar value is attached to each profile point. When the top diameter is zero, the
 * top cap is left out and the sides meet at a point.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class ConeModel : MeshGeometryModel
    {
        private Point3D bottom;
        private double bottomDiameter;
        private double bottomValue;
        private int divisions;
        private Point3D top;
        private double topDiameter;
        private double topValue;

        #region Constructor

        public ConeModel(IGraphicsFactory factory) : base(factory)
        {
            BeginInit();
            // Only Divisions gets a default. Both diameters start at 0, so no mesh is built until
            // one of them is positive.
            Divisions = 30;
            EndInit();
        }
        #endregion

        #region Properties

        public Point3D Bottom
        {
            get { return bottom; }
            set { SetValue(ref bottom, value); }
        }

        public double BottomDiameter
        {
            get { return bottomDiameter; }
            set { SetValue(ref bottomDiameter, value); }
        }

        public double BottomValue
        {
            get { return bottomValue; }
            set { SetValue(ref bottomValue, value); }
        }

        public int Divisions
        {
            get { return divisions; }
            set { SetValue(ref divisions, value); }
        }
        
        public Point3D Top
        {
            get { return top; }
            set { SetValue(ref top, value); }
        }

        public double TopDiameter
        {
            get { return topDiameter; }
            set { SetValue(ref topDiameter, value); }
        }
        public double TopValue
        {
            get { return topValue; }
            set { SetValue(ref topValue, value); }
        }
        #endregion

        protected override void UpdateGeometry()
        {
            // The mesh is dropped only when both ends have no positive diameter. A single positive
            // end still yields a pointed cone.
            if (bottomDiameter <= 0 && topDiameter <= 0)
            {
                Geometry = null;
                return;
            }

            // Build mesh
            var builder = new MeshGeometryBuilder(true, true);
            // For example, Bottom (0,0,0), Top (0,0,4), BottomDiameter 2 and TopDiameter 0 give a
            // length of 4, bottomRim (0,1) and topCenter (4,0).
            double length = bottom.DistanceTo(top);
            var bottomCenter = new Point(0, 0);
            var bottomRim = new Point(0, bottomDiameter / 2);
            var topRim = new Point(length, topDiameter / 2);
            var topCenter = new Point(length, 0);

            Point[] positions;
            double[] textureValues;
            
            // With a top radius, the profile runs top center, top rim, bottom rim, bottom center,
            // and each rim point is listed twice. Without one, the profile runs from the top
            // center straight to the bottom rim.
            if (topDiameter > 0)
            {
                positions = new[] {topCenter, topRim, topRim, bottomRim, bottomRim, bottomCenter};
                // One value per profile point, in the same order: top points carry TopValue and
                // bottom points carry BottomValue.
                textureValues = new[] { topValue, topValue, topValue, bottomValue, bottomValue, bottomValue };
            }
            else
            {
                positions = new[] { topCenter, bottomRim, bottomRim, bottomCenter };
                textureValues = new[] { topValue, bottomValue, bottomValue, bottomValue };
            }
            
            // The profile's x axis is mapped onto the direction Top minus Bottom, starting at
            // Bottom.
            builder.AddSurfaceOfRevolution(positions, bottom, top - bottom, textureValues, divisions,
                isProfileClosed: true);

            // Assign to model
            Geometry = builder.ToMeshGeometry(Factory);
        }
    }
}
