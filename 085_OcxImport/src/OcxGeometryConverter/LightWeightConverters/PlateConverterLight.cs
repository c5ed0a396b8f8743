/*
 * Builds trimmed surfaces for single plates and brackets of one panel. Each instance holds the
 * panel concept, the untrimmed panel surface and a curves converter from the factory, and every
 * result is a new SurfaceObject over that shared surface. ConvertGeneralPlate and
 * ConvertBracketPlate close gaps in the concept's outer contour, convert it to global-coordinate
 * curves, reduce their points and add each curve as a surface limit. Any exception on the way is
 * logged and turns into a null result. Further helpers set thickness and material, and derive a
 * material side from the plate offset and from the direction of the panel's declared geometry
 * relative to the surface's Outside vector.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Plate = OcxConceptModel.OcxConceptModel.Plate;
using Panel = OcxConceptModel.OcxConceptModel.Panel;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    public class PlateConverterLight : DexConverterBase
    {
        /// <summary>
        /// Panel that owns the plates. Its outer contour is the fallback when it is a Panel with
        /// exactly one plate, and its UnboundedGeometry supplies the normal used in GetPanelSide.
        /// </summary>
        private PanelBase ConceptPanel { get; }

        /// <summary>
        /// Untrimmed surface under every result; its Outside vector is the model normal in the
        /// material-side check.
        /// </summary>
        private Surface PanelSurface { get; }

        private OcxCurvesConverter CurvesConverter { get; }

        public PlateConverterLight(
            StructuralPart model,
            IGeometryAsyncService geometryService, 
            Vessel vessel, 
            IOcxConverterFactory dexConverterFactory,
            PanelBase conceptPanel,
            Surface panelSurface,
            Matrix3D transformation)
            : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            ConceptPanel = conceptPanel;
            PanelSurface = panelSurface;
            // The base constructor has already run, so DexConverterFactory is set; one curves
            // converter serves every contour this instance converts.
            CurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>();
        }

        public PlateConverterLight(StructuralPart model,
            IGeometryAsyncService geometryService,
            Vessel vessel,
            IOcxConverterFactory dexConverterFactory,
            PanelBase conceptPanel,
            Surface panelSurface)
            : this(model, geometryService, vessel, dexConverterFactory, conceptPanel, panelSurface, Matrix3D.Identity)
        { }

        public void ConvertSinglePlate(Plate conceptPlate)
        {

        }

        public Surface ConvertBracketPlate(Bracket bracket)
        {
            try
            {
                // A fresh SurfaceObject per call keeps one bracket's limits off another's surface,
                // while all of them share PanelSurface underneath.
                SurfaceObject surface = new SurfaceObject(PanelSurface);

                foreach (Curve curve in GetOuterContour(bracket))
                {
                    // Points are reduced in place with Tolerance.Intersect before the curve is
                    // stored; each curve limits the surface in all planes.
                    curve.ReduceCurvePoints(Tolerance.Intersect);
                    surface.LimitSurfaces.Add(new SurfaceLimit(curve, GeometryRestrictions.None, EnumIntersectPlane.InAllPlanes));
                }

                return surface;
            }
            catch (Exception e)
            {
                // Every exception from contour lookup, conversion or limit building lands here, so
                // callers receive null and must test for it.
                OcxLogger.LogWarning($"Exception during conversion of bracket {bracket.DescriptionInfo()}, exception: ", e);
            }

            return null;
        }

        public Surface ConvertGeneralPlate(Plate conceptPlate)
        {
            try
            {
                var surface = new SurfaceObject(PanelSurface);

                foreach (Curve curve in GetOuterContour(conceptPlate))
                {
                    curve.ReduceCurvePoints(Tolerance.Intersect);
                    surface.LimitSurfaces.Add(new SurfaceLimit(curve, GeometryRestrictions.None, EnumIntersectPlane.InAllPlanes));
                }
                
                return surface;
            }
            catch (Exception e)
            {
                OcxLogger.LogWarning($"Exception during conversion of plate {conceptPlate.DescriptionInfo()}, exception: ", e);

            }

            return null;
        }


        private static void AddSeamNameToPlate(GeneralPlate plate, string seamName)
        {
            plate.AddSeamReference(seamName);
        }

        private static string GetErrorMessageForLimitNotFound(EntityBase conceptPlate, string limitingObjectItemId) =>
            $"Plate limit (id={limitingObjectItemId}) not found. Check consistency of LimitedBy's of plates and panel {conceptPlate.EntityObjectInfo()}";

        /// <summary>
        /// CloseGaps runs on the concept contour before conversion, so the converted curves see the
        /// gap-closed data. If a plate yields no curves and the panel is a Panel holding exactly
        /// one plate, the panel's own outer contour is used instead; with two plates there is no
        /// fallback.
        /// </summary>
        private List<Curve> GetOuterContour(Plate plate)
        {
            CloseGaps(plate.OuterContour);
            var outerContour = CurvesConverter.ConvertToGeometryCurvesGlobalCoords(plate.OuterContour);

            if (outerContour.Count == 0)
            {
                if ((ConceptPanel as Panel)?.Plates?.Count == 1)
                {
                    CloseGaps(ConceptPanel.OuterContour);
                    outerContour = CurvesConverter.ConvertToGeometryCurvesGlobalCoords(ConceptPanel.OuterContour);
                }
            }

            // The test runs after the fallback, so an empty list from either source reaches the
            // invalid-data call.
            if (outerContour?.Count == 0)
            {
                ThrowInvalidDataException("Outer contour not found.");
            }
            return outerContour;
        }

        private List<Curve> GetOuterContour(Bracket bracket)
        {
            CloseGaps(bracket.OuterContour);
            var outerContour = CurvesConverter.ConvertToGeometryCurvesGlobalCoords(bracket.OuterContour);

            if (outerContour?.Count == 0)
            {
                ThrowInvalidDataException("Outer contour not found.");
            }
            return outerContour;
        }


        private void SetPlateAttributes(Plate dexPlate, GALDALOR.Commons.StructuralModel.Model.Plate plate)
        {
            // A missing material gives thickness 0, which GetPanelSide turns into Center with a
            // warning.
            plate.T.ValueInMillimeter = dexPlate.PlateMaterial?.ThicknessInMilimeter ?? 0;
            plate.MaterialId = GetMaterialId(dexPlate.PlateMaterial);
            plate.SteelTypeId = 1;
            plate.MaterialSide = GetPanelSide(dexPlate, dexPlate.OffsetInMilimeters, dexPlate.PlateMaterial?.ThicknessInMilimeter ?? 0);
        }

        private void SetPlateAttributes(Bracket ocxBracket, GALDALOR.Commons.StructuralModel.Model.Plate plate)
        {
            plate.T.ValueInMillimeter = ocxBracket.PlateMaterial?.ThicknessInMilimeter ?? 0;
            plate.MaterialId = GetMaterialId(ocxBracket.PlateMaterial);
            plate.SteelTypeId = 1;
            plate.MaterialSide = GetPanelSide(ocxBracket, ocxBracket.OffsetInMm, ocxBracket.PlateMaterial?.ThicknessInMilimeter ?? 0);
        }

        /// <summary>
        /// Chooses the side from the offset relative to the thickness: an offset near zero or above
        /// gives SideA, one near minus the full thickness gives SideB, and anything in between
        /// gives Center. The two sides swap when the panel's declared normal points against the
        /// surface's Outside vector.
        /// </summary>
        private EnumMaterialSides GetPanelSide(EntityBase plate, double offsetInMm, double plateThickness)
        {
            double distanceTolerance = Vessel?.DistanceToleranceInMeter ?? Tolerance.Snap;
            // Checked first, so a plate with no thickness never reaches the offset bands.
            if (Math.Abs(plateThickness) < distanceTolerance)
            {
                LogWarning($"Plate thickness value below threshold for {plate.EntityObjectInfo()}. Setting material side to 'Center'.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(Model, plate, "Plate thickness value below threshold. Setting material side to 'Center'");
                return EnumMaterialSides.Center;
            }

            // Without panel geometry or an Outside vector there is no normal to compare, so Center
            // is returned.
            var panelNormal = ConceptPanel?.UnboundedGeometry;
            if (panelNormal == null)
            {
                return EnumMaterialSides.Center;
            }

            var panelSurface = PanelSurface;
            if (panelSurface == null || panelSurface.Outside == null)
            {
                return EnumMaterialSides.Center;
            }

            var modelNormal = PanelSurface.Outside.ToVector3D();

            bool normalsInTheSameDirection = IsNormalInTheSameDirection(ConceptPanel.UnboundedGeometry, modelNormal);

            // Example with thickness 20 and a tiny tolerance: offset 0 is above -5, so SideA when
            // the normals agree and SideB when they do not.
            if (offsetInMm > (-plateThickness * 0.25) - distanceTolerance)
            {
                if (!normalsInTheSameDirection)
                    return EnumMaterialSides.SideB;
                return EnumMaterialSides.SideA;
            }

            // Offset -20 is below -15, giving SideB, or SideA with opposed normals; offset -10
            // fails both bands and gives Center.
            if (offsetInMm < (-plateThickness * 0.75) + distanceTolerance)
            {
                if (!normalsInTheSameDirection)
                    return EnumMaterialSides.SideA;
                return EnumMaterialSides.SideB;
            }

            return EnumMaterialSides.Center;
        }

        /// <summary>
        /// Undefined vectors count as agreeing; perpendicular vectors have a dot product of 0 and
        /// count as opposed.
        /// </summary>
        private static bool AreVectorsInTheSameDirection(Vector3D vector1, Vector3D vector2) =>
            Vector3D.IsUndefined(vector1) || Vector3D.IsUndefined(vector2) || Vector3D.DotProduct(vector1, vector2) > 0;

        /// <summary>
        /// Takes the panel normal from the first ref plane's axis, otherwise from the first Plane3D
        /// normal, otherwise from the resolved reference surface; the first source present decides.
        /// </summary>
        private bool IsNormalInTheSameDirection(UnboundedGeometry unboundedGeometry, Vector3D modelNormal)
        {
            if (unboundedGeometry.RefPlane?.Count > 0)
            {
                var refPlane = unboundedGeometry.RefPlane.First();

                if (refPlane.IntersectPlane == PlaneTypeEnum.X)
                {
                    return AreVectorsInTheSameDirection(modelNormal, Vector3D.UnitX);
                }

                if (refPlane.IntersectPlane == PlaneTypeEnum.Y)
                {
                    return AreVectorsInTheSameDirection(modelNormal, Vector3D.UnitY);
                }

                // A ref plane with any other axis value falls through to the Plane3D check.
                if (refPlane.IntersectPlane == PlaneTypeEnum.Z)
                {
                    return AreVectorsInTheSameDirection(modelNormal, Vector3D.UnitZ);
                }
            }

            if (unboundedGeometry.Plane3D?.Count > 0)
            {
                return AreVectorsInTheSameDirection(modelNormal, unboundedGeometry.Plane3D.First().Normal);
            }

            if (unboundedGeometry.HasReferenceSurface() && Vessel.ReferenceSurfaces != null)
            {
                // The referenced surface is looked up in the vessel's reference surfaces and its
                // own unbounded geometry is checked recursively; an unresolved reference falls
                // through.
                var referencedSurfaceProvider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, (StructuralPartModel)Model);
                var refSurface = referencedSurfaceProvider.GetFromReferenceSurfaces(unboundedGeometry.SurfaceRef, out string errorMessage);
                if (refSurface != null)
                {
                    return IsNormalInTheSameDirection(refSurface, modelNormal);
                }
            }

            // With no usable geometry the normals are treated as agreeing, so the offset alone
            // picks SideA or SideB.
            return true;
        }

        protected override void Validate()
        {
        }
    }
}
