/*
 * Reads an OCX XML file into lists of structural items (panels, plates, brackets, stiffeners, edge
 * reinforcements, pillars) and their dry weights. Initialize first checks that the file exists. It
 * then reads the UnitsML UnitSet element and passes it to XmlUnitReader, stores the document
 * container and factory, and walks every descendant of the ocx:Vessel element. Each matching node
 * becomes an EntityRefBase, is added to its list, and has its dry weight recorded. The file is
 * opened twice, once for the unit set and once for the vessel.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlReader.OcxSchemaReader;
using OcxXmlReader.OcxSchemaReader.AttributesReaders;
using System.Linq;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader;

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class OcxXmlModelDataProvider
{
    private string FileNamePath { get; set; }
    private OcxDocumentContainer OcxDocumentContainer { get; set; }
    private IOcxReaderFactory Factory { get; set; }

    public List<EntityRefBase> Panels { get; } = new List<EntityRefBase>();
    public List<EntityRefBase> Stiffeners { get; } = new List<EntityRefBase>();
    public List<EntityRefBase> EdgeReinforcements { get; } = new List<EntityRefBase>();
    public List<EntityRefBase> Plates { get; } = new List<EntityRefBase>();
    public List<EntityRefBase> Brackets { get; } = new List<EntityRefBase>();
    public List<EntityRefBase> Pillars { get; } = new List<EntityRefBase>();

    /// <summary>
    /// Holds a weight only for entities whose reader returned properties. GetDryWeight reports
    /// every other entity as NaN.
    /// </summary>
    private Dictionary<EntityRefBase, double> DryWeightDictionary { get; } = new ();

    public void Initialize(string fileNamePath,
        OcxDocumentContainer ocxDocument, IOcxReaderFactory factory)
    {
        // Fails before any state is set, so a failed call leaves the provider's lists empty.
        if (!File.Exists(fileNamePath))
        {
            throw new ArgumentException($"Cannot find file {fileNamePath}. OcxXmlModelDataProvider is not initialized.");
        }

        FileNamePath = fileNamePath;


        var xmlNode = GetUnitSetNode(fileNamePath);

        var unitReader = new XmlUnitReader(ocxDocument, factory);
        unitReader.ReadUnitSet(xmlNode);

        // These must be assigned before ReadItems, because ToEntityRefBase and ReadDryWeight read
        // them.
        OcxDocumentContainer = ocxDocument;
        Factory = factory;

        var vesselNode = GetVesselNode(fileNamePath);
        // If no vessel node was read, the list falls back to empty, so Initialize finishes with no
        // items instead of throwing.
        var itemNodes = vesselNode?.ChildNodes.Cast<XmlNode>().ToList();
        itemNodes ??= new List<XmlNode>();

        ReadItems(itemNodes);
    }

    /// <summary>
    /// Returns NaN rather than zero for entities with no recorded weight, so callers can tell
    /// "unknown" from a real zero weight.
    /// </summary>
    public double GetDryWeight(EntityRefBase entityRefItem)
    {
        return DryWeightDictionary.TryGetValue(entityRefItem, out double p_DryWeight) ? p_DryWeight : double.NaN;
    }

    private static XmlNode GetVesselNode(string fileNamePath)
    {
        var xmlReaderSettings = new XmlReaderSettings
        {
            Async = true,
            IgnoreWhitespace = true
        };

        using var stream = File.OpenRead(fileNamePath);
        using var reader = XmlReader.Create(stream, xmlReaderSettings);
        // Uses the prefixed name "ocx:Vessel", so the match depends on the file using the "ocx"
        // prefix.
        reader.ReadToDescendant("ocx:Vessel");
        var node = new XmlDocument().ReadNode(reader);
        return node;
    }

    private static XmlNode GetUnitSetNode(string fileNamePath)
    {
        var xmlReaderSettings = new XmlReaderSettings
        {
            Async = true,
            IgnoreWhitespace = true
        };

        using var stream = File.OpenRead(fileNamePath);
        using var reader = XmlReader.Create(stream, xmlReaderSettings);
        // Unlike the vessel lookup, this matches by local name and namespace URI, so the prefix
        // used in the file does not matter.
        reader.ReadToDescendant("UnitSet", "urn:oasis:names:tc:unitsml:schema:xsd:UnitsMLSchema_lite-0.9.18");
        var node = new XmlDocument().ReadNode(reader);
        return node;
    }

    /// <summary>
    /// A fresh EntityRefBase is filled in by XmlEntityRefReader from the node's content.
    /// </summary>
    private EntityRefBase ToEntityRefBase(XmlNode xmlNode)
    {
        var entityRefBase = new EntityRefBase();
        var entityRefReader = new XmlEntityRefReader(
            entityRefBase, xmlNode, OcxDocumentContainer, Factory);
        entityRefReader.Read();
        return entityRefBase;
    }

    private void ReadDryWeight(XmlNode node, EntityRefBase entity)
    {
        // From schema V3 onward, mass properties are read from the item node itself. Older
        // versions look for an ocx:PhysicalProperties child instead.
        if (OcxDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V3))
        {
            var massPropertiesReader =
                new XmlMassPropertiesReader(OcxDocumentContainer, Factory);
            var massProperties = massPropertiesReader.Read(node);
            if (massProperties != null)
            {
                DryWeightDictionary.Add(entity, massProperties.PhysicalDryWeightInKg);
            }

            // Returning here keeps V3+ items from also going through the older PhysicalProperties
            // path.
            return;
        }

        var physicalPropertiesReader =
            new XmlPhysicalPropertiesReader(OcxDocumentContainer, Factory);
        // Takes only the first ocx:PhysicalProperties child. The result is null when the node has
        // no such child.
        var node1 = node?.ChildNodes.Cast<XmlNode>()
            .FirstOrDefault(x =>
                x.Name == "ocx:PhysicalProperties");
        var physicalProperties = physicalPropertiesReader.Read(node1);
        if (physicalProperties != null)
        {
            DryWeightDictionary.Add(entity, physicalProperties.DryWeightInKg);
        }
    }


    /// <summary>
    /// Matching is by exact prefixed element name. Nodes with any other name are not collected, but
    /// their children are still searched.
    /// </summary>
    private void ReadItems(List<XmlNode> nodes)
    {
        nodes?.ForEach(node =>
        {
            if (node.Name == "ocx:Panel")
            {
                var entity = ToEntityRefBase(node);
                Panels.Add(entity);
                ReadDryWeight(node, entity);
            }
            else if (node.Name == "ocx:Plate")
            {
                var entity = ToEntityRefBase(node);
                Plates.Add(entity);
                ReadDryWeight(node, entity);
            }
            else if (node.Name == "ocx:Bracket")
            {
                var entity = ToEntityRefBase(node);
                Brackets.Add(entity);
                ReadDryWeight(node, entity);
            }
            else if (node.Name == "ocx:Stiffener")
            {
                var entity = ToEntityRefBase(node);
                Stiffeners.Add(entity);
                ReadDryWeight(node, entity);
            }
            else if (node.Name == "ocx:EdgeReinforcement")
            {
                var entity = ToEntityRefBase(node);
                EdgeReinforcements.Add(entity);
                ReadDryWeight(node, entity);
            }
            else if (node.Name == "ocx:Pillar")
            {
                var entity = ToEntityRefBase(node);
                Pillars.Add(entity);
                ReadDryWeight(node, entity);
            }

            // Recursion runs for matched items too, so items nested inside others, such as a plate
            // inside a panel, are collected as separate entries in their own lists.
            var childNodes = node.ChildNodes.Cast<XmlNode>().ToList();
            if (childNodes.Any())
            {
                ReadItems(childNodes);
            }
        });
    }
}
