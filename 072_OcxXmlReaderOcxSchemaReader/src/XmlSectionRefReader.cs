/*
 * Reads a section-reference element into a SectionRef holding the profile's U and V offsets in
 * millimetres. For schema V32 and later it also reads the flange and web renewal thicknesses and
 * the voluntary thickness additions, all as millimetre lengths. The remaining XML attributes are
 * copied onto the object last.
 */
using System;
using System.Xml;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlSectionRefReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }

    /// <summary>
    /// Read only forwards to ReadSectionRef; ReadAction exposes it as a delegate for other readers.
    /// </summary>
    private SectionRef Read(XmlNode ocxSectionRef) => ReadSectionRef(ocxSectionRef);
    public Func<XmlNode, SectionRef> ReadAction => Read;

    private SectionRef ReadSectionRef(XmlNode ocxSectionRef)
    {
        var sectionRef = new SectionRef
        {
            OffsetUInMm = ReadXmlItem(ocxSectionRef, "ocx:OffsetU", QuantityReader.ReadLengthInMillimetersAction),
            OffsetVInMm = ReadXmlItem(ocxSectionRef, "ocx:OffsetV", QuantityReader.ReadLengthInMillimetersAction)
        };
        // Older schemas skip these four reads entirely, so those properties keep whatever value a
        // new SectionRef starts with.
        if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32))
        {
            sectionRef.FlangeRenewalThicknessInMm = ReadXmlItem(ocxSectionRef, "ocx:FlangeRenewalThickness", QuantityReader.ReadLengthInMillimetersAction);
            sectionRef.WebRenewalThicknessInMn = ReadXmlItem(ocxSectionRef, "ocx:WebRenewalThickness", QuantityReader.ReadLengthInMillimetersAction);
            sectionRef.VoluntaryFlangeThicknessAddition = ReadXmlItem(ocxSectionRef, "ocx:VoluntaryFlangeThicknessAddition", QuantityReader.ReadLengthInMillimetersAction);
            sectionRef.VoluntaryWebThicknessAddition = ReadXmlItem(ocxSectionRef, "ocx:VoluntaryWebThicknessAddition", QuantityReader.ReadLengthInMillimetersAction);
        }
        ReadXmlAttributes(ocxSectionRef, sectionRef);
        return sectionRef;
    }
    public XmlSectionRefReader(OcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
