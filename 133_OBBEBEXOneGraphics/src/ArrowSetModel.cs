/*
 * Builds one mesh holding many arrows. Each arrow starts at an entry of Positions and runs along
 * the matching entry of Directions, with an optional matching scalar from Values. The three lists
 * are index-aligned, and UpdateGeometry checks that their counts agree before it builds anything.
 * All arrows share Diameter, Divisions and a fixed head length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class ArrowSetModel : MeshGeometryModel
    {
        #region Constructor

        public ArrowSetModel(IGraphicsFactory factory) : base(factory)
        {
            BeginInit();

            Divisions = 12;
            // The lists start empty rather than null, so UpdateGeometry can read their counts
            // before any data is assigned.
            Positions = new List<Point3D>();
            Directions = new List<Vector3D>();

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

        private IList<Vector3D> directions;

        public IList<Vector3D> Directions
        {
            get { return directions; }
            set { SetValue(ref directions, value); }
        }

        private int divisions;

        public int Divisions
        {
            get { return divisions; }
            set { SetValue(ref divisions, value); }
        }

        private IList<Point3D> positions;

        public IList<Point3D> Positions
        {
            get { return positions; }
            set { SetValue(ref positions, value); }
        }

        private IList<double> values;

        public IList<double> Values
        {
            get { return values; }
            set { SetValue(ref values, value); }
        }
        #endregion
        
        #region Methods

        protected override void UpdateGeometry()
        {
            if (Diameter <= 0)
            {
                Geometry = null;
                return;
            }

            // Directions must pair one-to-one with Positions. A mismatch throws instead of
            // building a partial set.
            if (Positions.Count != Directions.Count)
            {
                throw new InvalidOperationException("Number of positions is not equal to number of directions.");
            }

            // Values is optional. When it is null the count check is skipped; when it is set, it
            // must match Positions.
            if (Values != null && Positions.Count != Values.Count)
            {
                throw new InvalidOperationException("Number of positions is not equal to number of values.");
            }

            // Build mesh
            var builder = new MeshGeometryBuilder(true, true);
            for (int index = 0; index < Positions.Count; index++)
            {
                // With no Values list, every arrow gets 0 as both its start and end value.
                double value = Values?[index] ?? 0;
                // The tip is the position plus the direction, so the direction's length sets the
                // arrow's length. For example, position (1,0,0) with direction (0,2,0) gives an
                // arrow from (1,0,0) to (1,2,0).
                builder.AddArrow(Positions[index], Positions[index] + Directions[index], Diameter, Divisions, value,
                    value, 2);
            }
            
            // Assign to model
            Geometry = builder.ToMeshGeometry(Factory);
        }
        #endregion
    }
}
