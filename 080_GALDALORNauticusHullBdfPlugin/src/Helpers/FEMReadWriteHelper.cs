/*
 * Gives access to element and set data held by a FEM data provider and writes card lists to a FEM
 * file at a fixed path. The constructor takes the data source and unit converter from the concrete
 * FEMDataProvider behind the interface. The read methods then query that data source, and
 * WriteCards sends cards to the path given at construction.
 */
using System.Collections.Generic;
using System.Linq;
using AlsaVik.FEAModelGraphics;
using AlsaVik.FEAModelGraphics.Interfaces;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.SifWrapper;
using GALDALOR.Nauticus.SifWrapper.Extensions;
using MELVENIX.Belvara.SifApi.DataTypes;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    /// <summary>
    /// Reads element and set data from the FE model and writes cards to the FEM file
    /// </summary>
    public partial class FEMReadWriteHelper
    {
        private string _path;

        public FemDataSource DataSource { get; private set; }
        public FEMUnitConverter UnitConverter { get; private set; }

        public FEMReadWriteHelper(string path, IFEMDataProvider femDataProvider)
        {
            _path = path;

            DataSource = (femDataProvider as FEMDataProvider).DataSource;
            UnitConverter = (femDataProvider as FEMDataProvider).UnitConverter;
        }

        public Dictionary<string, List<int>> GetSetElements()
        {
            return DataSource?.SetElements;
        }

        /// <summary>
        /// Returns false, with centroid and normal Undefined and nnodes -1, when the data source or
        /// element is missing. The normal is set only for flat shells, so other elements return
        /// true with an Undefined normal.
        /// </summary>
        public bool GetElementProperties(int elementId, out Point3D centroid, out Vector3D normal, out int nnodes)
        {
            centroid = Point3D.Undefined;
            normal = Vector3D.Undefined;
            nnodes = -1;
            if (DataSource?.IdElements == null)
                return false;

            if (!DataSource.IdElements.TryGetValue(elementId, out var element) || element == null)
                return false;

            centroid = element.Centre;
            nnodes = element.Nodes.Count;
            if (element is FlatShell flatShell)
            {
                normal = flatShell.Normal;
            }

            return true;
        }

        public bool GetShipCentre(out Point3D shipCentre)
        {
            shipCentre = Point3D.Undefined;

            // Bounds are converted by the unit converter before midpoints are taken, so x running
            // from 0 to 200 gives 100. y is fixed at 0 rather than the box midpoint, and the
            // method always returns true.
            var bbox = UnitConverter.ConvertToBoundingBox(DataSource.GetBoundsRect3D());
            double x = (bbox.MinPoint.X + bbox.MaxPoint.X) / 2;
            double y = 0.0;
            double z = (bbox.MinPoint.Z + bbox.MaxPoint.Z) / 2;
            shipCentre = new Point3D(x, y, z);

            return true;
        }

        public void WriteCards(List<Card> cards)
        {
            try
            {
                var femApi = new SifApiWriter(_path, _path, true);
                femApi.WriteCards(cards);
                femApi.WriteToFEM();
            }
            catch (System.Exception exception)
            {
                // The error is printed and then rethrown, so callers still see the failure.
                System.Console.WriteLine("Error writing cards to FEM file: " + exception.Message);
                throw;
            }
        }
    }
}
