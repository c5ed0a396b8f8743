/*
 * Builds a BuilderInformation entity from one XML node. The yard, designer and owner attributes
 * are copied as strings, and the year-of-build attribute becomes a nullable date.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ShipData;

namespace OcxXmlReader.OcxSchemaReader.ShipDataReaders;

public class XmlBuilderInformationReader : OcxEntityReaderBase<BuilderInformation>
{
    protected override BuilderInformation ReadData(XmlNode ocxBuilderInformation)
    {
        // The raw text is read first so that a missing or whitespace-only value skips parsing and
        // leaves YearOfBuild null.
        var dateString = ReadStringAttribute(ocxBuilderInformation, OcxSchemaTag.YearOfBuild);
        var builderInformation = new BuilderInformation
        {
            Yard = ReadStringAttribute(ocxBuilderInformation, OcxSchemaTag.Yard),
            Designer = ReadStringAttribute(ocxBuilderInformation, OcxSchemaTag.Designer),
            Owner = ReadStringAttribute(ocxBuilderInformation, OcxSchemaTag.Owner),
            YearOfBuild = !string.IsNullOrWhiteSpace(dateString) ? ConvertDate(dateString) : null
        };
        return builderInformation;
    }

    protected override string ErrorMessageObjectType() => nameof(BuilderInformation);

    public XmlBuilderInformationReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
    }

    /// <summary>
    /// Accepts only the exact yyyy-MM-dd pattern in invariant culture. Any other shape, such as a
    /// year alone, makes ParseExact throw, and the catch turns that into null so the rest of the
    /// entity is still read.
    /// </summary>
    private static DateTime? ConvertDate(string date)
    {
        try
        {
            return DateTime.ParseExact(date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }
        catch (Exception _)
        {
            return null;
        }
    }
}
