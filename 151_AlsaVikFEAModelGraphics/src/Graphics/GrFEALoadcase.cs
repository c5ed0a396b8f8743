using System;
using System.Linq;
using MELVENIX.Belvara.SifApi.DataTypes;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using AlsaVik.FEAModelGraphics.Interfaces;
using AlsaVik.FEAModelGraphics.NET10;

namespace AlsaVik.FEAModelGraphics.Graphics
{
    /// <summary>
    /// Handles the scaling when point loads and pressures are plotted
    /// </summary>
    public class LoadScaling
    {
        /// <summary>Gets or sets the length of the maximum arrow.</summary>
        /// <value>The length of the maximum arrow.</value>
        public double MaxArrowLength {get; set;}

        /// <summary>Gets or sets the maximum value.</summary>
        /// <value>The maximum value (force, pressure, etc).</value>
        public double MaxValue { get; set; }

        /// <summary>Initializes a new instance of the LoadScaling class.</summary>
        /// <param name="averageElementSize">Size of the averaget element.</param>
        /// <param name="maxValue">The maximum value.</param>
        /// <param name="scalingFactor">Use this to change the arrow lengths in general.</param>
        public LoadScaling(double averageElementSize, double maxValue, double scalingFactor = 1.5)
        {
           // A positive global override replaces the element-based length; otherwise the average
           // element size times the factor is used, with 1 as the fallback when the size is not
           // positive. For example, a size of 0.4 with the default factor of 1.5 gives 0.6.
           MaxArrowLength = FEADisplayOptions.OverwriteLoadScalingElementSize > 0 ? FEADisplayOptions.OverwriteLoadScalingElementSize :
                averageElementSize > 0 ? averageElementSize * scalingFactor: 1;

            MaxValue = maxValue;
        }

        /// <summary>Scales the value.</summary>
        /// <param name="value">The value to be scaled</param>
        public double Scale(double value)
        {
            // With no positive maximum the value is returned unscaled, as raw load units.
            if (MaxValue <= 0)
                return value;

            // Linear scaling: the maximum value maps to MaxArrowLength, so with a maximum of 200,
            // a length of 0.6 and a value of 50, the result is 0.15.
            return (value * MaxArrowLength / MaxValue);
        }

        /// <summary>
        /// Log10 scaling
        /// </summary>
        public double ScaleLog(double value, Func<double, double> calcLog)
        {
            // Zero is returned as is, because its log is undefined.
            if (MaxValue <= 0 || value == 0)
                return value;
            // Shifting by one keeps the logs non-negative for non-negative values and the divisor
            // positive for any positive MaxValue.
            return MaxArrowLength * calcLog(1 + value) / calcLog(1 + MaxValue);
        }
    }

    /// <summary>
    /// Load on a FEM model.
    /// </summary>
    public class GrFEALoadcase : CompositeModel
    {
        /// <summary>
        /// The graphics factory
        /// </summary>
        private IGraphicsFactory _factory;

        /// <summary>
        /// The labelling service
        /// </summary>
        private FEALabelManager _feaLabelManager;

        /// <summary>
        /// The fem data provider needed to access other graphics elements that are already created
        /// e.g. FlatShell bounding box can be accessed.
        /// </summary>
        private FEMDataProvider _femDataProvider;

        /// <summary>
        /// _loadcaseName is saved here instead of the base class to make it easier to locate all children in a loadcase
        /// </summary>
        public string LoadcaseName { get; set; } = string.Empty;
        
        /// <summary>Initializes a new instance of the GrFEALoadcase class.</summary>
        /// <param name="loadcaseName">Name of the loadcase.</param>
        /// <param name="feaLabelManager">The fea label manager.</param>
        public GrFEALoadcase(IGraphicsFactory factory, string loadcaseName, FEALabelManager feaLabelManager, FEMDataProvider femDataProvider) : base(factory)
        {
            LoadcaseName = loadcaseName;
            _factory = factory;
            _feaLabelManager = feaLabelManager;
            _femDataProvider = femDataProvider;
        }

        /// <summary>
        /// Extracts pressure values from a Beuslo objects, the load types CDENS and FPRES contain two pressure values.
        /// The beuslo.Pressure contains the average of the two values. This is the rounded average of the two values if they are integers.
        /// Instead we refine the average here to get the most accurate result.
        /// </summary>
        /// <param name="beuslo">The beuslo.</param>
        private static double GetPressure(Beuslo beuslo)
        {
            int leaf = 0;
            double sum = 0;
            foreach (var pressure in beuslo.Rload)
            {
                sum += pressure;
                leaf++;
            }

            // Plain mean of all Rload entries, e.g. 3 and 4 give 3.5 where an integer average
            // would round.
            if (leaf > 0)
                return sum / leaf;

            // NaN with no values, so the arrow vector becomes NaN as well.
            return double.NaN;
        }

