using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Panel = OcxConceptModel.OcxConceptModel.Panel;
using UnboundedGeometry = OcxConceptModel.OcxConceptModel.UnboundedGeometry;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    // Uses the import's UnboundedGeometryConverter (OcxImporter). Moved out of BracketConverterLight.cs so
    // the light-weight conversion builds on its own.
    public partial class BracketConverterLight
    {
        /// <summary>
        /// The bracket's outer contour becomes the limit curves, and the bracket's name and the
        /// update flag go to the shared converter unchanged.
        /// </summary>
        private SurfaceConceptBase ConvertWithLimitCurves(PanelBase bracket, bool update,
            UnboundedGeometryConverter unboundedGeometryConverter)
        {
            // The contour is converted to local coordinates before it is handed on as trimming
            // curves.
            var curvesConcept = TrimCurvesConverter.ConvertToLocalCoords(bracket.OuterContour);
            return unboundedGeometryConverter.ConvertWithLimitCurves(bracket.GetName(), curvesConcept, update);
        }
    }
}
