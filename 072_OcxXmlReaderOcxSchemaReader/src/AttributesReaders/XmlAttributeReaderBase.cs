using System;
using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;
/// <summary>
/// Reads Xml attributes for the specified concepts
/// </summary>
public abstract class XmlAttributeReaderBase<TOut> : OcxSchemaReaderBase, IXmlAttributeReader
{
    /// <summary>
    /// Reads an OCX-file from the supplied Xml node input and returns the result via the output parameter of the constructor
    /// </summary>
    public abstract void Read();

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="concept">current concept</param>
    /// <param name="input">Xml node holding the OCX-file content.</param>
    /// <param name="document">Recipient for the executed read.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    protected XmlAttributeReaderBase(TOut concept, XmlNode input, OcxDocumentContainer document, IOcxReaderFactory factory) : base(document, factory)
    {
        // The node and the target concept are fixed at construction; Read takes no arguments and
        // writes into Concept.
        Input = input;
        Concept = concept;
    }
    /// <summary>
    /// Xml node holding the OCX-file content.
    /// </summary>
    protected XmlNode Input { get; }

    /// <summary>
    /// Concept being executed
    /// </summary>
    protected TOut Concept { get; }

    /// <summary>
    /// Assigns an Id if the current id of the id base is not valid
    /// </summary>
    /// <param name="idBase"></param>
    /// <param name="value"></param>
    protected static void AssignIdIfInvalid(IdBase? idBase, string value)
    {
        // Any id that StringHelper does not accept as valid is overwritten, including a null
        // idBase.Id.
        if (!StringHelper.IsValid(idBase?.Id))
        {
            // When idBase itself is null the condition is true and this dereference throws, so
            // callers must pass a non-null object.
            idBase!.Id = value;
        }
    }

    /// <summary>
    /// Assigns a local ref if the current local ref of the entity ref base is not valid
    /// </summary>
    /// <param name="entityRefBase"></param>
    /// <param name="value">holding id</param>
    protected static void AssignLocalRefIfInvalid(EntityRefBase? entityRefBase, string value)
    {
        if (!StringHelper.IsValid(entityRefBase?.LocalRef))
        {
            // The same rule applies here: a null entityRefBase reaches this assignment and throws.
            entityRefBase!.LocalRef = value;
        }
    }

    /// <summary>
    /// Reads Attribute GUIDRef from xml node and if GUID does not exist creates a new if possible
    /// </summary>
    /// <returns>GUIDRef atribute converted as a string</returns>
    protected string ReadGuidOrNew()
    {
        // The attribute name is given as a literal prefixed string, not through the OcxAttribute
        // constants.
        var readXmlAttribute = ReadStringAttribute(Input, "ocx:GUIDRef", "");

        // Whitespace counts as missing, so a new random GUID is issued and the result differs on
        // every read of the same node.
        if (string.IsNullOrWhiteSpace(readXmlAttribute))
        {
            readXmlAttribute = Guid.NewGuid().ToString();
        }
        return readXmlAttribute;
    }
    
}
