/*
 * Writes a ship's principal particulars into a named child node: four attributes first, then one
 * quantity element per dimension through a single quantity writer on that node. Lengths go out in
 * metres, areas in square metres and design speed in knots, while block coefficient and speed
 * factor are plain numbers. No value is checked here, so each field is handed on whether or not it
 * was filled.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.ShipDataWriters;

/// <summary>
/// Xml Writer class for PrincipalParticulars concept class
/// </summary>
public class XmlPrincipalParticularsWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<PrincipalParticulars>(writerFactory, logger, parentNode)
{
    protected override void WriteData(PrincipalParticulars particulars, string nodeName)
    {
        var principalParticularsNode = GetChildNode(nodeName);
        WriteAttribute(principalParticularsNode, "hasDeadweightLessThan", particulars.HasDeadWeightLessThan);
        WriteAttribute(principalParticularsNode, "hasBilgeKeel", particulars.HasBilgeKeel);
        // The freeboard type is written by its enum name, while the other three attributes are
        // passed to WriteAttribute as they are.
        WriteAttribute(principalParticularsNode, "freeboardType", particulars.FreeboardType.ToString());
        WriteAttribute(principalParticularsNode, "numberOfDecksAbove", particulars.NumberOfDecksAbove);
        var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(principalParticularsNode);
        quantityWriter.WriteLengthInM("Lpp", particulars.LppInM);
        quantityWriter.WriteLengthInM("RuleLength", particulars.RuleLengthInM);
        quantityWriter.WriteNonDimensional("BlockCoefficient", particulars.BlockCoefficient);
        // FP_Pos has no unit in its name but is passed to the metre writer, so it must already
        // hold metres.
        quantityWriter.WriteLengthInM("FP_Pos", particulars.FP_Pos);
        quantityWriter.WriteLengthInM("MouldedBreadth", particulars.MouldedBreadthInM);
        quantityWriter.WriteLengthInM("MouldedDepth", particulars.MouldedDepthInM);
        quantityWriter.WriteLengthInM("ScantlingDraught", particulars.ScantlingDraughtInM);
        quantityWriter.WriteSpeedInKnots("DesignSpeed", particulars.DesignSpeedInKnots);
        quantityWriter.WriteLengthInM("FreeboardLength", particulars.FreeboardLengthInM);
        quantityWriter.WriteLengthInM("NormalBallastDraught", particulars.NormalBallastDraughtInM);
        quantityWriter.WriteLengthInM("HeavyBallastDraught", particulars.HeavyBallastDraughtInM);
        quantityWriter.WriteLengthInM("SlammingDraughtEmptyFP", particulars.SlammingDraughtEmptyFPInM);
        quantityWriter.WriteLengthInM("SlammingDraughtFullFP", particulars.SlammingDraughtFullFPInM);
        quantityWriter.WriteLengthInM("LengthOfWaterline", particulars.LengthOfWaterlineInM);
        quantityWriter.WriteLengthInM("FreeboardDeckHeight", particulars.FreeboardDeckHeightInM);
        quantityWriter.WriteLengthInM("AP_Pos", particulars.AP_PosInM);
        quantityWriter.WriteLengthInM("ZPosOfDeck", particulars.ZPosOfDeckInM);
        quantityWriter.WriteLengthInM("DeepestEquilibriumWL", particulars.DeepestEquilibriumWLInM);
        // The two area values are the only ones written in square metres.
        quantityWriter.WriteAreaInM2("UpperDeckArea", particulars.UpperDeckAreaInM2);
        quantityWriter.WriteAreaInM2("WaterPlaneArea", particulars.WaterPlaneAreaInM2);
        quantityWriter.WriteLengthInM("ZPosDeckline", particulars.ZPosDecklineInM);
        // SpeedFactor, like BlockCoefficient, has no unit and goes through WriteNonDimensional.
        quantityWriter.WriteNonDimensional("SpeedFactor", particulars.SpeedFactor);
    }
}
