/*
 * Converts a structural stiffener into a stiffener concept of type T. It fills the material,
 * section and physical-property references through factory-created exporters, then builds the
 * trace line from the stiffener's geometry points and an inclination of web and flange directions.
 * The subclass hook ExportTypeSpecific runs last, after all common fields are set. When the
 * geometry yields no points, the method returns default, which is null because T is a class type.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModel.Helpers;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Exporters.ProfileExporters;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;
using OcxImport;
using SectionRef = OcxConceptModel.OcxConceptModel.SectionRef;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;

namespace OcxExport.Exporters
{
    public abstract class OcxStiffenerBaseExporter<T> : OcxExporterBase<Stiffener, T>
        where T : OcxConceptModel.OcxConceptModel.StiffenerBase, new()
    {
        protected OcxStiffenerBaseExporter(ExportData input) : base(input)
        {
        }

        protected override T Export(Stiffener stiffener)
        {
            T ocxStiffener = GetOcxConcept<T>(stiffener.Name, "stiffener");

            var ocxMaterialExporter = ExporterFactory.Create<OcxMaterialExporter>();
            ocxStiffener.MaterialRef = ExportItem<int, EntityRefBase>(stiffener.MaterialId, ocxMaterialExporter.ExportFunc);
            var profileExporter = ExporterFactory.Create<OcxBarSectionExporter>();

            // Indexing element 0 assumes at least one profile property entry; only that entry's
            // properties feed the section reference.
            var firstEntry = stiffener.ProfilePropertyEntries[0];

            // Stiffener.Profile can have several profilePropertyEntries, but ocx cannot handle it,
            // that's why the firstEntry.Properties is used instead of stiffener.Profile
            ocxStiffener.SectionRef = ExportItem<ProfileProperties?, SectionRef>(firstEntry.Properties,
                                                                       profileExporter.ExportFunc);

            var ocxPhysicalPropertiesExporter = ExporterFactory.Create<OcxPhysicalPropertiesExporter>();
            ocxStiffener.PhysicaProperties =
                ExportItem<CompositeConcept, OcxConceptModel.OcxConceptModel.Attributes.PhysicalProperties>(stiffener,
                    ocxPhysicalPropertiesExporter.ExportFunc);

            var pointList = new List<CurvePoint>();
            var tangents = new List<Vector3D>();
            var webNormals = new List<Vector3D>();
            // GetGeometry fills the three lists, and the code below reads webNormals at the same
            // positions as the curve points, including the middle index and the last element.
            TransverseStiffenerGeometry.GetGeometry(stiffener, pointList, tangents, webNormals, true);

            if (pointList.Count == 0)
                return default;

            ocxStiffener.TraceLine = OcxCurveWithId(OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DListFromPoints(pointList.Select(a => a.Point3D).ToArray())));

            // Inclination
            var orientation = 1.0d;
            
            // orientation starts at +1 and is -1 for the lower panel side, and it flips again if
            // the stiffener is mapped as opposite of its original. Example: lower side (-1) and
            // mapped opposite gives +1; an opposite flange orientation then makes the flange sign
            // -1.
            if (stiffener.PanelSideValue == GALDALOR.Commons.StructuralModel.Model.PanelSides.Lower)
                orientation = -1.0d;
            if (Mappings.StiffenerOppositeOfOriginal.TryGetValue(stiffener, out var opOrigin))
                orientation = opOrigin == true ? orientation*-1 : orientation;
            var flangeOrientation = stiffener.FlangeOrientation.Value == GALDALOR.Commons.StructuralModel.Model.FlangeOrientations.Opposite ? orientation * -1 : orientation;

            // Inclination gets either one entry (start) or three entries (start, middle, end),
            // depending on how many web normals there are.
            if (ocxStiffener.TraceLine.Segments.Count > 0)
            {
                ocxStiffener.Inclination = new Inclination();
                ocxStiffener.Inclination.Position = new List<Point3D>();
                ocxStiffener.Inclination.WebDirection = new List<Vector3D>();
                ocxStiffener.Inclination.FlangeDirection = new List<Vector3D>();

                // A separate curve is built from the points so that tangents can be evaluated at
                // the start, middle and end.
                Curve curve = new Curve();
                curve.CurvePoints.AddRange(pointList);
                curve.CreateCurveSegments();

                var tangentVector = curve.GetDirectionAtStartPoint();
                ocxStiffener.Inclination.Position.Add(stiffener.Path.StartPoint);
                ocxStiffener.Inclination.WebDirection.Add(webNormals[0] * orientation);
                // The flange direction is the normalized cross product of the signed web normal
                // and the tangent, so it is perpendicular to both the web and the trace line.
                ocxStiffener.Inclination.FlangeDirection.Add(Vector3D.CrossProduct(webNormals[0] * flangeOrientation, tangentVector)
                    .Normalized());

                // With more than two normals, a middle and an end entry are added; for 5 normals
                // midIndex is 5 / 2 = 2, the third point.
                if (webNormals.Count > 2)
                {
                    var midIndex = webNormals.Count / 2;
                    tangentVector = curve.GetDirectionVector(curve.CurvePoints[midIndex].Point3D);
                    ocxStiffener.Inclination.Position.Add(curve.CurvePoints[midIndex].Point3D);
                    ocxStiffener.Inclination.WebDirection.Add(webNormals[midIndex] * orientation);
                    ocxStiffener.Inclination.FlangeDirection.Add(Vector3D.CrossProduct(webNormals[midIndex] * flangeOrientation, tangentVector)
                        .Normalized());

                    tangentVector = curve.GetDirectionAtEndPoint();
                    // Start and end positions come from the stiffener path, while the middle
                    // position comes from the curve point at midIndex.
                    ocxStiffener.Inclination.Position.Add(stiffener.Path.EndPoint);
                    ocxStiffener.Inclination.WebDirection.Add(webNormals[^1] * orientation);
                    ocxStiffener.Inclination.FlangeDirection.Add(Vector3D.CrossProduct(webNormals[^1] * flangeOrientation, tangentVector)
                        .Normalized());
                }

            }

            ExportTypeSpecific(stiffener, ocxStiffener);

            return ocxStiffener;
        }

        protected abstract void ExportTypeSpecific(Stiffener stiffener, T ocxStiffener);
    }
}
