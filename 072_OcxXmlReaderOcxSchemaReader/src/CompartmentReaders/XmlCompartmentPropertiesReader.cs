using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads compartment properties from the specified 'ocxCompartmentProperties' xml node, which is indata from OCX document.
/// The 'ocxCompartmentProperties' xml node is typically supplied as part of the call to <seealso cref="XmlStructureModelReader"/>
/// </summary>
public class XmlCompartmentPropertiesReader : OcxEntityReaderBase<CompartmentProperties>
{
    private XmlQuantityReader QuantityReader { get; }
    private XmlPoint3DReader Point3DReader { get; }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlCompartmentPropertiesReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlCompartmentPropertiesReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
    }

    /// <summary>
    /// Read xml node describing @OcxCompartmentProperties into an OcxCompartmentProperties
    /// </summary>
    /// <param name="dexCompartmentProperties">input ocx xml node describing cartmentProperties</param>
    protected override CompartmentProperties ReadData(XmlNode dexCompartmentProperties)
    {
        // Each quantity is converted by its own action, so units differ per property: lengths in
        // metres, relief valve pressure in MPa, and centre of gravity as a point in metres.
        return new()
        {
            Volume = ReadXmlItem(dexCompartmentProperties, OcxElement.Volume, QuantityReader.ReadQuantityAction),
            CenterOfGravityInMeters = ReadXmlItem(dexCompartmentProperties, OcxElement.CenterOfGravity, Point3DReader.ReadInMetersAction),
            AirPipeTopInMeters = ReadXmlItem(dexCompartmentProperties, OcxElement.AirPipeHeight, QuantityReader.ReadLengthInMetersAction),
            FillingHeightInM = ReadXmlItem(dexCompartmentProperties, OcxElement.FillingHeight, QuantityReader.ReadLengthInMetersAction),
            ReliefValvePressureInMPa = ReadXmlItem(dexCompartmentProperties, OcxElement.ReliefValvePressure, QuantityReader.ReadPressureInMPaAction),
        };
    }
}
