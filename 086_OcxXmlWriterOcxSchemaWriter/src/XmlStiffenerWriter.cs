/*
 * Writes a full stiffener element. The common attributes and an optional functionType come first.
 * Optional children follow in a fixed order: physical properties, external geometry reference,
 * trace line, material reference, section reference, inclination, both end cuts, offset, cut-by
 * and limited-by data. Each child is delegated to its own writer built on the stiffener element,
 * and each part that is null is left out.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlStiffenerWriter : OcxEntityWriterBase<Stiffener>
  {
    public XmlStiffenerWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(Stiffener stiffener, string nodeName)
    {
      // Parent node
      var parentNode = GetChildNode(nodeName);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, stiffener);

      // TopologyItem
      if (stiffener.FunctionType is not null)
      {
        // FunctionType has just been checked for null, so the ?. inside only repeats that guard.
        // FunctionTypeParser turns the enum value into the name written as the attribute.
        WriteAttribute(parentNode, "functionType",
                  FunctionTypeParser.ParseToFunctionTypeName(stiffener.FunctionType?.EnumValue));
      }

      if (stiffener.PhysicaProperties is not null)
      {
        var physicalPropertiesWriter = WriterFactory.Create<XmlPhysicalPropertiesWriter>(parentNode);
        physicalPropertiesWriter.Write(stiffener.PhysicaProperties, "PhysicalProperties");
      }


      if (stiffener.ExternalGeometryRef is not null)
      {
        var externalGeometryRefWriter = WriterFactory.Create<XmlExternalGeometryRefWriter>(parentNode);
        externalGeometryRefWriter.Write(stiffener.ExternalGeometryRef, "ExternalGeometryRef");
      }


      // StiffenerBase
      if (stiffener.TraceLine is not null)
      {
        // This GetChildNode overload takes the stiffener element as parent. The trace line is then
        // written as a single CompositeCurve3D inside the TraceLine wrapper.
        var traceLineNode = GetChildNode("TraceLine", parentNode);
        var ocxCurve3DWriter = WriterFactory.Create<XmlOcxCurve3DWriter>(traceLineNode);
        ocxCurve3DWriter.Write(new List<OcxCurve> { stiffener.TraceLine }, "CompositeCurve3D");
      }

      if (stiffener.MaterialRef is not null)
      {
        // MaterialRef is written inline rather than by a dedicated writer. It gets the reference's
        // common attributes plus the fixed refType ocx:Material.
        var materialRefNode = GetChildNode("MaterialRef", parentNode);
        WriteXmlAttributes(materialRefNode, stiffener.MaterialRef);
        WriteAttribute(materialRefNode, "refType", "ocx:Material");
      }

      if (stiffener.SectionRef is not null)
      {
        // Write child node explicitly
        var sectionRefWriter = WriterFactory.Create<XmlSectionRefWriter>(parentNode);
        sectionRefWriter.Write(stiffener.SectionRef, "SectionRef");
      }

      if (stiffener.Inclination is not null)
      {
        // Write child node explicitly
        var inclinationWriter = WriterFactory.Create<XmlInclinationWriter>(parentNode);
        inclinationWriter.Write(stiffener.Inclination, "Inclination");
      }

      // Stiffener-specific

      if (stiffener.EndCutEnd1 is not null)
      {
        // Both end cuts use the same writer type. Only the element name, EndCutEnd1 or EndCutEnd2,
        // tells them apart.
        var endCutWriter = WriterFactory.Create<OcxXmlWriter.OcxSchemaWriter.EndConnectionWriters.XmlEndCutWriter>(parentNode);
        endCutWriter.Write(stiffener.EndCutEnd1, "EndCutEnd1");
      }
      if (stiffener.EndCutEnd2 is not null)
      {
        var endCutWriter2 = WriterFactory.Create<OcxXmlWriter.OcxSchemaWriter.EndConnectionWriters.XmlEndCutWriter>(parentNode);
        endCutWriter2.Write(stiffener.EndCutEnd2, "EndCutEnd2");
      }
      // An offset of exactly zero counts as absent, so no Offset element is written. For example,
      // 0 mm gives no child, while 25 mm gives an Offset of 25 mm.
      if (stiffener.OffsetInMm != 0)
      {
        var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
        quantityWriter.WriteLengthInMm("Offset", stiffener.OffsetInMm);
      }

      if (stiffener.CutBy is not null)
      {
        var cutByWriter = WriterFactory.Create<XmlCutByWriter>(parentNode);
        cutByWriter.Write(stiffener.CutBy, "CutBy");
      }

      if (stiffener.LimitedBy is not null)
      {
        var limitedByWriter = WriterFactory.Create<XmlLimitedByWriter>(parentNode);
        limitedByWriter.Write(stiffener.LimitedBy, "LimitedBy");
      }
    }
  }
}
