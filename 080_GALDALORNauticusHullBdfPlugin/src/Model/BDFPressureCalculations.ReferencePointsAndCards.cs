/*
 * Works out compartment reference points, builds finite-element load card records, and decides
 * which way a pressure acts on each element. GetReferencePointIncUserDef either reads a stored
 * reference point from the compartment load attributes or computes one through GetReferencePoint,
 * adjusting the filling height first for ballast/oil loads. BuildInternalPressureGeometry fills a
 * shared concurrent cache of element centroids and normals, averages those centroids, triangulates
 * the element set, and then finds a unit pressure sign per element in parallel. Signs come first
 * from ray-cast inside/outside tests against the triangles and, failing that, from a dot product
 * with a reference point.
 */
using MELVENIX.Belvara.SifApi.DataTypes;
using AlsaVik.FEAModelGraphics;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;


namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{

    public partial class BDFPressureCalculations
    {
        /// <summary>
        /// Starts all outputs at zero, then parses any stored top reference point. An automatic
        /// mode, including no stored attribute, computes the point; a user mode derives xRefRule
        /// and zTop from the stored values. Any other mode returns the parsed xRef, yRef and zRef
        /// with xRefRule and zTop left at zero. isPartiallyFilled can only become true for the
        /// ballast/oil side-or-transverse load type.
        /// </summary>
        public static void GetReferencePointIncUserDef(Ship shipHM, List<Point3D> compartmentBoundaryNodePoints, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, int loadScenario, double ax, double ay, double az, out double xRefRule, out double xRef, out double yRef, out double zRef, out double zTop, out bool isPartiallyFilled)
        {
            {
                // Automatic is the default, so a compartment with no attribute row or no stored
                // value takes the computed branch below.
                HsrReferencePointCalcEnum topRefCalc = HsrReferencePointCalcEnum.RefPointCalculationAuto;
                double zDeckCentreline = compData.MaxZ; //zDeckCentreline is in mm
                isPartiallyFilled = false;

                xRefRule = 0;
                xRef = 0;
                yRef = 0;
                zRef = 0;
                zTop = 0;

                // Only the first attribute row is read, and the null-conditional means a missing
                // row leaves the automatic default in place.
                var compLoadAttr = compLoad.CSISCompartmentLoad.GetCCompLoadAttrRows().FirstOrDefault();
                if ((compLoadAttr?.IsmReferencePointLoadTopNull() == false))
                {
                    // Parsing overwrites the mode and the three coordinates, so the zeroes set
                    // above survive only when nothing is stored.
                    HsrReferencePointCalculation.StorageStringToReferencePointInput(compLoadAttr.mReferencePointLoadTop, out topRefCalc, out xRef, out yRef, out zRef);
                }

                // Determine if this is a partial fill ballast/oil scenario
                bool isPartialFill = false;
                double fillingHeight = 0;
                // Partial-fill handling covers just this load type, excluding the two permanent
                // scenarios named here; every other load keeps fillingHeight at 0 and
                // isPartialFill false.
                if (compLoad != null && compLoad.LoadType == CompLoadTypeEnum.LtBallAndOilSideOrTrans
                    && loadScenario != (int)LoadScenarioEnum.PermOwnBallast
                    && loadScenario != (int)LoadScenarioEnum.PermProdOfCargo)
                {
                    isPartialFill = true;
                    fillingHeight = compLoad.FillingHeight; // metres base, or NaN
                    // MaxZ is in millimetres and the filling height in metres, so the top is
                    // rescaled before comparing, e.g. 15000 mm becomes 15.0 m.
                    double maxZ = compData.MaxZ / 1000.0;
                    // A negative / NaN fillingHeight is the FRAME-impact caller (HSR
                    // GetCargoProxyMassInertiaPressurePoints passes -1): it means
                    // "unknown fill height", so use the boundary zTop at the centroid
                    // rather than clamping to PT2+0.01 (FRAME-015).
                    bool fillingHeightUnknown = double.IsNaN(fillingHeight) || fillingHeight < 0;
                    // Lowest allowed filling height, 0.02 m above PT1; e.g. PT1 = 1.0 gives 1.02
                    // m.
                    double BDevice = compData.PT1 + 0.02; // bottom (m)
                    // Clamps into [BDevice, maxZ], with the upper clamp winning over BDevice when
                    // maxZ is lower. Example with maxZ 15.0 and BDevice 1.02: NaN or -1 gives
                    // 15.0, 20.0 gives 15.0, 0.5 gives 1.02, and 8.0 stays 8.0.
                    if (fillingHeightUnknown || fillingHeight > maxZ)
                    {
                        fillingHeight = Math.Max(BDevice, maxZ);
                    }
                    else if (fillingHeight < BDevice)
                    {
                        fillingHeight = BDevice;
                    }

                    // Check if the filling height is less than the tank's top zTop (in mm vs m).
                    // Skipped when the filling height is unknown — the FRAME caller needs zTop.
                    if (!fillingHeightUnknown && fillingHeight + 0.5 < maxZ) // 0.5 m tolerance
                    {
                        // Partial only when the fill sits more than 0.5 m below the top: 14.4 m
                        // against 15.0 m gives 14.9 < 15.0 and counts, while 14.6 m gives 15.1 and
                        // does not.
                        isPartiallyFilled = true;
                    }
                }

                // The clamped fillingHeight and isPartialFill flag are handed to GetReferencePoint
                // only on this path; the user-defined path ignores them.
                if (topRefCalc == HsrReferencePointCalcEnum.RefPointCalculationAuto)
                {
                    //No Reference point is not stored or is set to automatic calc.  This happens for LoadType NoneLT. It happens for other
                    // types where CSR has not yet been evaluated for this load, as in the upgrade which does not do a calculation.
                    // zTop needs to be calculated for the partial fill ballast/oil scenario or if there is no filling height (pressure).
                    GetReferencePoint(shipHM, compartmentBoundaryNodePoints, compData.xCg, compData.yCg, compData.zCg, ax, ay, az, isPartialFill, fillingHeight, out xRefRule, out yRef, out zRef, out zTop);
                    // Adds the Lbp − L offset to the rule-based x, e.g. Lbp 250 m and L 245 m put
                    // xRef 5 m further along than xRefRule.
                    xRef = xRefRule + (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L); //xRef needs to be what is stored in the ModelDB so xRef must include the aft perpendicular backset.  This is used by LCMBDF.

                    zTop *= 1000;  //metres in GetReferencePoint. mm elsewhere
                    return; // That is all that is needed for the LT1, 2, 3 and (4 and 18) then use MPRefPointCalc.
                }
                else if (topRefCalc == HsrReferencePointCalcEnum.RefPointCalculationUser)
                {
                    //User input reference point.  Need to fill in the zTop
                    xRefRule = xRef - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L); // first save xRef as it is.
                    // With a user reference point the top height is simply the stored z, taken as
                    // metres and scaled to millimetres like zTop on the automatic path.
                    zTop = zRef * 1000; // saved in metres so convert to mm
                }
            }
        }


        /// <summary>
        /// Builds a pressure load record as a flat array whose first entry is its own length. The
        /// same total pressure goes in all four pressure slots, giving a uniform load. arraySize
        /// must be at least 13 or the writes below throw, and any slots past index 12 stay zero.
        /// </summary>
        public static Beuslo CreateBEUSLOCard(int arraySize, int loadCaseId, int elementNo,
            int numberOfNodes, int step, int eccNo, int lotyp, double pTot)
        {
            Beuslo beuslo = new Beuslo();
            double[] arr = new double[arraySize];
            arr[0] = (double)arraySize;
            arr[1] = loadCaseId;
            arr[2] = step;
            arr[3] = 0.0;
            arr[4] = 0.0;
            arr[5] = elementNo;
            arr[6] = numberOfNodes;
            arr[7] = eccNo;
            arr[8] = lotyp;
            arr[9] = pTot;   // p1
            arr[10] = pTot;  // p2
            arr[11] = pTot;  // p3
            arr[12] = pTot;  // p4
            beuslo.Initialize(arr);
            return beuslo;
        }

        /// <summary>
        /// Builds an eight-entry gravity load record: its length, the load id, three zero slots and
        /// the three acceleration components at indices 5 to 7.
        /// </summary>
        public static Bgrav CreateBGRAVCard(int tdLoadId, double gx, double gy, double gz)
        {
            Bgrav bgrav = new Bgrav();
            double[] arr = new double[8];
            arr[0] = 8.0;
            arr[1] = tdLoadId;
            arr[2] = 0.0;
            arr[3] = 0.0;
            arr[4] = 0.0;
            arr[5] = gx;
            arr[6] = gy;
            arr[7] = gz;
            bgrav.Initialize(arr);
            return bgrav;
        }

        /// <summary>
        /// Builds a thirteen-entry node load record holding the load case and node number, with the
        /// three forces at indices 7 to 9 and the three moments at 10 to 12.
        /// </summary>
        public static Bnload CreateBNLOADCard(int loadCaseId, int nodeNumber,
            double Fx, double Fy, double Fz, double Mx, double My, double Mz)
        {
            Bnload bnload = new Bnload();
            double[] arr = new double[13];
            arr[0] = 13.0;
            arr[1] = loadCaseId;
            arr[2] = 1.0; // node load option
            arr[3] = 0.0;
            arr[4] = 0.0;
            arr[5] = nodeNumber;
            arr[6] = 6.0;
            arr[7] = Fx; arr[8] = Fy; arr[9] = Fz;
            arr[10] = Mx; arr[11] = My; arr[12] = Mz;
            bnload.Initialize(arr);
            return bnload;
        }

        /// <summary>
        /// Looks up an element's centroid, normal and third property once per id in the shared
        /// cache. ConcurrentDictionary.GetOrAdd may run the factory more than once when threads
        /// race on the same id, but only one result is kept. Failed lookups are cached too, so they
        /// are not retried.
        /// </summary>
        private static ElementPressureData GetElementPressureData(
            FEMReadWriteHelper femReadWriteHelper,
            ConcurrentDictionary<int, ElementPressureData> elementPropertyCache,
            int elementId)
        {
            return elementPropertyCache.GetOrAdd(elementId, id =>
            {
                if (femReadWriteHelper.GetElementProperties(id, out Point3D c, out Vector3D n, out int e) &&
                    !Point3D.IsUndefined(c))
                {
                    // Only the centroid is passed through the unit converter; the normal is stored
                    // as returned.
                    return new ElementPressureData(femReadWriteHelper.UnitConverter.Convert(c), n, e);
                }

                // An undefined centroid marks the element as unusable; callers skip such entries
                // rather than testing the other fields.
                return new ElementPressureData(Point3D.Undefined, n, e);
            });
        }

        /// <summary>
        /// Returns a sign of +1 or −1 for each element with a usable centroid. Elements whose
        /// centroid lookup failed are absent from the result. The ids are listed once so centroid
        /// averaging, triangulation and the parallel loop all see the same sequence.
        /// </summary>
        private static InternalPressureGeometry BuildInternalPressureGeometry(
            FEMReadWriteHelper femReadWriteHelper,
            ConcurrentDictionary<int, ElementPressureData> elementPropertyCache,
            DNVRV5CompartmentData compData,
            IEnumerable<int> elementIds)
        {
            List<int> list = elementIds?.ToList() ?? new List<int>();
            // Computed serially before the parallel loop, which also fills the cache so that the
            // loop's lookups mostly hit stored entries.
            Point3D elementSetCentroid = CalculateElementSetCentroid(femReadWriteHelper, elementPropertyCache, list);
            List<BoundaryTriangle> boundaryTriangles = BuildCompartmentBoundaryTriangles(femReadWriteHelper, list);
            ConcurrentDictionary<int, double> pressureSigns = new ConcurrentDictionary<int, double>();

            System.Threading.Tasks.Parallel.ForEach(list, (elementId) =>
            {
                ElementPressureData propertyData = GetElementPressureData(femReadWriteHelper, elementPropertyCache, elementId);
                if (Point3D.IsUndefined(propertyData.Centroid))
                {
                    return;
                }

                // A unit pressure of 1 makes the returned value the sign itself. The averaged
                // element centroid serves as the fallback reference point; when it is undefined,
                // the core method falls back to the compartment centroid instead.
                double orientedPressure = GetInternalPressureWithSign(
                    compData,
                    propertyData.Centroid,
                    propertyData.Normal,
                    1,
                    elementSetCentroid,
                    boundaryTriangles);

                // A zero result, possible only if the core method returns the pressure unchanged,
                // is treated as +1.
                pressureSigns[elementId] = orientedPressure < 0 ? -1 : 1;
            });

            // Copied into a plain dictionary once every parallel iteration has finished.
            Dictionary<int, double> finalPressureSigns = new Dictionary<int, double>(pressureSigns);
            return new InternalPressureGeometry(finalPressureSigns);
        }

        /// <summary>
        /// Collects each node of the given elements once, keyed by node id and in order of first
        /// appearance, converted to model units. Ids not found in the data source, null elements or
        /// nodes, and undefined converted points are skipped. Missing inputs give an empty list.
        /// </summary>
        public static List<Point3D> GetCompartmentBoundaryNodePoints(FEMReadWriteHelper femReadWriteHelper, IEnumerable<int> elementIds)
        {
            List<Point3D> boundaryNodePoints = new List<Point3D>();
            var dataSource = femReadWriteHelper?.DataSource;
            var unitConverter = femReadWriteHelper?.UnitConverter;
            if (dataSource?.IdElements == null || unitConverter == null || elementIds == null)
            {
                return boundaryNodePoints;
            }

            HashSet<int> visitedNodeIds = new HashSet<int>();
            foreach (int elementId in elementIds)
            {
                if (!dataSource.IdElements.TryGetValue(elementId, out var element))
                {
                    continue;
                }

                if (element?.Nodes == null)
                {
                    continue;
                }

                foreach (var node in element.Nodes)
                {
                    if (node == null || !visitedNodeIds.Add(node.Id))
                    {
                        continue;
                    }

                    Point3D nodePoint = unitConverter.Convert(node.Gcoord);
                    if (!Point3D.IsUndefined(nodePoint))
                    {
                        boundaryNodePoints.Add(nodePoint);
                    }
                }
            }

            return boundaryNodePoints;
        }

        /// <summary>
        /// Highest Z among the defined points, in whatever units the points carry; null input or no
        /// defined points gives 0.
        /// </summary>
        private static double GetZTopFromCompartmentBoundary(IEnumerable<Point3D> compartmentBoundaryNodePoints)
        {
            if (compartmentBoundaryNodePoints == null)
            {
                return 0;
            }

            List<Point3D> boundaryNodePoints = compartmentBoundaryNodePoints
                .Where(p => !Point3D.IsUndefined(p))
                .ToList();

            if (boundaryNodePoints.Count == 0)
            {
                return 0;
            }

            return boundaryNodePoints.Max(p => p.Z);
        }

        /// <summary>
        /// Plain arithmetic mean of element centroids, not weighted by area: centroids (0,0,0),
        /// (2,0,0) and (4,2,0) give (2, 0.667, 0). Returns Undefined when the data source or ids
        /// are missing or when no centroid is usable.
        /// </summary>
        private static Point3D CalculateElementSetCentroid(
            FEMReadWriteHelper femReadWriteHelper,
            ConcurrentDictionary<int, ElementPressureData> elementPropertyCache,
            IEnumerable<int> elementIds)
        {
            if (femReadWriteHelper?.DataSource == null || elementIds == null)
            {
                return Point3D.Undefined;
            }

            List<Point3D> centroidList = new List<Point3D>();
            foreach (int elementId in elementIds)
            {
                ElementPressureData elementPropertyData = GetElementPressureData(femReadWriteHelper, elementPropertyCache, elementId);
                if (!Point3D.IsUndefined(elementPropertyData.Centroid))
                {
                    centroidList.Add(elementPropertyData.Centroid);
                }
            }

            if (centroidList.Count == 0)
            {
                return Point3D.Undefined;
            }

            double averageX = centroidList.Average(point => point.X);
            double averageY = centroidList.Average(point => point.Y);
            double averageZ = centroidList.Average(point => point.Z);

            return new Point3D(averageX, averageY, averageZ);
        }

        /// <summary>
        /// Turns each element into one or two triangles using only its corner nodes. For 6- and
        /// 8-node elements the corners are taken at even indices. Elements with any other node
        /// count, or an undefined first node, add nothing. Only the first node is checked for an
        /// undefined coordinate.
        /// </summary>
        private static List<BoundaryTriangle> BuildCompartmentBoundaryTriangles(FEMReadWriteHelper femReadWriteHelper, IEnumerable<int> elementIds)
        {
            List<BoundaryTriangle> boundaryTriangles = new List<BoundaryTriangle>();
            var dataSource = femReadWriteHelper?.DataSource;
            var unitConverter = femReadWriteHelper?.UnitConverter;
            if (dataSource?.IdElements == null || unitConverter == null || elementIds == null)
            {
                return boundaryTriangles;
            }

            foreach (int elementId in elementIds)
            {
                if (!dataSource.IdElements.TryGetValue(elementId, out var element))
                {
                    continue;
                }

                if (element == null)
                {
                    continue;
                }

                List<AlsaVik.FEAModelGraphics.NET10.Node> elementNodes = element.Nodes;
                if (elementNodes == null || elementNodes.Count < 3)
                {
                    continue;
                }

                Point3D p0 = unitConverter.Convert(elementNodes[0].Gcoord);
                if (Point3D.IsUndefined(p0))
                {
                    continue;
                }

                if (elementNodes.Count == 3 || elementNodes.Count == 6)
                {
                    // A 3-node element uses nodes 0, 1 and 2; a 6-node element uses nodes 0, 2 and
                    // 4.
                    int t1 = elementNodes.Count == 6 ? 2 : 1;
                    int t2 = elementNodes.Count == 6 ? 4 : 2;
                    Point3D p1 = unitConverter.Convert(elementNodes[t1].Gcoord);
                    Point3D p2 = unitConverter.Convert(elementNodes[t2].Gcoord);
                    boundaryTriangles.Add(new BoundaryTriangle(p0, p1, p2));
                    continue;
                }

                if (elementNodes.Count == 4 || elementNodes.Count == 8)
                {
                    // A 4-node element uses corners 0, 1, 2 and 3; an 8-node element uses 0, 2, 4
                    // and 6.
                    int t1a = 1;
                    int t2a = 2;
                    int t3a = 3;
                    if (elementNodes.Count == 8)
                    {
                        t1a = 2;
                        t2a = 4;
                        t3a = 6;
                    }

                    Point3D p1q = unitConverter.Convert(elementNodes[t1a].Gcoord);
                    Point3D p2q = unitConverter.Convert(elementNodes[t2a].Gcoord);
                    Point3D p3q = unitConverter.Convert(elementNodes[t3a].Gcoord);
                    // The quadrilateral is split along its 0–2 diagonal, so the two triangles
                    // share that edge.
                    boundaryTriangles.Add(new BoundaryTriangle(p0, p1q, p2q));
                    boundaryTriangles.Add(new BoundaryTriangle(p0, p2q, p3q));
                }
            }

            return boundaryTriangles;
        }

        /// <summary>
        /// Slab test of the ray against the triangle's axis-aligned bounding box, used as a cheap
        /// filter before the exact triangle test. tMax &lt; 0 rejects boxes wholly behind the
        /// origin. A direction component within eps of zero means the origin must already lie
        /// inside that slab. Example: origin (0,0,0), direction (1,0,0) and box X 2–3, Y and Z −1–1
        /// give t from 2 to 3, so the result is true. With Y 1–2 instead, the Y check fails because
        /// 0 &lt; 1.
        /// </summary>
        private static bool RayMightIntersectAABB(Point3D origin, Vector3D dir, in BoundaryTriangle tri)
        {
            const double eps = 1e-12;
            double tMin = double.NegativeInfinity, tMax = double.PositiveInfinity;

            // X
            if (Math.Abs(dir.X) > eps)
            {
                double inv = 1.0 / dir.X;
                double t0 = (tri.MinX - origin.X) * inv, t1 = (tri.MaxX - origin.X) * inv;
                if (t0 > t1) { double tmp = t0; t0 = t1; t1 = tmp; }
                if (t0 > tMin) tMin = t0; if (t1 < tMax) tMax = t1;
                if (tMax < 0 || tMin > tMax) return false;
            }
            else if (origin.X < tri.MinX || origin.X > tri.MaxX) return false;

            // Y
            if (Math.Abs(dir.Y) > eps)
            {
                double inv = 1.0 / dir.Y;
                double t0 = (tri.MinY - origin.Y) * inv, t1 = (tri.MaxY - origin.Y) * inv;
                if (t0 > t1) { double tmp = t0; t0 = t1; t1 = tmp; }
                if (t0 > tMin) tMin = t0; if (t1 < tMax) tMax = t1;
                if (tMax < 0 || tMin > tMax) return false;
            }
            else if (origin.Y < tri.MinY || origin.Y > tri.MaxY) return false;

            // Z
            if (Math.Abs(dir.Z) > eps)
            {
                double inv = 1.0 / dir.Z;
                double t0 = (tri.MinZ - origin.Z) * inv, t1 = (tri.MaxZ - origin.Z) * inv;
                if (t0 > t1) { double tmp = t0; t0 = t1; t1 = tmp; }
                if (t0 > tMin) tMin = t0; if (t1 < tMax) tMax = t1;
                if (tMax < 0 || tMin > tMax) return false;
            }
            else if (origin.Z < tri.MinZ || origin.Z > tri.MaxZ) return false;

            return true;
        }

        /// <summary>
        /// Ray/triangle test using the Möller–Trumbore formulation: u and v are barycentric
        /// coordinates of the hit and t is the distance along the direction. PressureTolerance
        /// widens the accepted region slightly beyond the edges. grazing is set only on a returned
        /// hit within that tolerance of any edge.
        /// </summary>
        private static bool RayIntersectsTriangle(Point3D origin, Vector3D direction, Point3D a, Point3D b, Point3D c, out double t, out bool grazing)
        {
            t = 0;
            grazing = false;

            // Edge vectors
            Vector3D edge1 = new Vector3D(b.X - a.X, b.Y - a.Y, b.Z - a.Z);
            Vector3D edge2 = new Vector3D(c.X - a.X, c.Y - a.Y, c.Z - a.Z);

            // Cross product of ray direction and edge2
            Vector3D cross = Vector3D.CrossProduct(direction, edge2);

            // Dot product
            double det = Vector3D.DotProduct(edge1, cross);

            // A small magnitude means the ray is nearly parallel to the triangle plane.
            if (det > -1e-9 && det < 1e-9) return false;

            double invDet = 1.0 / det;
            Vector3D s = new Vector3D(origin.X - a.X, origin.Y - a.Y, origin.Z - a.Z);
            double u = invDet * Vector3D.DotProduct(s, cross);

            // Check if the intersection is a bit off (just outside) the triangle edge
            if (u < -PressureTolerance || u > 1.0 + PressureTolerance) return false;

            Vector3D sCrossEdge1 = Vector3D.CrossProduct(s, edge1);
            double v = invDet * Vector3D.DotProduct(direction, sCrossEdge1);

            // Check if the intersection is a bit off (just outside) the triangle edge
            if (v < -PressureTolerance || (u + v) > 1.0 + PressureTolerance) return false;

            t = invDet * Vector3D.DotProduct(edge2, sCrossEdge1);
            // Hits at or behind the origin are rejected, so only the forward half-ray counts
            // toward crossings.
            if (t <= 1e-9) return false;

            // Treat near-boundary hits as grazing for parity stabilisation.
            if (u < PressureTolerance || v < PressureTolerance || (1 - u - v) < PressureTolerance)
            {
                grazing = true;
            }

            return true;
        }

        /// <summary>
        /// Convenience overload that discards the vote counts.
        /// </summary>
        private static bool? IsPointInsideMesh(Point3D point, Vector3D direction, List<BoundaryTriangle> triangles)
        {
            int insideVotes;
            int validVotes;
            return IsPointInsideMesh(point, direction, triangles, out insideVotes, out validVotes);
        }

        /// <summary>
        /// Parity test: a point is inside a closed surface when a ray from it crosses the surface
        /// an odd number of times. Three fixed, skewed directions are cast, and a ray with any
        /// grazing hit is thrown away as unreliable. The result is true only when every remaining
        /// ray votes inside and false only when none does. No triangles, no valid rays, or a split
        /// such as 2 inside out of 3 valid all give null.
        /// </summary>
        private static bool? IsPointInsideMesh(Point3D point, Vector3D direction, List<BoundaryTriangle> triangles, out int insideVotes, out int validVotes)
        {
            insideVotes = 0;
            validVotes = 0;

            if (triangles == null || triangles.Count == 0)
            {
                return null;
            }

            Vector3D[] rayDirections =
            {
                new Vector3D(0.7211, 0.5132, 0.4651),
                new Vector3D(-0.3331, 0.8113, -0.4801),
                new Vector3D(0.5777, -0.4129, 0.7039)
            };

            foreach (Vector3D rayDir in rayDirections)
            {
                // Normalise
                double dirLen = Math.Sqrt(Vector3D.DotProduct(rayDir, rayDir));
                // Guards the normalisation below against a zero-length direction.
                if (dirLen <= Tolerance.Snap)
                {
                    continue;
                }

                Vector3D rayDirection = new Vector3D(rayDir.X / dirLen, rayDir.Y / dirLen, rayDir.Z / dirLen);
                int crossings = 0;
                bool hasGrazing = false;
                foreach (var tri in triangles)
                {
                    if (!RayMightIntersectAABB(point, rayDirection, in tri))
                        continue;
                    if (RayIntersectsTriangle(point, rayDirection, tri.A, tri.B, tri.C, out double _, out bool gz))
                        crossings++;
                    // gz can only be true for a hit that was just counted. Breaking here abandons
                    // the whole ray, since its crossing count can no longer be trusted.
                    if (gz)
                    {
                        hasGrazing = true;
                        break;
                    }
                }

                if (hasGrazing)
                {
                    continue;
                }

                validVotes++;
                // An odd crossing count is an inside vote, e.g. 1 or 3 crossings.
                if ((crossings & 1) == 1)
                {
                    insideVotes++;
                }
            }

            if (validVotes == 0)
            {
                return null;
            }

            if (insideVotes == validVotes)
            {
                return true;
            }

            if (insideVotes == 0)
            {
                return false;
            }

            return null;
        }

        /// <summary>
        /// Places two probes either side of the element along its normal and asks the mesh test
        /// about each. The answer counts only when both are decided and they disagree, so one lies
        /// inside and one outside. alongNormalInside then says whether the normal points into the
        /// compartment. Returning false tells the caller to fall back to the reference-point rule.
        /// </summary>
        private static bool TryGetLocalMeshSignFromNormal(
            Point3D elementCentroid,
            Vector3D normal,
            List<BoundaryTriangle> compartmentBoundaryTriangles,
            out bool alongNormalInside)
        {
            alongNormalInside = false;
            if (compartmentBoundaryTriangles == null || compartmentBoundaryTriangles.Count == 0)
            {
                return false;
            }

            double nLen = Math.Sqrt(Vector3D.DotProduct(normal, normal));
            if (nLen <= Tolerance.Snap)
            {
                return false;
            }

            // Probe a short fixed distance along the unit normal on either side of the element.
            double probeScale = 0.0001 / nLen;

            Point3D alongProbe = new Point3D(
                elementCentroid.X + (normal.X * probeScale),
                elementCentroid.Y + (normal.Y * probeScale),
                elementCentroid.Z + (normal.Z * probeScale));

            Point3D oppositeProbe = new Point3D(
                elementCentroid.X - (normal.X * probeScale),
                elementCentroid.Y - (normal.Y * probeScale),
                elementCentroid.Z - (normal.Z * probeScale));

            bool? alongResult = IsPointInsideMesh(alongProbe, normal, compartmentBoundaryTriangles);
            Vector3D oppositeDirection = new Vector3D(-normal.X, -normal.Y, -normal.Z);
            bool? oppositeResult = IsPointInsideMesh(oppositeProbe, oppositeDirection, compartmentBoundaryTriangles);

            if (!alongResult.HasValue || !oppositeResult.HasValue)
            {
                return false;
            }

            // The two probes must lie on opposite sides of the boundary.
            if (alongResult.Value == oppositeResult.Value)
            {
                return false;
            }

            alongNormalInside = alongResult.Value;
            return true;
        }

        /// <summary>
        /// Keeps the pressure's sign when the normal points toward the ship centre or is
        /// perpendicular to that direction, and negates it when the normal points away. Example:
        /// centroid (10,0,0), centre (0,0,0) and normal (1,0,0) give a dot of −10, so −pressure is
        /// returned. Undefined inputs return the pressure unchanged.
        /// </summary>
        public static double GetSeaPressureWithSign(Point3D shipCentre, Point3D centroid, Vector3D normal, double pressure)
        {
            if (Vector3D.IsUndefined(normal) || Point3D.IsUndefined(centroid) || Point3D.IsUndefined(shipCentre))
            {
                return pressure;
            }

            Vector3D toShipCentre = new Vector3D(shipCentre.X - centroid.X, shipCentre.Y - centroid.Y, shipCentre.Z - centroid.Z);
            double dot = Vector3D.DotProduct(normal, toShipCentre);

            // If normal and centroid-to-shipCentre point in opposite directions (dot < 0), flip the pressure
            if (dot < 0)
            {
                return -pressure;
            }

            return pressure;
        }

        /// <summary>
        /// With no reference point and no triangles, the sign comes from the dot product with the
        /// compartment centroid.
        /// </summary>
        public static double GetInternalPressureWithSign(DNVRV5CompartmentData compData, Point3D elementCentroid, Vector3D normal, double pressure)
        {
            return GetInternalPressureWithSignCore(compData, elementCentroid, normal, pressure, Point3D.Undefined, null);
        }

        /// <summary>
        /// Uses the given reference point, or the compartment centroid when it is undefined, but
        /// skips the mesh test.
        /// </summary>
        public static double GetInternalPressureWithSign(
            DNVRV5CompartmentData compData,
            Point3D elementCentroid,
            Vector3D normal,
            double pressure,
            Point3D compartmentReferencePoint)
        {
            return GetInternalPressureWithSignCore(compData, elementCentroid, normal, pressure, compartmentReferencePoint, null);
        }

        /// <summary>
        /// Full variant: tries the mesh inside/outside test first and falls back to the
        /// reference-point rule.
        /// </summary>
        public static double GetInternalPressureWithSign(
            DNVRV5CompartmentData compData,
            Point3D elementCentroid,
            Vector3D normal,
            double pressure,
            Point3D compartmentReferencePoint,
            List<BoundaryTriangle> compartmentBoundaryTriangles)
        {
            return GetInternalPressureWithSignCore(compData, elementCentroid, normal, pressure, compartmentReferencePoint, compartmentBoundaryTriangles);
        }

        /// <summary>
        /// Negates the pressure when the normal points into the compartment, and the mesh test and
        /// the dot-product fallback apply that same rule. Undefined or near-zero normals, an
        /// undefined centroid, or no usable reference point return the pressure unchanged.
        /// </summary>
        private static double GetInternalPressureWithSignCore(
            DNVRV5CompartmentData compData,
            Point3D elementCentroid,
            Vector3D normal,
            double pressure,
            Point3D compartmentReferencePoint,
            List<BoundaryTriangle> compartmentBoundaryTriangles)
        {
            if (Vector3D.IsUndefined(normal) || Point3D.IsUndefined(elementCentroid))
            {
                return pressure;
            }

            if (Math.Sqrt(Vector3D.DotProduct(normal, normal)) <= Tolerance.Snap)
            {
                return pressure;
            }

            if (TryGetLocalMeshSignFromNormal(elementCentroid, normal, compartmentBoundaryTriangles, out bool localMeshInsideAlongNormal))
            {
                return localMeshInsideAlongNormal ? -pressure : pressure;
            }

            // An explicit reference point wins; otherwise the compartment centroid is derived from
            // its data.
            Point3D referencePoint = !Point3D.IsUndefined(compartmentReferencePoint)
                ? compartmentReferencePoint
                : CalculateCompartmentCentroid(compData, null);

            if (Point3D.IsUndefined(referencePoint))
            {
                return pressure;
            }

            // Elements with normals pointing towards the compartment reference point have their unit signs flipped
            Vector3D toCentroid = new Vector3D(referencePoint.X - elementCentroid.X, referencePoint.Y - elementCentroid.Y, referencePoint.Z - elementCentroid.Z);
            double dot = Vector3D.DotProduct(normal, toCentroid);

            // Example: centroid (0,0,0), reference (0,0,5) and normal (0,0,1) give a dot of 5, so
            // −pressure is returned; a zero dot keeps the sign.
            if (dot > 0)
            {
                return -pressure;
            }

            return pressure;
        }

        /// <summary>
        /// Averages the compartment's geometry points, or uses its stored centre of gravity when
        /// there are none; a null compartment gives Undefined.
        /// </summary>
        private static Point3D CalculateCompartmentCentroid(DNVRV5CompartmentData compData, Ship shipHM)
        {
            if (compData == null)
            {
                return Point3D.Undefined;
            }

            List<Basis.Trigonometry.Point3D> geometryPoints = compData.GetGeometryPoints().ToList();
            if (geometryPoints.Count > 0)
            {
                double centroidX = geometryPoints.Average(point => point.X);
                double centroidY = geometryPoints.Average(point => point.Y);
                double centroidZ = geometryPoints.Average(point => point.Z);
                return new Point3D(centroidX, centroidY, centroidZ);
            }

            return new Point3D(compData.xCg, compData.yCg, compData.zCg);
        }

        /// <summary>
        /// Maps a scenario number onto the reduced list: 0–5 and 8–15 pass through unchanged, 6
        /// becomes 7, 7 becomes 2, 16 becomes 1, and anything above 16 becomes 0. Negative values
        /// also pass through, since they fall in the first branch.
        /// </summary>
        public static int getCsrhLoadScenarioEnumFromHSRLoadScenarioEnum(int HSRloadScenario)
        {
            //Reduce list to CSR version
            if(HSRloadScenario < 6)
            {
                return HSRloadScenario;
            }
            else if(HSRloadScenario == 6)
            {
                return 7;
            }
            else if(HSRloadScenario == 7)
            {
                return 2; //HMD
            }
            else if(HSRloadScenario < 16)
            {
                return HSRloadScenario;
            }
            else if(HSRloadScenario == 16)
            {
                return 1; //FixedPoolFire
            }
            else
            {
                return 0;
            }
        }

    }
}
