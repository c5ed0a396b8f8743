using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads CrossFlow concept from the specified 'ocxSchemaCrossFlow' xml node, which is indata from OCX document.
/// The 'ocxSchemaCrossFlow' xml node is typically supplied as part of the call to <seealso cref="XmlStructureModelReader"/>
/// </summary>
public class XmlCrossFlowReader : OcxEntityReaderBase<CrossFlow>
{
    private readonly XmlOcxItemPtrReader _ocxItemPtrReader;

    /// <summary>
    /// Read an xml node from the schema OCX, translates it into <see cref="CrossFlow"/> concept
    /// </summary>
    /// <param name="ocxSchemaCrossFlow"> Input as xml node to the compartment</param>
    protected override CrossFlow ReadData(XmlNode ocxSchemaCrossFlow)
    {
        // Content is read before the attributes so the returned cross-flow carries its ids and
        // names.
        var ocxSchemaCrossFlowStructure = XmlInvokeAndHandleExceptions(ReadCrossFlow, ocxSchemaCrossFlow);

        ReadXmlAttributes(ocxSchemaCrossFlow, ocxSchemaCrossFlowStructure);

        return ocxSchemaCrossFlowStructure;
    }

    /// <summary>
    /// Returns name of read entity i.e. <see cref="CrossFlow"/>
    /// </summary>
    protected override string ErrorMessageObjectType() => "CrossFlow";

    private CrossFlow ReadCrossFlow(XmlNode ocxSchemaCrossFlow)
    {
        // Only the first CellConnection child is used; any further CellConnection elements are
        // ignored.
        var ocxSchemaCellConnection = FirstOrDefaultChildNode(ocxSchemaCrossFlow, OcxElement.CellConnection);

        // When there is no CellConnection, the null from FirstOrDefaultChildNode is passed on, so
        // the collection reader must cope with a null parent.
        var crossFlowCellConnection = ReadXmlCollection(ocxSchemaCellConnection, OcxElement.CellRef, _ocxItemPtrReader.ReadAction);

        return new CrossFlow { CellConnection = crossFlowCellConnection };
    }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlCrossFlowReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlCrossFlowReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
       _ocxItemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
    }
}
