/*
 * Writes a BarSection profile as an element that holds its attributes and at most one shape child.
 * That child is the first non-null shape found in a fixed order. WriteData gets the section node,
 * writes its attributes, then hands the chosen shape to a private helper. Each helper gets a child
 * node named after the shape under the section node, binds an XmlQuantityWriter to it and writes
 * the shape's dimensions as quantities. Most dimensions are written only when positive, so zero or
 * negative values leave the matching element out. The bulb flat's angle is converted from degrees
 * to radians before it is written.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// The generic base supplies GetChildNode, WriteXmlAttributes and WriterFactory. WriteData
    /// overrides the base member and receives the entity together with the element name to use.
    /// </summary>
    public class XmlBarSectionWriter : OcxEntityWriterBase<BarSection>
    {
        /// <summary>
        /// All three arguments go straight to the base class; this writer keeps no fields of its
        /// own.
        /// </summary>
        public XmlBarSectionWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        /// <summary>
        /// The caller chooses nodeName, so the same writer can emit a bar section under different
        /// element names.
        /// </summary>
        protected override void WriteData(BarSection barSection, string nodeName)
        {
            var barSectionNode = GetChildNode(nodeName);
            // Attributes go on the section node before any shape child is added.
            WriteXmlAttributes(barSectionNode, barSection);

            // Check and write BarSectionBulbFlat
            if (barSection.BulbFlat != null)
            {
                // Because this is an else-if chain, only the first non-null shape in this order is
                // written. A section with both BulbFlat and FlatBar set outputs BulbFlat only. If
                // every shape is null, the section node keeps its attributes alone.
                WriteBulbFlat(barSection.BulbFlat, barSectionNode);
            }
            // Check and write BarSectionFlatBar
            else if (barSection.FlatBar != null)
            {
                WriteFlatBar(barSection.FlatBar, barSectionNode);
            }
            // Check and write BarSectionLBar
            else if (barSection.LBar != null)
            {
                WriteLBar(barSection.LBar, barSectionNode);
            }
            // Check and write BarSectionLBarOF
            else if (barSection.LBarOF != null)
            {
                WriteLBarOF(barSection.LBarOF, barSectionNode);
            }
            // Check and write BarSectionLBarOW
            else if (barSection.LBarOW != null)
            {
                WriteLBarOW(barSection.LBarOW, barSectionNode);
            }
            // Check and write BarSectionTube
            else if (barSection.Tube != null)
            {
                WriteTube(barSection.Tube, barSectionNode);
            }
            // Check and write BarSectionSquareBar
            else if (barSection.SquareBar != null)
            {
                WriteSquareBar(barSection.SquareBar, barSectionNode);
            }
            // Check and write BarSectionRectangularTube
            else if (barSection.RectangularTube != null)
            {
                WriteRectangularTube(barSection.RectangularTube, barSectionNode);
            }
            // Check and write BarSectionRoundBar
            else if (barSection.RoundBar != null)
            {
                WriteRoundBar(barSection.RoundBar, barSectionNode);
            }
            // Check and write BarSectionHalfRoundBar
            else if (barSection.HalfRoundBar != null)
            {
                WriteHalfRoundBar(barSection.HalfRoundBar, barSectionNode);
            }
            // Check and write BarSectionIBar
            else if (barSection.IBar != null)
            {
                WriteIBar(barSection.IBar, barSectionNode);
            }
            // Check and write BarSectionTBar
            else if (barSection.TBar != null)
            {
                WriteTBar(barSection.TBar, barSectionNode);
            }
            // Check and write BarSectionUBar
            else if (barSection.UBar != null)
            {
                WriteUBar(barSection.UBar, barSectionNode);
            }
            // Check and write BarSectionHexagonBar
            else if (barSection.HexagonBar != null)
            {
                WriteHexagonBar(barSection.HexagonBar, barSectionNode);
            }
            // Check and write BarSectionOctagonBar
            else if (barSection.OctagonBar != null)
            {
                WriteOctagonBar(barSection.OctagonBar, barSectionNode);
            }
            // Check and write UserDefinedBarSection
            else if (barSection.UserDefinedBarSection != null)
            {
                // UserDefinedBarSection is the last alternative and is reached only when every
                // standard shape above is null.
                WriteUserDefinedBarSection(barSection.UserDefinedBarSection, barSectionNode);
            }
        }

        private void WriteBulbFlat(BarSectionBulbFlat bulbFlat, XmlNode parentNode)
        {
            // Each helper follows this pattern: the shape node comes from GetChildNode for the
            // section node passed in, not for this writer's own parent. A fresh XmlQuantityWriter
            // from the shared factory is then bound to that shape node.
            var bulbFlatNode = GetChildNode("BulbFlat", parentNode);
            // Because the quantity writer is bound to the BulbFlat node, every quantity written
            // below lands inside that element.
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            // Zero and negative values are skipped, so a dimension left at zero produces no
            // element.
            if (bulbFlat.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", bulbFlat.HeightInMm);

            if (bulbFlat.WebThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("WebThickness", bulbFlat.WebThicknessInMm);

            if (bulbFlat.FlangeWidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("FlangeWidth", bulbFlat.FlangeWidthInMm);

            // The check is made on degrees, but the value is written in radians. For example, 30°
            // becomes 30·π/180 ≈ 0.5236, and 90° becomes π/2 ≈ 1.5708.
            if (bulbFlat.BulbAngleInDeg > 0)
                xmlQuantityWriter.WriteAngleInRad("BulbAngle", bulbFlat.BulbAngleInDeg * System.Math.PI / 180);

            // The four bulb radii follow the angle in a fixed sequence, and the order of these
            // calls sets the order of the child elements.
            if (bulbFlat.BulbOuterRadiusInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("BulbOuterRadius", bulbFlat.BulbOuterRadiusInMm);

            if (bulbFlat.BulbInnerRadiusInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("BulbInnerRadius", bulbFlat.BulbInnerRadiusInMm);

            if (bulbFlat.BulbTopRadiusInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("BulbTopRadius", bulbFlat.BulbTopRadiusInMm);

            if (bulbFlat.BulbBottomRadiusInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("BulbBottomRadius", bulbFlat.BulbBottomRadiusInMm);

        }
        
        /// <summary>
        /// A flat bar is described by Height and Width alone, each written only when positive.
        /// </summary>
        private void WriteFlatBar(BarSectionFlatBar flatBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("FlatBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (flatBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", flatBar.HeightInMm);

            if (flatBar.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", flatBar.WidthInMm);
        }
        
        /// <summary>
        /// The L, I, T and U bars share four dimensions, written in this order: Height, Width,
        /// WebThickness, FlangeThickness.
        /// </summary>
        private void WriteLBar(BarSectionLBar lBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("LBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (lBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", lBar.HeightInMm);

            if (lBar.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", lBar.WidthInMm);

            if (lBar.WebThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("WebThickness", lBar.WebThicknessInMm);

            if (lBar.FlangeThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("FlangeThickness", lBar.FlangeThicknessInMm);
        }

        /// <summary>
        /// A tube writes Diameter and then Thickness, each only when positive.
        /// </summary>
        private void WriteTube(BarSectionTube tube, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("Tube", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (tube.DiameterInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Diameter", tube.DiameterInMm);

            if (tube.ThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Thickness", tube.ThicknessInMm);
        }

        /// <summary>
        /// Square, round, hexagon and octagon bars each write a single Height value.
        /// </summary>
        private void WriteSquareBar(BarSectionSquareBar squareBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("SquareBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (squareBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", squareBar.HeightInMm);
        }

        /// <summary>
        /// A rectangular tube writes Thickness after Height and Width.
        /// </summary>
        private void WriteRectangularTube(BarSectionRectangularTube rectangularTube, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("RectangularTube", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (rectangularTube.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", rectangularTube.HeightInMm);

            if (rectangularTube.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", rectangularTube.WidthInMm);

            if (rectangularTube.ThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Thickness", rectangularTube.ThicknessInMm);
        }

        private void WriteRoundBar(BarSectionRoundBar roundBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("RoundBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (roundBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", roundBar.HeightInMm);
        }

        private void WriteHalfRoundBar(BarSectionHalfRoundBar halfRoundBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("HalfRoundBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (halfRoundBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Diameter", halfRoundBar.HeightInMm / 2);
        }

        private void WriteIBar(BarSectionIBar iBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("IBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (iBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", iBar.HeightInMm);

            if (iBar.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", iBar.WidthInMm);

            if (iBar.WebThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("WebThickness", iBar.WebThicknessInMm);

            if (iBar.FlangeThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("FlangeThickness", iBar.FlangeThicknessInMm);
        }

        /// <summary>
        /// The T bar uses the same four values and order as the L bar.
        /// </summary>
        private void WriteTBar(BarSectionTBar tBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("TBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (tBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", tBar.HeightInMm);

            if (tBar.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", tBar.WidthInMm);

            if (tBar.WebThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("WebThickness", tBar.WebThicknessInMm);

            if (tBar.FlangeThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("FlangeThickness", tBar.FlangeThicknessInMm);
        }

        /// <summary>
        /// The U bar uses the same four values and order as the L bar.
        /// </summary>
        private void WriteUBar(BarSectionUBar uBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("UBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (uBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", uBar.HeightInMm);

            if (uBar.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", uBar.WidthInMm);

            if (uBar.WebThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("WebThickness", uBar.WebThicknessInMm);

            if (uBar.FlangeThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("FlangeThickness", uBar.FlangeThicknessInMm);
        }

        /// <summary>
        /// A zero Height here leaves the HexagonBar node without any quantity.
        /// </summary>
        private void WriteHexagonBar(BarSectionHexagonBar hexagonBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("HexagonBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (hexagonBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", hexagonBar.HeightInMm);
        }

        private void WriteOctagonBar(BarSectionOctagonBar octagonBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("OctagonBar", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (octagonBar.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", octagonBar.HeightInMm);
        }

        private void WriteUserDefinedBarSection(UserDefinedBarSection userDefinedBar, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("UserDefinedBarSection", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            // Unlike every other dimension in this writer, this value is written without a
            // positive check, so zero is still emitted.
            xmlQuantityWriter.WriteLengthInMm("NumberOfParameters", userDefinedBar.NumberOfParameters);
        }

        /// <summary>
        /// LBarOF writes the same four values as LBar, followed by an Overshoot length when it is
        /// positive.
        /// </summary>
        private void WriteLBarOF(BarSectionLBarOF lBarOF, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("LBarOF", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (lBarOF.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", lBarOF.HeightInMm);

            if (lBarOF.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", lBarOF.WidthInMm);

            if (lBarOF.WebThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("WebThickness", lBarOF.WebThicknessInMm);

            if (lBarOF.FlangeThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("FlangeThickness", lBarOF.FlangeThicknessInMm);

            if (lBarOF.OvershootInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Overshoot", lBarOF.OvershootInMm);
        }

        /// <summary>
        /// LBarOW mirrors LBarOF: the four L-bar values first, then Overshoot.
        /// </summary>
        private void WriteLBarOW(BarSectionLBarOW lBarOW, XmlNode parentNode)
        {
            var bulbFlatNode = GetChildNode("LBarOW", parentNode);
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(bulbFlatNode);

            if (lBarOW.HeightInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Height", lBarOW.HeightInMm);

            if (lBarOW.WidthInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Width", lBarOW.WidthInMm);

            if (lBarOW.WebThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("WebThickness", lBarOW.WebThicknessInMm);

            if (lBarOW.FlangeThicknessInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("FlangeThickness", lBarOW.FlangeThicknessInMm);

            if (lBarOW.OvershootInMm > 0)
                xmlQuantityWriter.WriteLengthInMm("Overshoot", lBarOW.OvershootInMm);
        }
    }
}
