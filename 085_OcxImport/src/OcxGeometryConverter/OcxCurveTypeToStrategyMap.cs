/*
 * Maps each supported OCX curve type to the strategy class type used to convert it, as one static
 * table shared by all callers.
 */
using System;
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;

namespace OcxImport.OcxGeometryConverter
{
    public class OcxCurveTypeToStrategyMap
    {
        /// <summary>
        /// Keys match the exact runtime type, so a type absent from these twelve entries, including
        /// a subclass of a listed type, finds nothing by direct lookup. OcxCurve itself is also a
        /// key, with its own strategy.
        /// </summary>
        public static Dictionary<Type, Type> CurveToStrategyTypeMap { get; } = new Dictionary<Type, Type>
        {
            { typeof(PolyLine2D), typeof(PolyLine2DConversionStrategy)},
            { typeof(PolyLine3D), typeof(PolyLine3DConversionStrategy)},
            { typeof(Line2D), typeof(Line2DConversionStrategy)},
            { typeof(Line3D), typeof(Line3DConversionStrategy)},
            { typeof(Nurbs2D), typeof(Nurbs2DConversionStrategy)},
            { typeof(Nurbs3D), typeof(Nurbs3DConversionStrategy)},
            { typeof(CircumArc2D), typeof(CircumArc2DConversionStrategy)},
            { typeof(CircumArc3D), typeof(CircumArc3DConversionStrategy)},
            { typeof(OcxCurve), typeof(OcxCurveConversionStrategy)},
            { typeof(Circle3D), typeof(Circle3DConversionStrategy)},
            { typeof(CircumCircle3D), typeof(CircumCircle3DConversionStrategy)},
            { typeof(Ellipse3D), typeof(Ellipse3DConversionStrategy)},
        };
    }
}
