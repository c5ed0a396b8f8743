/*
 * Builds a mesh for a single arrow between two 3D points, using its diameter, number of divisions,
 * head length and a scalar value at each end. Each property is stored through SetValue.
 * UpdateGeometry rebuilds the whole mesh from the current fields and hands it to Geometry through
 * the factory.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class ArrowModel : MeshGeometryModel
    {
        #region Constructor

        public ArrowModel(IGraphicsFactory factory) : base(factory)
        {
            // Only Divisions (12) and HeadLength (2) get defaults here. Diameter stays 0, so no
            // mesh is produced until a positive diameter is set.
            BeginInit();
            Divisions = 12;
            HeadLength = 2;
            EndInit();
        }

        #endregion

        #region Properties

        private double diameter;

        public double Diameter
        {
            get { return diameter; }
            set { SetValue(ref diameter, value); }
        }

        private int divisions;

        public int Divisions
        {
            get { return divisions; }
            set { SetValue(ref divisions, value); }
        }

        private Point3D end;

        public Point3D End
        {
            get { return end; }
            set { SetValue(ref end, value); }
        }

        private double endValue;

        public double EndValue
        {
            get { return endValue; }
            set { SetValue(ref endValue, value); }
        }

        private double headLength;
        
        public double HeadLength
        {
            get { return headLength; }
            set { SetValue(ref headLength, value); }
        }

        private Point3D start;

        public Point3D Start
        {
            get { return start; }
            set { SetValue(ref start, value); }
        }

        private double startValue;

        public double StartValue
        {
            get { return startValue; }
            set { SetValue(ref startValue, value); }
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// The arrow is rebuilt from scratch on every call rather than patched.
        /// </summary>
        protected override void UpdateGeometry()
        {
            // A zero or negative diameter clears the geometry instead of passing a degenerate
            // arrow to the builder.
            if (diameter <= 0)
            {
                Geometry = null;
                return;
            }

            // Build mesh
            var builder = new MeshGeometryBuilder(true, true);
            builder.AddArrow(start, end, diameter, divisions, startValue, endValue, headLength);

            // Assign to model
            Geometry = builder.ToMeshGeometry(Factory);
        }
        #endregion
    }
}
