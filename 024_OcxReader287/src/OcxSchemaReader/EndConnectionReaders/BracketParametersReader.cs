/*
 * Converts a schema bracket-parameters element into a concept-model BracketParameters object. Read
 * passes each length quantity through QuantityReader's millimeter converter, the feature cope and
 * flange reinforcement through their own readers, and the optional origin and U/V directions
 * through the point and vector readers. It then fills the result in one object initializer. All
 * sub-readers come from the reader factory in the constructor, and ReadAction exposes Read as a
 * delegate that parent readers can pass to ReadFirstItem or ReadCollection.
 */
using System;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using OcxSchema = OCX_Schema.ocx;
using OBBEBEX.One.Geometry;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders;

public class BracketParametersReader : OcxSchemaReaderBase
{
    /// <summary>
    /// Sub-readers created once by the factory in the constructor and reused on every Read call.
    /// </summary>
    private QuantityReader QuantityReader { get; }
    private FeatureCopeReader FeatureCopeReader { get; }
    private FlangeEdgeReinforcementReader FlangeEdgeReinforcementReader { get; }
    private Point3DReader Point3DReader { get; }
    private Vector3DReader Vector3DReader { get; }

    public BracketParameters Read(OcxSchema.BracketParameters_T ocxBracketParameters)
    {
        // Arm lengths, nose lengths and free-edge radius all use the millimeter converter,
        // matching the InMm properties they are assigned to.
        var armLengthUInMm = ReadFirstItem(ocxBracketParameters.ArmLengthU, QuantityReader.ReadLengthInMillimetersAction);
        var armLengthVInMm = ReadFirstItem(ocxBracketParameters.ArmLengthV, QuantityReader.ReadLengthInMillimetersAction);
        var uNoseInMm = ReadFirstItem(ocxBracketParameters.Unose, QuantityReader.ReadLengthInMillimetersAction);
        var vNoseInMm = ReadFirstItem(ocxBracketParameters.Vnose, QuantityReader.ReadLengthInMillimetersAction);
        var freeEdgeRadiusInMm = ReadFirstItem(ocxBracketParameters.FreeEdgeRadius, QuantityReader.ReadLengthInMillimetersAction);
        var featureCope = ReadFirstItem(ocxBracketParameters.FeatureCope, FeatureCopeReader.ReadAction);
        var flangeEdgeReinforcement = ReadFirstItem(ocxBracketParameters.FlangeEdgeReinforcement, FlangeEdgeReinforcementReader.ReadAction);
        // The origin and both direction vectors are read only when their element exists; otherwise
        // the nullable stays null and ReadFirstItem is never called. Directions use the
        // normalizing converter, and the origin is read in meters rather than millimeters.
        Point3D? origin = ocxBracketParameters.Origin.Exists ? ReadFirstItem(ocxBracketParameters.Origin, Point3DReader.ReadInMetersAction) : null;
        Vector3D? uDirection = ocxBracketParameters.UDirection.Exists ? ReadFirstItem(ocxBracketParameters.UDirection, Vector3DReader.ReadNormalizedAction) : null;
        Vector3D? vDirection = ocxBracketParameters.VDirection.Exists ? ReadFirstItem(ocxBracketParameters.VDirection, Vector3DReader.ReadNormalizedAction) : null;

        // Absent scalar attributes fall back to fixed values: HasBracketReinforcement to its
        // type's default, NumberOfSupports to -1, and ReinforcementType to Invalid.
        // ReinforcementType is matched by name, using case-sensitive Enum.TryParse on the schema
        // value's ToString text, so a present value with no same-named ReinforcementType member
        // also yields Invalid.
        var bracketParameters = new BracketParameters
        {
            ArmLengthUInMm = armLengthUInMm,
            ArmLengthVInMm = armLengthVInMm,
            UNoseInMm = uNoseInMm,
            VNoseInMm = vNoseInMm,
            FreeEdgeRadiusInMm = freeEdgeRadiusInMm,
            FeatureCope = featureCope,
            HasBracketReinforcement = ocxBracketParameters.hasEdgeReinforcement.Exists()
                ? ocxBracketParameters.hasEdgeReinforcement.Value
                : default,
            FlangeEdgeReinforcement = flangeEdgeReinforcement,
            ReinforcementType = ocxBracketParameters.edgeReinforcement.Exists() ? Enum.TryParse(ocxBracketParameters.edgeReinforcement.EnumerationValue.ToString(), out ReinforcementType reinforcementType) 
                ? reinforcementType : ReinforcementType.Invalid : ReinforcementType.Invalid,
            NumberOfSupports = ocxBracketParameters.numberOfSupports.Exists() ? ocxBracketParameters.numberOfSupports.Value : -1,
            Origin = origin,
            UDirection = uDirection,
            VDirection = vDirection
        };

        return bracketParameters;
    }

    public Func<OcxSchema.BracketParameters_T, BracketParameters> ReadAction => Read;

    public BracketParametersReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<QuantityReader>();
        FeatureCopeReader = ReaderFactory.Create<FeatureCopeReader>();
        FlangeEdgeReinforcementReader = ReaderFactory.Create<FlangeEdgeReinforcementReader>();
        Point3DReader = ReaderFactory.Create<Point3DReader>();
        Vector3DReader = ReaderFactory.Create<Vector3DReader>();
    }
}
