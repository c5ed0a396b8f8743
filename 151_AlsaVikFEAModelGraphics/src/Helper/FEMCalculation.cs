using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.FeaGeometry;
using GALDALOR.Commons.SurfaceGeometry.FeaGeometry.FeaHelpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlsaVik.FEAModelGraphics.Helper
{
    /// <summary>
    /// Geometry queries on FEM shells; the public methods take metres and convert to and from FEM
    /// units.
    /// </summary>
    public class FEMCalculation
    {
        private List<FlatShell> _elementsAtZ;
        /// <summary>
        /// Sentinel z; while _elementsAtZ is null the cache is always rebuilt, whatever this value
        /// is.
        /// </summary>
        private double _elementsAtZ_Pos = -100d;
        private readonly object _elementsAtZLock = new object();

        public FEMCalculation(FemDataSource dataSource, FEMUnitConverter unitConverter)
        {
            
            DataSource = dataSource;
            UnitConverter = unitConverter;
            
        }

        public FemDataSource DataSource { get; private set; }
        public FEMUnitConverter UnitConverter { get; private set; }
        /// <summary>
        /// Snap tolerance converted to FEM units, used in every bounding-box and normal comparison.
        /// </summary>
        private double _femTolerance => UnitConverter.ConvertToFEM(GALDALOR.Commons.SurfaceGeometry.Tolerance.Snap);

        #region private methods

        /// <summary>
        /// generate list of points that on intersection between FlatShell and given plane
        /// </summary>
        private static List<Point3D> IntersectWithPlane(FlatShell flatshell, Plane plane)
        {
            var faceBorder = new List<Point3D>();
            IEnumerable<Point3D> pts = flatshell.Nodes.Select(n => n.Gcoord);
            // Starting from the last node closes the polygon, so every edge including
            // last-to-first is tested.
            var p0 = pts.Last();
            Point3D intersectionPoint = new Point3D();
            double dist = default;
            foreach (var p1 in pts)
            {
                if (PlaneIntersectHelper.IntersectLineSegmentPlane(p0, p1, plane, out intersectionPoint, out dist))
                {
                    //we might have it twice
                    if (!faceBorder.Contains(intersectionPoint))
                    {
                        faceBorder.Add(intersectionPoint);
                    }
                }
                p0 = p1;
            }
            return faceBorder;

        }

       
        private bool IsHorizontal(FlatShell flatshell)
        {
            // A normal with near-zero X and Y points along Z, so the shell lies flat.
            if(Math.Abs( flatshell.Normal.X )< _femTolerance)
            {
                if (Math.Abs(flatshell.Normal.Y) < _femTolerance)
                    return true;
            }

            return false;
        }

		/// <summary>
		/// In meter. Longest distance along y, at or above given z, for given x. Only those shells with all 4 nodes within solid body, and not horizontal
		/// </summary>
		public double GetBreadthAtWaterLine(double xInMeter, double zInMeter, bool isOneSide)
		{
			var xInFemUnit = UnitConverter.ConvertToFEM(xInMeter);
			var zInFemUnit = UnitConverter.ConvertToFEM(zInMeter);
			var result = UnitConverter.Convert( GetBreadthAtWaterLineFEM(xInFemUnit, zInFemUnit, isOneSide));
			
			return result;
		}

		/// <summary>
		/// In FEM length units. Longest distance along y, at or above given z, for given x. Only those shells with all 4 nodes within solid body, and not horizontal
		/// </summary>
		private double GetBreadthAtWaterLineFEM(double x, double z, bool isOneSide)
        {
            var keelPlane = new Plane(new Point3D(x, 0, 0), Vector3D.UnitX);
            var planeZ = new Plane(new Point3D(0, 0, z), Vector3D.UnitZ);
            // Both start at 0, so the result always includes the centreline, and a model with only
            // one side still gives its half-breadth.
            double ymax = 0;
            double ymin = 0;

            foreach (var item in GetElementsAtZ(planeZ))
            {
                var bb = item.BoundingBox;
                //if your x lies within the shell bounding box
                if (x >= bb.MinPoint.X - _femTolerance && x <= bb.MaxPoint.X + _femTolerance)
                {
                    //3points define an element, get now the plane through the shell and then get intersection point with other two planes to compute the pointOnTHevessel
                    var fsDrawPlane = new Plane(item.Centre, item.Normal);

                    Point3D pointOnTheVessel =
                        FeaGeometryHelper.GetPointFrom3Planes(new FeaPoint(item.Centre),
                        new List<Plane> { fsDrawPlane, keelPlane, planeZ });

                    // Where the shell's plane meets x = const and z = const; the point lies on the
                    // infinite plane, not always inside the shell.
                    ymin = Math.Min(ymin, pointOnTheVessel.Y);
                    ymax = Math.Max(ymax, pointOnTheVessel.Y);
                }
            }
            if(isOneSide)
            {
				// Larger side, e.g. ymin -9.8 and ymax 10.2 give 10.2.
				var result =  Math.Max(Math.Abs(ymax), Math.Abs(ymin));

				return result;
			}    
            else
            {
				// Mean of both sides, e.g. -9.8 and 10.2 give 10.0; with one side modelled this
				// halves the value.
				var result =   ( Math.Abs(ymax) + Math.Abs(ymin) ) / 2; //for symetric hull could use y>0

				return result;
			}    
		}

        /// <summary>
        /// get a list of elements that are intersected by givin plane, not horizotal and have three or four nodes
        /// </summary>
        private List<FlatShell> GetElementsAtZ(Plane planeZ)
        {
            // One cached set is shared across threads; the lock keeps reads and rebuilds
            // consistent.
            lock (_elementsAtZLock)
            {
                var z = planeZ.Position.Z;
                // A plane within tolerance of the last z reuses the cached shells.
                if (_elementsAtZ != null && Math.Abs(z - _elementsAtZ_Pos) < _femTolerance)
                {
                    // A copy is returned so callers cannot change the cache.
                    return _elementsAtZ.ToList();
                }
                _elementsAtZ_Pos = z;
                _elementsAtZ = new List<FlatShell>();
                var allBlocksEleme = DataSource.Elements.OfType<FlatShell>().Where(e => e.Nodes.Count == 4 || e.Nodes.Count == 3);
                foreach (var item in allBlocksEleme)
                {
                    var bb = item.BoundingBox;
                    //if your z lies within the shell bounding box
                    if (z >= bb.MinPoint.Z - _femTolerance && z <= bb.MaxPoint.Z + _femTolerance)
                    {
                        // is not horizon
                        if (IsHorizontal(item) == false)
                        {
                            //only relevant when y=0 and z>0 has 2 intersect
                            var intersctions = IntersectWithPlane(item, planeZ);
                            // Only shells that the plane cuts along a line are kept; a single
                            // touched node gives one point.
                            if (intersctions.Count == 2)
                                _elementsAtZ.Add(item);
                        }

                    }
                }
                return _elementsAtZ.ToList();
            }
        }


        #region longitutinalposition
        /// <summary>
        /// In meter. Gets a position of a top corner of the deck
        /// </summary>
        /// <param name="xInMeter"></param>
        /// <param name="hullElementSetNames"></param>
        /// <returns></returns>
        public Point3D GetPositionOfDeckCorner(double xInMeter, List<string> hullElementSetNames)
        {
            var xInFemUnit = UnitConverter.ConvertToFEM(xInMeter);
            var pointOnDeckFem = GetPositionOfDeckCornerFEM(xInFemUnit, hullElementSetNames);
            var pointOnDeckRealUnit = UnitConverter.Convert(pointOnDeckFem);
            return pointOnDeckRealUnit;
        }
		/// <summary>
		/// Gets a position of a top corner of the deck
		/// </summary>
		public Point3D GetPositionOfDeckCornerFEM ( double x, List<string> hullElementSetNames )
        {
			double zmax = 0;
            double ymax = 0;
            //only slect relevant hull elementSet
            var  definedElements = DataSource.SetElements.Where(s => hullElementSetNames.Contains(s.Key)).SelectMany(elementset => elementset.Value);

            //use shells with three or four nodes 
            var elements = definedElements.Select(id => DataSource.IdElements[id]).OfType<FlatShell>().Where(e => e.Nodes.Count == 4 || e.Nodes.Count == 3);
			var planeX = new Plane(new Point3D(x, 0, 0), Vector3D.UnitX);
			foreach (var element in elements)
            {
                var bb = element.BoundingBox; 
			    //if your x lies within the shell bounding box
					//contain does not tolerate <= of bounding box
				if (x >= bb.MinPoint.X - _femTolerance && x <= bb.MaxPoint.X + _femTolerance)
				{
					if (IsHorizontal(element) == false)
					{
                        var pts = IntersectWithPlane(element, planeX);
                        if (pts.Count == 2)
                        {
							foreach (var item in pts)
							{
								// Strictly greater, so on equal z the first point found wins; if
								// no point is above 0 the result stays (x, 0, 0).
								if (item.Z > zmax)
								{
									zmax = item.Z; //take max point
									ymax = Math.Abs(item.Y);// y corner would be the shortest
								}
							}
						}

                      
					}
				}
            }

            return new Point3D(x, ymax, zmax);
        }
        #endregion
        #endregion
    }
}
