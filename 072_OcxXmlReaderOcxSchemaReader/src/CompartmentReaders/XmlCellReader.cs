using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads Cell concept from the specified 'ocxCell' xml node, which is indata from Ocx document.
/// The 'ocxCell' xml node is typically supplied as part of the call to <seealso cref="XmlStructureModelReader"/>
/// </summary>
public class XmlCellReader : OcxEntityReaderBase<Cell>
{
    private readonly XmlOcxItemPtrReader _itemPtrReader;

    /// <summary>
    /// Reads xml node describing an ocx compartment cell into an <see cref="Cell"/> concept
    /// </summary>
    /// <param name="ocxCell">input ocx xml node describing a cell</param>
    protected override Cell ReadData(XmlNode ocxCell)
    {
        // Cell content is read inside the exception wrapper, and the base attributes are applied
        // afterwards to the same object, so the wrapper must hand back a usable cell for the
        // attribute step to work on.
        var cell = XmlInvokeAndHandleExceptions(ReadCell, ocxCell);

        // Attributes are read after the content so ids and names are set on the final cell
        // instance and not on a discarded one.
        ReadXmlAttributes(ocxCell, cell);

        return cell;
    }

    /// <summary>
    /// Returns name of read entity i.e. <see cref="Cell"/>
    /// </summary>
    protected override string ErrorMessageObjectType() => "Cell";

    private Cell ReadCell(XmlNode ocxCell)
    {
        // Every CellBoundary child becomes one item pointer, in document order; a cell with no
        // boundary children yields whatever the collection reader returns for no matches.
        var ocxCellBoundary = ReadXmlCollection(ocxCell, OcxElement.CellBoundary, _itemPtrReader.ReadAction);

        return new()
        {
            CellBoundary = ocxCellBoundary
        };
    }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlCellReader"/>.
    /// </summary>
    /// <param name="ocxDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlCellReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
    {
        _itemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
    }
}
