/*
 * Builds TonnageData from one XML node by reading the tonnage and deadweight child quantities
 * through XmlQuantityReader's mass delegate.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ShipData;

namespace OcxXmlReader.OcxSchemaReader.ShipDataReaders;

public class XmlTonnageDataReader : OcxEntityReaderBase<TonnageData>
{
    /// <summary>
    /// Created once through the reader factory in the constructor and shared by both reads.
    /// </summary>
    private XmlQuantityReader QuantityReader { get; }

    /// <summary>
    /// Both values pass through the same ReadMassInTAction delegate, so they are read the same way.
    /// </summary>
    protected override TonnageData ReadData(XmlNode ocxTonnageData) =>
        new()
        {
            TonnageInT = ReadXmlItem(ocxTonnageData, OcxSchemaTag.Tonnage, QuantityReader.ReadMassInTAction),
            DeadWeightInT = ReadXmlItem(ocxTonnageData, OcxSchemaTag.DeadWeight, QuantityReader.ReadMassInTAction)
        };

    protected override string ErrorMessageObjectType() => nameof(TonnageData);

    public XmlTonnageDataReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