        /// <summary>
        /// Scales the arrow lengths
        /// </summary>
        /// <param name="scaling">The scaling.</param>
        /// <param name="force">The force.</param>
        private static double ScalePointLoad(LoadScaling scaling, double force)
        {
            if (FEADisplayOptions.PointLoadScalingLogarithmic)
                return scaling.ScaleLog(force, Math.Log10);

            return scaling.Scale(force);
        }

        private static double ScalePressure(LoadScaling scaling, double pressure)
        {            
            return scaling.Scale(pressure);
        }

        /// <summary>
        /// Adds the element pressure.
        /// </summary>
        /// <param name="beuslo">The beuslo.</param>
        /// <param name="flatShell">The element</param>
        /// <param name="scaling">The scaling.</param>
        /// <param name="unitConverter">Used to convert from model units to display units. The graphical elements are in model units.</param>
        public void AddElementPressure(Beuslo beuslo, FlatShell flatShell,
            FEMUnitConverter unitConverter, LoadScaling scaling, GrFEALoadtype.ArrowAndLabelData arrowAndLabelData)
        {
            if (flatShell == null)
                return;

            var pressure = GetPressure(beuslo);
            // The sign of the pressure decides whether the arrow runs along the shell normal or
            // against it.
            Vector3D arrowVector = ScalePressure(scaling, pressure) * flatShell.Normal;

            //The start point must be moved from the center of the flatshell, in the direction opposite of the arrow        
            var arrowCenter = unitConverter.Convert(flatShell.Centre) - arrowVector;
            arrowAndLabelData.Add(arrowCenter, arrowVector, pressure); 
        }

        /// <summary>
        /// Extract the force from the bnload.
        /// </summary>
        public static void GetForce(Bnload bnload, out double force, out Vector3D dir)
        {
            // Only the first three Rload components, the translational forces, are used; at least
            // three entries are needed.
            dir = new Vector3D(bnload.Rload[0], bnload.Rload[1], bnload.Rload[2]);
            force = dir.Length;
            if (force > 0)
            {
                // A zero force keeps a zero direction vector, so its arrow has no length.
                dir = dir.Normalized();
            }
        }

        /// <summary>
        /// Adds the point load at a node
        /// The bnload has a relative direction, so the direction of the vector . 
        /// The magnitude of the six components is defined by the six components of vector Rload. For nodal loads, the given point in the global coordinate system is the Nodeno.
        /// </summary>
        /// <param name="bnload">The bnload.</param>
        /// <param name="node">The node.</param>
        /// <param name="scaling">The scaling.</param>
        /// <param name="unitConverter">The unit converter.</param>
        public void AddPointLoad(Bnload bnload, Node node,
            FEMUnitConverter unitConverter, LoadScaling scaling, GrFEALoadtype.ArrowAndLabelData arrowAndLabelData)
        {
            if (node == null)
                return;

            double force;
            Vector3D forceDir;
            GetForce(bnload, out force, out forceDir);

            var arrowVector = ScalePointLoad(scaling, force) * forceDir;

            //Move the start point from the node position, in the opposite direction of the arrow  so the line will end at the node location
            var arrowStartPoint = unitConverter.Convert(node.Gcoord) - arrowVector;
            arrowAndLabelData.Add(arrowStartPoint, arrowVector, force);
        }

        /// <summary>
        /// Adds the graphics model if there are any elements.
        /// </summary>
        /// <param name="arrowAndLabelData">The data which is the result of the possible point loads and pressure loads created</param>
        /// <param name="unitConverter">The unit converter.</param>
        /// <param name="scaling">The scaling if arrows</param>
        /// <param name="loadtype">The loadtype used to select name of GrFEALoadtype instance.</param>
        public void AddGraphicsModel(GrFEALoadtype.ArrowAndLabelData arrowAndLabelData,
            FEMUnitConverter unitConverter, LoadScaling scaling, string loadtype)
        {
            // An empty load type is not added, so a load case may have no child for that type.
            if (!arrowAndLabelData.Any())
                return;

            var grLoadType = new GrFEALoadtype(_factory, loadtype, _feaLabelManager, _femDataProvider);
            grLoadType.AddGraphicsModel(arrowAndLabelData, unitConverter, scaling);
            Add(grLoadType);
        }

        /// <summary>Shows the loadtype.</summary>
        /// <param name="loadtype">The loadtype.</param>
        /// <remarks>LoadtypeName corresponds to the names of the graphic elements within the LoadCase instance</remarks>
        public void ShowLoadtype(string loadtype)
        {
            foreach (var grLoadType in Children.OfType<GrFEALoadtype>())
            {
                // Only the child whose type name matches exactly is visible; an unknown name hides
                // them all.
                grLoadType.SetVisibilityIncludingChildren(loadtype == grLoadType.LoadType);
            }
        }

        public void ShowLabels(bool show)
        {
            foreach (var grLoadType in Children.OfType<GrFEALoadtype>())
            {
                grLoadType.ShowLabels(show);
            }
        }       
    }
}
