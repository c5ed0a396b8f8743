/*
 * Writes the vessel element. It adds the common attributes and both tolerances, then the optional
 * coordinate system, ship data blocks, design view and reference surfaces. Last come the
 * structural item lists: panels, plates, stiffeners, brackets and pillars. Each part goes to its
 * own writer built on the vessel element, and null or empty parts are skipped.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlVesselWriter : OcxEntityWriterBase<Vessel>
  {
    public XmlVesselWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(Vessel vessel, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, vessel);

      var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      // Both tolerances are written with no null or zero check, so every vessel element carries
      // DistanceTolerance and AngleTolerance.
      quantityWriter.WriteLengthInM("DistanceTolerance", vessel.DistanceToleranceInMeter);

      quantityWriter.WriteAngleInRad("AngleTolerance", vessel.AngleToleranceInRad);

      if (vessel.GlobalCoordinateSystem is not null)
      {
        var gcsWriter = WriterFactory.Create<XmlCoordinateSystemWriter>(parentNode);
        // The global coordinate system is written under the element name CoordinateSystem.
        gcsWriter.Write(vessel.GlobalCoordinateSystem, "CoordinateSystem");
      }

      // Shipdata information

      if (vessel.ClassificationData is not null)
      {
        // The five ship data blocks each use a writer from the ShipDataWriters namespace. Each is
        // checked on its own, so any subset of them may appear.
        var classificationDataWriter = WriterFactory.Create<OcxXmlWriter.OcxSchemaWriter.ShipDataWriters.XmlClassificationDataWriter>(parentNode);
        classificationDataWriter.Write(vessel.ClassificationData, "ClassificationData");
      }

      if (vessel.BuilderInformation is not null)
      {
        var builderInformationWriter = WriterFactory.Create<OcxXmlWriter.OcxSchemaWriter.ShipDataWriters.XmlBuilderInformationWriter>(parentNode);
        builderInformationWriter.Write(vessel.BuilderInformation, "BuilderInformation");
      }

      if (vessel.TonnageData is not null)
      {
        var tonnageDataWriter = WriterFactory.Create<OcxXmlWriter.OcxSchemaWriter.ShipDataWriters.XmlTonnageDataWriter>(parentNode);
        tonnageDataWriter.Write(vessel.TonnageData, "TonnageData");
      }

      if (vessel.StatutoryData is not null)
      {
        var statutoryDataWriter = WriterFactory.Create<OcxXmlWriter.OcxSchemaWriter.ShipDataWriters.XmlStatutoryDataWriter>(parentNode);
        statutoryDataWriter.Write(vessel.StatutoryData, "StatutoryData");
      }

      if (vessel.ShipDesignation is not null)
      {
        var shipDesignationWriter = WriterFactory.Create<OcxXmlWriter.OcxSchemaWriter.ShipDataWriters.XmlShipDesignationWriter>(parentNode);
        shipDesignationWriter.Write(vessel.ShipDesignation, "ShipDesignation");
      }

      // Writing Vessel Child nodes if present
      if (vessel.DesignView is not null)
      {
        var designWriter = WriterFactory.Create<XmlDesignViewWriter>(parentNode);
        designWriter.Write(vessel.DesignView, "DesignView");
      }

      if (vessel.ReferenceSurfaces is not null)
      {
        var referenceSurfacesWriter = WriterFactory.Create<XmlReferenceSurfacesWriter>(parentNode);
        // ReferenceSurfaces is checked for null here, and its writer also drops it when both of
        // its lists are empty.
        referenceSurfacesWriter.Write(vessel.ReferenceSurfaces, "ReferenceSurfaces");
      }

      // Structural items are written as flat lists directly under the vessel, one element per
      // item. For example, three plates give three Plate elements. A null list and an empty list
      // both give nothing.
      if (vessel.Panels is not null && vessel.Panels.Count > 0)
      {
        var panelWriter = WriterFactory.Create<XmlPanelWriter>(parentNode);
        WriteOcxCollection(vessel.Panels, "Panel", panelWriter.WriteAction);
      }

      if (vessel.Plates is not null && vessel.Plates.Count > 0)
      {
        var plateWriter = WriterFactory.Create<XmlPlateWriter>(parentNode);
        WriteOcxCollection(vessel.Plates, "Plate", plateWriter.WriteAction);
      }

      if (vessel.Stiffeners is not null && vessel.Stiffeners.Count > 0)
      {
        var stiffenerWriter = WriterFactory.Create<XmlStiffenerWriter>(parentNode);
        WriteOcxCollection(vessel.Stiffeners, "Stiffener", stiffenerWriter.WriteAction);
      }
      if (vessel.Brackets is not null && vessel.Brackets.Count > 0)
      {
        var bracketWriter = WriterFactory.Create<XmlBracketWriter>(parentNode);
        WriteOcxCollection(vessel.Brackets, "Bracket", bracketWriter.WriteAction);
      }

      if (vessel.Pillars is not null && vessel.Pillars.Count > 0)
      {
        var pillarWriter = WriterFactory.Create<XmlPillarWriter>(parentNode);
        WriteOcxCollection(vessel.Pillars, "Pillar", pillarWriter.WriteAction);
      }
    }
  }
}
