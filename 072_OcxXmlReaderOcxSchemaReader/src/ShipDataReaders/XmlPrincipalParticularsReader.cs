/*
 * Builds a PrincipalParticulars entity from one XML node. Flags and the deck count come straight
 * from attributes, and the freeboard type is parsed into an enum. Every dimension, speed, area and
 * coefficient is read from a child element through a shared XmlQuantityReader delegate chosen by
 * the kind of quantity. One field depends on the schema version held by the document container.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.ShipData;

namespace OcxXmlReader.OcxSchemaReader.ShipDataReaders;

public class XmlPrincipalParticularsReader : OcxEntityReaderBase<PrincipalParticulars>
{
    /// <summary>
    /// Created once through the reader factory in the constructor; this one instance serves every
    /// quantity read by this reader.
    /// </summary>
    private XmlQuantityReader QuantityReader { get; }

    protected override PrincipalParticulars ReadData(XmlNode ocxPrincipalParticulars)
    {
        // The attribute text is kept apart so that an unknown or absent value can be mapped to a
        // fallback instead of failing the read.
        var freeboardType = ReadStringAttribute(ocxPrincipalParticulars, OcxSchemaTag.FreeboardType);
        // When FreeboardTypeParser cannot recognise the text, the field falls back to
        // FreeboardType.Invalid. Callers therefore get Invalid both for a missing value and for
        // one that was not understood.
        FreeboardType fbType = FreeboardTypeParser.TryParse(freeboardType, out var castFreeboardType)
            ? castFreeboardType
            : FreeboardType.Invalid;

        // NumberOfDecksAbove defaults to -1, which keeps a missing attribute apart from a real
        // zero. MinimumBallastDraught is read only when the container's schema version is V32 or
        // later. For older documents it is set to double.NaN without looking at the XML, so
        // downstream code must test it with double.IsNaN rather than comparing numbers. Lengths
        // and positions use the length delegate, the two areas use the area delegate, design speed
        // uses the velocity delegate, and block coefficient and speed factor use the dimensionless
        // delegate.
        return new PrincipalParticulars
        {
            HasDeadWeightLessThan = ReadBoolAttribute(ocxPrincipalParticulars, OcxSchemaTag.HasDeadweightLessThan),
            HasBilgeKeel = ReadBoolAttribute(ocxPrincipalParticulars, OcxSchemaTag.HasBilgeKeel),
            FreeboardType = fbType,
            NumberOfDecksAbove =
                ReadIntAttribute(ocxPrincipalParticulars, OcxSchemaTag.NumberOfDecksAbove, defaultValue: -1),
            LppInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.Lpp, QuantityReader.ReadLengthInMetersAction),
            RuleLengthInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.RuleLength,
                QuantityReader.ReadLengthInMetersAction),
            BlockCoefficient = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.BlockCoefficient,
                QuantityReader.ReadDimensionlessAction),
            FP_Pos = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.Fp_Pos, QuantityReader.ReadLengthInMetersAction),
            MouldedBreadthInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.MouldedBreadth,
                QuantityReader.ReadLengthInMetersAction),
            MouldedDepthInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.MouldedDepth,
                QuantityReader.ReadLengthInMetersAction),
            ScantlingDraughtInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.ScantlingDraught,
                QuantityReader.ReadLengthInMetersAction),
            DesignSpeedInKnots = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.DesignSpeed,
                QuantityReader.ReadVelocityInKnotsAction),
            FreeboardLengthInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.FreeboardLength,
                QuantityReader.ReadLengthInMetersAction),
            NormalBallastDraughtInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.NormalBallastDraught,
                QuantityReader.ReadLengthInMetersAction),
            MinimumBallastDraughtInM = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                ? ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.MinimumBallastDraught,
                    QuantityReader.ReadLengthInMetersAction)
                : double.NaN,
            HeavyBallastDraughtInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.HeavyBallastDraught,
                QuantityReader.ReadLengthInMetersAction),
            SlammingDraughtEmptyFPInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.SlammingDraughtEmptyFP,
                QuantityReader.ReadLengthInMetersAction),
            SlammingDraughtFullFPInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.SlammingDraughtFullFP,
                QuantityReader.ReadLengthInMetersAction),
            LengthOfWaterlineInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.LengthOfWaterline,
                QuantityReader.ReadLengthInMetersAction),
            FreeboardDeckHeightInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.FreeboardDeckHeight,
                QuantityReader.ReadLengthInMetersAction),
            AP_PosInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.Ap_Pos,
                QuantityReader.ReadLengthInMetersAction),
            ZPosOfDeckInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.ZPosOfDeck,
                QuantityReader.ReadLengthInMetersAction),
            DeepestEquilibriumWLInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.DeepestEquilibriumWL,
                QuantityReader.ReadLengthInMetersAction),
            UpperDeckAreaInM2 = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.UpperDeckArea,
                QuantityReader.ReadAreaInMetersAction),
            WaterPlaneAreaInM2 = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.WaterPlaneArea,
                QuantityReader.ReadAreaInMetersAction),
            ZPosDecklineInM = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.ZPosDeckline,
                QuantityReader.ReadLengthInMetersAction),
            SpeedFactor = ReadXmlItem(ocxPrincipalParticulars, OcxSchemaTag.SpeedFactor,
                QuantityReader.ReadDimensionlessAction)
        };
    }

    protected override string ErrorMessageObjectType() => nameof(PrincipalParticulars);

    public XmlPrincipalParticularsReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
