using GALDALOR.Commons.StructuralModel.Services;
using BoundingBox = GALDALOR.Commons.StructuralModel.Services.BoundingBox;
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceConcepts.Curves;

namespace OcxImport.ExtensionMethods;

// Uses function types of the import (OcxImporter). Moved out of ConceptPanelExtensionMethods.cs so the
// light-weight conversion builds on its own.
public static partial class ConceptPanelExtensionMethods
{
    public static bool IsTransverseBulkhead(this Panel panel)
    {
        // A null panel or a missing function type counts as not a transverse bulkhead.
        if (panel?.FunctionType is null)
            return false;

        var panelFunction = panel.FunctionType;

        return panelFunction.EnumValue == FunctionTypeEnum.GDSCBulkhead
               || panelFunction.EnumValue == FunctionTypeEnum.GDSCSolidBulkhead
               || panelFunction.EnumValue == FunctionTypeEnum.GDSCPerforatedBulkhead
               || panelFunction.EnumValue == FunctionTypeEnum.GDSCWatertightBulkhead
               || panelFunction.EnumValue == FunctionTypeEnum.GDSCSolidFloor
               || panelFunction.EnumValue == FunctionTypeEnum.GDSCTrippingBracket;
    }
}
