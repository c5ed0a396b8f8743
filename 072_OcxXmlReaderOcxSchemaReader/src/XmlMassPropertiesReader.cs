/*
 * Reads a mass properties node into a MassProperties object, converting both dry weights to
 * kilograms and both centres of gravity to points in meters.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlMassPropertiesReader : OcxEntityReaderBase<MassProperties>
{
    private XmlQuantityReader QuantityReader { get; }
    
    public XmlMassPropertiesReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }

    protected override MassProperties ReadData(XmlNode massProperties)
    {
        // The point reader is obtained from the factory on every call, while the quantity reader
        // is created once in the constructor.
        var point3DReader = ReaderFactory.Create<XmlPoint3DReader>();

        // NaN is passed as the default for both weights and Point3D.Undefined for both centres of
        // gravity, so these, not zero, are the placeholder values to test for.
        var result = new MassProperties
        {
            PhysicalDryWeightInKg = ReadXmlItem(massProperties, "ocx:PhysicalDryWeight", QuantityReader.ReadMassInKgAction, double.NaN),
            PhysicalCenterOfGravityInM = ReadXmlItem(massProperties, "ocx:PhysicalCenterOfGravity", point3DReader.ReadInMetersAction, Point3D.Undefined), 
            MouldedCenterOfGravityInM = ReadXmlItem(massProperties, "ocx:MouldedCenterOfGravity", point3DReader.ReadInMetersAction, Point3D.Undefined),
            MouldedDryWeightInKg = ReadXmlItem(massProperties, "ocx:MouldedDryWeight", QuantityReader.ReadMassInKgAction, double.NaN)
        };

        return result;
    }
}
