/*
 * Reads a stiffened-by element into a StiffenedBy holding its stiffeners and edge reinforcements.
 * Stiffener nodes are filtered by function type and read one by one. When filtering sets
 * IncludeStiffeners to false, the stiffener list is empty instead.
 */
using System.Linq;
using System.Xml;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlStiffenedByReader : OcxEntityReaderBase<StiffenedBy>
{
    private XmlStiffenerReader StiffenerReader { get; }
    private XmlEdgeReinforcementReader EdgeReinforcementReader { get; }

    protected override StiffenedBy ReadData(XmlNode dexStiffenedBy)
    {
        var dexStiffeners = GetChildNodes(dexStiffenedBy, "ocx:Stiffener");
        return new StiffenedBy
        {
            Stiffeners = IsExcluded()
                ? []
                : FilterByFunctionType(dexStiffeners).Select(p => StiffenerReader.ReadAction(p)).ToList(),
            EdgeReinforcements = ReadXmlCollection(dexStiffenedBy, "ocx:EdgeReinforcement", EdgeReinforcementReader.ReadAction)
        };
    }
    /// <summary>
    /// A null Filtering leaves stiffeners included.
    /// </summary>
    protected override bool IsExcluded() => Filtering?.IncludeStiffeners == false;


    public XmlStiffenedByReader(OcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        StiffenerReader = ReaderFactory.Create<XmlStiffenerReader>();
        EdgeReinforcementReader = ReaderFactory.Create<XmlEdgeReinforcementReader>();
    }
}
