/*
 * Builds the vessel-to-world transformation from the OCX model's global coordinate system.
 * ConvertGlobalCoordinateSystem reads the transformation from the inherited Vessel, turns it into
 * a Matrix3D through ConvertCoordinateSystem, and writes the result back onto that same Vessel.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxXmlReader;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxImport.Tools.CgeoProvider;

namespace OcxImport.OcxGeometryConverter
{
  using Geometry = OBBEBEX.One.Geometry;

  public class CoordinateSystemConverter : DexConverterBase
  {
    public void ConvertGlobalCoordinateSystem()
    {
      var ocxTransformation = Vessel.GlobalCoordinateSystem.Transformation;
      var globalCoordinate = ConvertCoordinateSystem(ocxTransformation);

      Vessel.VesselToWorldTransformation = globalCoordinate;
    }

    public Geometry.Matrix3D ConvertCoordinateSystem(Transformation coordinateSystem)
    {
      // The primary and secondary axes give the orientation and the origin, converted to a vector,
      // gives the offset; no third axis is passed.
      return Geometry.Matrix3D.FromVectorsAndOffset(coordinateSystem.PrimaryAxis, coordinateSystem.SecondaryAxis, coordinateSystem.Origin.ToVector3D());
    }
    
    public CoordinateSystemConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory)
      : base(model, geometryService, vessel, dexConverterFactory)
    {
    }

    /// <summary>
    /// Nothing is checked before conversion.
    /// </summary>
    protected override void Validate()
    {
    }
  }
}
