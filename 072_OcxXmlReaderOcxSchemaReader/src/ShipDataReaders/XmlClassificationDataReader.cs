/*
 * Builds ClassificationData by handing its two child elements, principal particulars and class
 * notation, to dedicated entity readers and storing what they return.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ShipData;

namespace OcxXmlReader.OcxSchemaReader.ShipDataReaders;

public class XmlClassificationDataReader : OcxEntityReaderBase<ClassificationData>
{
    /// <summary>
    /// Both child readers are obtained from the reader factory once, in the constructor, and reused
    /// for every node this reader handles.
    /// </summary>
    private XmlPrincipalParticularsReader PrincipalParticularsReader { get; }
    private XmlClassNotationReader ClassNotationReader { get; }

    /// <summary>
    /// Each child is found by its schema tag under the given node and passed through ReadXmlItem to
    /// the matching reader's ReadAction delegate.
    /// </summary>
    protected override ClassificationData ReadData(XmlNode ocxClassificationData) =>
        new()
        {
            PrincipalParticulars = ReadXmlItem(
                ocxClassificationData, OcxSchemaTag.PrincipalParticulars, PrincipalParticularsReader.ReadAction),
            ClassNotation = ReadXmlItem(ocxClassificationData, OcxSchemaTag.ClassNotation,
                ClassNotationReader.ReadAction)
        };

    protected override string ErrorMessageObjectType() => nameof(ClassificationData);

    public XmlClassificationDataReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        PrincipalParticularsReader = ReaderFactory.Create<XmlPrincipalParticularsReader>();
        ClassNotationReader = ReaderFactory.Create<XmlClassNotationReader>();
    }
}
