/*
 * Converts every plate of one panel into a trimmed surface and collects the results for meshing.
 * Convert passes ConvertPlate to the base class's ConvertBase. ConvertPlate first runs each plate
 * through a PlateConverterLight built on the same panel and surface, storing non-null results in
 * OcxConceptToSurfaceMap. It then creates a CutByConverterLight for each plate with cut-by holes
 * or a slot but no inner contour. GetMesh runs the conversion and returns one mesh geometry per
 * mapped plate, and static helpers build a 2D projection and a plane-to-part matrix from an
 * axis-aligned plane.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using EnumIntersectPlane = GALDALOR.Commons.SurfaceGeometry.EnumIntersectPlane;
using GeometryRestrictions = GALDALOR.Commons.SurfaceGeometry.GeometryRestrictions;
using RefPlane = OcxConceptModel.OcxConceptModel.RefPlane;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    public class PlatesConverterLight : DexConverterBase, IMeshConvertible
    {
        private Panel ConceptPanel { get; }
        private Surface PanelSurface { get; }

        private PlateConverterLight PlateConverter { get; }

        /// <summary>
        /// Cut-out names handed to every CutByConverterLight; the constructor replaces null with an
        /// empty list.
        /// </summary>
        private List<string> cutOutNames { get; } = new List<string>();

        /// <summary>
        /// Filled by ConvertGeneralPlateGroup with one entry per plate that produced a surface.
        /// Plates whose conversion returned null are absent, and adding a plate already present
        /// throws inside the per-plate catch, which only logs it.
        /// </summary>
        public Dictionary<EntityBase, Surface> OcxConceptToSurfaceMap = new Dictionary<EntityBase, Surface>();

        public PlatesConverterLight(
            StructuralPart model,
            IGeometryAsyncService geometryService,
            Vessel vessel, IOcxConverterFactory dexConverterFactory,
            Panel panel,
            List<string> cutoutNames,
            Surface panelSurface,
            Matrix3D transformation)
            : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            ConceptPanel = panel;
            PanelSurface = panelSurface;
            cutOutNames = cutoutNames ?? new List<string>();
            // The plate converter shares this panel and surface, so every plate is trimmed from
            // the same untrimmed surface.
            PlateConverter = DexConverterFactory.Create<PlateConverterLight>(panel, panelSurface);
        }

        public PlatesConverterLight(StructuralPart model,
            IGeometryAsyncService geometryService,
            Vessel vessel,
            IOcxConverterFactory dexConverterFactory,
            Panel panel,
            List<string> cutoutNames,
            Surface panelSurface) : this(model, geometryService, vessel, dexConverterFactory, panel, cutoutNames, panelSurface, Matrix3D.Identity)
        { }

        public void Convert()
        {
            ConvertBase(ConvertPlate);
        }

        /// <summary>
        /// Conversion runs first. Each mapped plate then becomes one mesh geometry tagged with the
        /// panel and the plate, built from the geometry of every face of its surface.
        /// </summary>
        public List<OcxMeshGeometry> GetMesh()
        {
            Convert();
            List<OcxMeshGeometry> meshGeometries = new List<OcxMeshGeometry>();
            foreach (var item in OcxConceptToSurfaceMap)
            {
                meshGeometries.Add(new OcxMeshGeometry(ConceptPanel, item.Key, item.Value.Faces.Select(f => f.Geometry).ToList()));
            }
            return meshGeometries;
        }

        /// <inheritdoc />
        protected override string ErrorMessageObjectInfo()
        {
            return $"Plates of panel {ConceptPanel.EntityObjectInfo()}";
        }

        /// <summary>
        /// Read from the panel on every access.
        /// </summary>
        private List<Plate> ConceptPlates => ConceptPanel.Plates;

        private void ConvertPlate()
        {
            // Surfaces are built before the cut-by pass, so the inner-boundary step runs after the
            // map is filled.
            ConvertGeneralPlateGroup();

            ConvertInnerBoundaries();
        }

        private void ConvertInnerBoundaries()
        {
            // A null plate list is skipped here; a panel with no plates has nothing to cut.
            if (ConceptPlates == null)
                return;

            foreach (var plate in ConceptPlates)
            {
                // Only plates whose openings are given as cut-by data and not as an inner contour
                // get a cut-by converter; a plate with both is skipped here.
                if (!HasInnerContour(plate) && HasCutBy(plate))
                {                    
                    var cutByConverter = DexConverterFactory.Create<CutByConverterLight>(plate.CutBy, cutOutNames, PanelSurface);
                    cutByConverter.ConvertHole2DToCurveContour().Any();
                    cutByConverter.ConvertSlotContourToCurveContour().Any();
                }
            }
        }

        private static bool HasOpening(Plate plate)
        {
            return HasCutBy(plate) || HasInnerContour(plate);
        }

        private static bool HasCutBy(Plate plate)
        {
            // && binds tighter than ||, so this is true when the hole list is non-empty or when a
            // slot contour is set. For example, no holes plus a slot gives true.
            return plate?.CutBy?.Hole2DContours != null && plate.CutBy.Hole2DContours.Any() || plate?.CutBy?.SlotContour != null;
        }

        private static bool HasInnerContour(Plate plate)
        {
            return plate?.InnerContour != null && plate.InnerContour.Any();
        }

        private bool PanelHasSeamsDefinition()
        {
            return ConceptPanel.Seams != null && ConceptPanel.Seams.Any();
        }

        private bool HasPlates()
        {
            return ConceptPlates != null && ConceptPlates.Any();
        }

        private bool HasMultiplePlates()
        {
            return ConceptPlates != null && ConceptPlates.Count > 1;
        }

        private void ConvertGeneralPlateGroup()
        {
            ConvertLocalTransformation();

            // Each plate has its own try, so one failing plate is logged and the rest still
            // convert.
            foreach (var conceptPlate in ConceptPlates)
            {
                try
                {
                    var surface = PlateConverter.ConvertGeneralPlate(conceptPlate);
                    if (surface != null)
                        OcxConceptToSurfaceMap.Add(conceptPlate, surface);
                }
                catch (Exception ex)
                {
                    OcxLogger.LogWarning($"Error during importing plate {conceptPlate.DescriptionInfo()}:{ex}");
                }
            }
        }

        private Matrix3D ConvertLocalTransformation() => ItemTransformation;

        /// <summary>
        /// Maps an axis ref plane to a normal, two in-plane axes v and u, and an origin built from
        /// the plane's position value. The transfer function uses origin and normal, and the out
        /// matrix takes v and u as its axes and the origin as its offset.
        /// </summary>
        private static GALDALOR.Commons.SurfaceGeometry.TransferFunctionProjection2D ConvertFromRefPlane(RefPlane refPlane,
            out GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS localTransformation)
        {
            Vector3D u, v, normal;
            Point3D origin;
            double positionValue = refPlane.GetPositionValue();
            switch (refPlane.IntersectPlane)
            {
                //XY.
                case PlaneTypeEnum.X:
                    normal = Vector3D.UnitX;
                    v = Vector3D.UnitY;
                    u = Vector3D.UnitZ;
                    origin = new Point3D(positionValue, 0);

                    break;
                //YZ.
                case PlaneTypeEnum.Y:
                    normal = Vector3D.UnitY;
                    v = Vector3D.UnitX;
                    u = Vector3D.UnitZ;
                    origin = new Point3D(0, positionValue, 0);

                    break;
                // Example: a Z plane at position 5 gives normal UnitZ, v along X, u along Y and
                // origin (0, 0, 5), so the matrix offset is (0, 0, 5).
                case PlaneTypeEnum.Z:
                    normal = Vector3D.UnitZ;
                    v = Vector3D.UnitX;
                    u = Vector3D.UnitY;
                    origin = new Point3D(0, 0, positionValue);

                    break;
                default:
                    // Any other plane type stops the conversion with NotImplementedException;
                    // there is no fallback orientation.
                    throw new NotImplementedException("Handling of planes different than XY, XZ or YZ not implemented.");
            }

            //Transfer function goes from coordinates in the new (non-orthogonal) CS with zero at origin in the
            //new CS and within the plane, to the coordinates in the containing plane of this CS (which is orthogonal,
            //but not global).
            var transferFunction = new GALDALOR.Commons.SurfaceGeometry.TransferFunctionProjection2D(origin, normal);

            //The matrix from plane CS to global part CS.
            localTransformation = new GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS(v, u)
            {
                OffsetX = origin.X,
                OffsetY = origin.Y,
                OffsetZ = origin.Z
            };

            return transferFunction;
        }

        /// <summary>
        /// Same outputs as ConvertFromRefPlane, but the transfer function is built from the plane's
        /// own origin and normal. The matrix origin is rebuilt from the plane origin's coordinate
        /// along the matched axis.
        /// </summary>
        private static GALDALOR.Commons.SurfaceGeometry.TransferFunctionProjection2D ConvertFromPlane3D(Plane3D plane3D,
            out GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS localTransformation)
        {
            //Transfer function goes from coordinates in the new (non-orthogonal) CS with zero at origin in the
            //new CS and within the plane, to the coordinates in the containing plane of this CS (which is orthogonal,
            //but not global).
            GALDALOR.Commons.SurfaceGeometry.TransferFunctionProjection2D transferFunction
                = new GALDALOR.Commons.SurfaceGeometry.TransferFunctionProjection2D(plane3D.Origin, plane3D.Normal);

            Vector3D v, u;
            Point3D origin;
            // The normal must match one of the six signed axis directions within Tolerance.Snap,
            // and a negative normal flips one in-plane axis. For example, -UnitZ gives v = -UnitX
            // with u = UnitY.
            if (AreVectorsEqual(plane3D.Normal, Vector3D.UnitX))
            {
                v = Vector3D.UnitY;
                u = Vector3D.UnitZ;

                origin = new Point3D(plane3D.Origin.X, 0);
            }
            else if (AreVectorsEqual(plane3D.Normal, -Vector3D.UnitX))
            {
                v = Vector3D.UnitY;
                u = -Vector3D.UnitZ;

                origin = new Point3D(plane3D.Origin.X, 0);
            }
            else if (AreVectorsEqual(plane3D.Normal, Vector3D.UnitY))
            {
                v = Vector3D.UnitX;
                u = Vector3D.UnitZ;
                origin = new Point3D(0, plane3D.Origin.Y, 0);
            }
            else if (AreVectorsEqual(plane3D.Normal, -Vector3D.UnitY))
            {
                v = Vector3D.UnitX;
                u = -Vector3D.UnitZ;
                origin = new Point3D(0, plane3D.Origin.Y, 0);
            }
            else if (AreVectorsEqual(plane3D.Normal, Vector3D.UnitZ))
            {
                v = Vector3D.UnitX;
                u = Vector3D.UnitY;
                origin = new Point3D(0, 0, plane3D.Origin.Z);
            }
            else if (AreVectorsEqual(plane3D.Normal, -Vector3D.UnitZ))
            {
                v = -Vector3D.UnitX;
                u = Vector3D.UnitY;
                origin = new Point3D(0, 0, plane3D.Origin.Z);
            }
            else
                throw new NotImplementedException("Handling of planes different than XY, XZ or YZ not implemented.");

            //The matrix from plane CS to global part CS.
            localTransformation = new GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS(v, u)
            {
                OffsetX = origin.X,
                OffsetY = origin.Y,
                OffsetZ = origin.Z
            };

            return transferFunction;
        }

        /// <summary>
        /// Compares the length of the difference: (0, 0, 1) and (0, 0, -1) differ by 2 and are
        /// unequal, while vectors closer than Tolerance.Snap count as equal.
        /// </summary>
        private static bool AreVectorsEqual(Vector3D v1, Vector3D v2)
        {
            return (v1 - v2).Length < Tolerance.Snap;
        }

        private void LogNoSeamsError() =>
            OcxLogger.LogError(
                $"No seams are defined for the panel with multiple plates (panel: {ConceptPanel.EntityObjectInfo()}). The panel is imported as a single-plate panel using the first plate.");

        private void LogNoPlatesError() =>
            OcxLogger.LogError(
                $"Seams are defined for the panel with one or zero plates (panel: {ConceptPanel.EntityObjectInfo()}). Import of plates is not performed.");

        protected override void Validate()
        {
        }
    }
}
