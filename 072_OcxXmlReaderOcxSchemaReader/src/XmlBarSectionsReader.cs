/*
 * Turns each ocx:BarSection element of a section catalogue into a BarSection object. ReadData
 * collects the elements, and each one is read inside an exception-handling wrapper. ReadBarSection
 * then checks the element for one shape child after another, stops at the first one that exists,
 * and fills only the matching shape property. Shapes that share height, width, web thickness and
 * flange thickness go through one generic helper. The OCX schema version held by the document
 * container decides which tags are read for round and half-round bars, whether user-defined
 * parameters are read, and whether a catalogue reference is read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
// ReSharper disable StringLiteralTypo

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlBarSectionsReader : OcxEntityReaderBase<List<BarSection>>
    {
        /// <summary>
        /// Converts quantity nodes into lengths in millimetres and angles in degrees, and reads the
        /// list of user-defined parameters.
        /// </summary>
        private readonly XmlQuantityReader _quantityReader;
        /// <summary>
        /// Reads the inner and outer shape outlines of user-defined sections.
        /// </summary>
        private readonly XmlContour3DReader _contour3DReader;
        private readonly XmlSectionPropertiesReader _sectionPropertiesReader;

        public XmlBarSectionsReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            // The three helpers come from the shared reader factory once per reader instance and
            // are reused for every bar section this reader handles.
            _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
            _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
            _sectionPropertiesReader = ReaderFactory.Create<XmlSectionPropertiesReader>();
        }

        protected override List<BarSection> ReadData(XmlNode xSectionCatalogueNode)
        {
            // Every ocx:BarSection child of the catalogue node goes through TryToReadBarSection,
            // giving one list entry per element.
            return ReadXmlCollection(xSectionCatalogueNode, "ocx:BarSection", TryToReadBarSection );
        }

        private BarSection TryToReadBarSection(XmlNode dexBarSection)
        {
            // Runs ReadBarSection through the base class's exception handling and passes a fresh
            // empty BarSection as the third argument.
            return XmlInvokeAndHandleExceptions(ReadBarSection, dexBarSection, new BarSection());
        }

        private BarSection ReadBarSection(XmlNode dexBarSection)
        {
            BarSection barSection = new BarSection();
            
            // The || chain short-circuits, so its order sets the priority: if an element held both
            // a BulbFlat and a FlatBar child, only BulbFlat would be read and no later check would
            // run. Common XML attributes are copied only when some shape child was found.
            if (TryToReadBulbFlat(dexBarSection, barSection) ||
                TryToReadFlatBar(dexBarSection, barSection) ||
                 TryToReadLBar(dexBarSection, barSection) ||
                  TryToReadLBarOw(dexBarSection, barSection) ||
                   TryToReadLBarOf(dexBarSection, barSection) ||
                    TryToReadTBar(dexBarSection, barSection) ||
                     TryToReadUBar(dexBarSection, barSection) ||
                      TryToReadRoundBar(dexBarSection, barSection) ||
                       TryToReadHalfRoundBar(dexBarSection, barSection) ||
                        TryToReadTube(dexBarSection, barSection) ||
                         TryToReadSquareBar(dexBarSection, barSection) ||
                          TryToReadIBar(dexBarSection, barSection) ||
                           TryToReadRectangularTube(dexBarSection, barSection) ||
                            TryToReadHexagonBar(dexBarSection, barSection) ||
                             TryToReadOctagonBar(dexBarSection, barSection) ||
                              TryToReadUserDefinedBarSection(dexBarSection, barSection)
            )
            {
                ReadXmlAttributes(dexBarSection, barSection);
            }

            // These attributes are read whether or not a shape matched, so an element with no
            // known shape child still gets its type code and IDs.
            barSection.TypeCode = ReadStringAttribute(dexBarSection, "typeCode");
            barSection.ShortId = ReadStringAttribute(dexBarSection, "shortID");
            barSection.Manufacture = ReadStringAttribute(dexBarSection, "ocx:manufacture");
            // The catalogue reference is read only from schema V2 on, so for older files
            // CatalogueReference is left unset.
            if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V2))
            {
                barSection.CatalogueReference = ReadStringAttribute(dexBarSection, "ocx:catalogueReference");
            }
            return barSection;
        }

        /// <summary>
        /// This check is last in the chain, so it runs only when no predefined shape child is
        /// present.
        /// </summary>
        private bool TryToReadUserDefinedBarSection(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:UserDefinedBarSection", out XmlNode userDefinedBarSectionNode))
            {
                return false;
            }

            // This flag is true only when the schema version is exactly V2. For any other version,
            // later ones included, UserDefinedParameters is set to null.
            var isOCX1 = DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2;
            var userDefinedBarSection = new UserDefinedBarSection
            {
                NumberOfParameters = ReadIntAttribute(userDefinedBarSectionNode, "numberOfParameters", -1),
                UserDefinedParameters = isOCX1 ? ReadXmlCollection(userDefinedBarSectionNode, "ocx:UserDefinedParameter", _quantityReader.ReadQuantityAction) : null,
                SectionInnerShape =
                       ReadXmlItem(userDefinedBarSectionNode, "ocx:SectionInnerShape", _contour3DReader.ReadAction, null),
                SectionOuterShape =
                                    ReadXmlItem(userDefinedBarSectionNode, "ocx:SectionOuterShape", _contour3DReader.ReadAction, null),
                SectionProperties =
                ReadXmlItem(userDefinedBarSectionNode, "ocx:SectionProperties", _sectionPropertiesReader.ReadAction, null),
            };

            barSection.UserDefinedBarSection = userDefinedBarSection;
            return true;
        }


        /// <summary>
        /// Reads only a height for the hexagon bar. No other dimension is read.
        /// </summary>
        private bool TryToReadHexagonBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:HexagonBar", out XmlNode? hexagonBarNode))
            {
                return false;
            }

            var barSectionHexagonBar = new BarSectionHexagonBar
            {
                HeightInMm = ReadXmlItem(hexagonBarNode, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction)
            };

            barSection.HexagonBar = barSectionHexagonBar;
            return true;
        }


        /// <summary>
        /// Works like the hexagon case: one height value taken from ocx:Height.
        /// </summary>
        private bool TryToReadOctagonBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:OctagonBar", out XmlNode? octagonBarNode))
            {
                return false;
            }

            var barSectionOctagonBar = new BarSectionOctagonBar
            {
                HeightInMm = ReadXmlItem(octagonBarNode, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction)
            };

            barSection.OctagonBar = barSectionOctagonBar;
            return true;
        }
        
        /// <summary>
        /// Reads eight measurements, each from its own child element: seven lengths in millimetres
        /// and the bulb angle in degrees.
        /// </summary>
        private bool TryToReadBulbFlat(XmlNode dexBarSection, BarSection barSection)
        {

            if (!TryToGetChildNode(dexBarSection, "ocx:BulbFlat", out XmlNode? bulbFlatNode))
            {
                return false;
            }

            var barSectionBulbFlat = new BarSectionBulbFlat
            {
                HeightInMm = ReadXmlItem(bulbFlatNode, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction),
                FlangeWidthInMm = ReadXmlItem(bulbFlatNode, "ocx:FlangeWidth", _quantityReader.ReadLengthInMillimetersAction),
                WebThicknessInMm =  ReadXmlItem(bulbFlatNode, "ocx:WebThickness", _quantityReader.ReadLengthInMillimetersAction),
                BulbOuterRadiusInMm = ReadXmlItem(bulbFlatNode, "ocx:BulbOuterRadius", _quantityReader.ReadLengthInMillimetersAction),
                BulbInnerRadiusInMm = ReadXmlItem(bulbFlatNode, "ocx:BulbInnerRadius", _quantityReader.ReadLengthInMillimetersAction),
                BulbTopRadiusInMm = ReadXmlItem(bulbFlatNode, "ocx:BulbTopRadius", _quantityReader.ReadLengthInMillimetersAction),
                BulbBottomRadiusInMm = ReadXmlItem(bulbFlatNode, "ocx:BulbBottomRadius", _quantityReader.ReadLengthInMillimetersAction),
                BulbAngleInDeg = ReadXmlItem(bulbFlatNode, "ocx:BulbAngle", _quantityReader.ReadAngleInDegAction)
            };

            barSection.BulbFlat = barSectionBulbFlat;
            return true;
        }



        /// <summary>
        /// A tube is described by two lengths, its diameter and its wall thickness.
        /// </summary>
        private bool TryToReadTube(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:Tube", out XmlNode? tubeNode))
            {
                return false;
            }

            var barSectionTube = new BarSectionTube
            {
                DiameterInMm = ReadXmlItem(tubeNode, "ocx:Diameter", _quantityReader.ReadLengthInMillimetersAction),
                ThicknessInMm = ReadXmlItem(tubeNode, "ocx:Thickness", _quantityReader.ReadLengthInMillimetersAction)
            };

            barSection.Tube = barSectionTube;
            return true;
        }



        /// <summary>
        /// A square bar needs only one size, which is stored as HeightInMm.
        /// </summary>
        private bool TryToReadSquareBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:SquareBar", out XmlNode? squareBarNode))
            {
                return false;
            }

            var barSectionSquareBar = new BarSectionSquareBar
            {
                HeightInMm = ReadXmlItem(squareBarNode, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction)
            };

            barSection.SquareBar = barSectionSquareBar;
            return true;
        }

        /// <summary>
        /// A rectangular tube takes three lengths: height, width and wall thickness.
        /// </summary>
        private bool TryToReadRectangularTube(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:RectangularTube", out XmlNode? rectangularTubeNode))
            {
                return false;
            }

            var barSectionRectangularTube = new BarSectionRectangularTube
            {
                HeightInMm = ReadXmlItem(rectangularTubeNode, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction),
                WidthInMm = ReadXmlItem(rectangularTubeNode, "ocx:Width", _quantityReader.ReadLengthInMillimetersAction),
                ThicknessInMm = ReadXmlItem(rectangularTubeNode, "ocx:Thickness", _quantityReader.ReadLengthInMillimetersAction)
            };

            barSection.RectangularTube = barSectionRectangularTube;
            return true;
        }

        private bool TryToReadRoundBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:RoundBar", out XmlNode? roundBarNode))
            {
                return false;
            }

            // From schema V2 on the size tag is Diameter; before V2 it is Height. Either way the
            // value lands in HeightInMm, so a V2 file with Diameter 20 mm gives HeightInMm = 20.
            var heightTag = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V2) ? "ocx:Diameter" : "ocx:Height";
            var barSectionRoundBar = new BarSectionRoundBar
            {
                HeightInMm = ReadXmlItem(roundBarNode, heightTag, _quantityReader.ReadLengthInMillimetersAction)
            };

            barSection.RoundBar = barSectionRoundBar;
            return true;
        }


        /// <summary>
        /// A flat bar is described by two lengths, height and width.
        /// </summary>
        private bool TryToReadFlatBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:FlatBar", out XmlNode? flatBarNode))
            {
                return false;
            }

            var barSectionFlatBar = new BarSectionFlatBar
            {
                HeightInMm = ReadXmlItem(flatBarNode, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction),
                WidthInMm = ReadXmlItem(flatBarNode, "ocx:Width", _quantityReader.ReadLengthInMillimetersAction)
            };

            barSection.FlatBar = barSectionFlatBar;
            return true;
        }

        private bool TryToReadHalfRoundBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:HalfRoundBar", out XmlNode? halfRoundBarNode))
            {
                return false;
            }

            // In newer schema versions, HalfRoundBar has Diameter instead of Height and Width
            double height = 0;
            // Both zero starting values are always replaced. In the V2 branch EquivalentFB must
            // assign them as out parameters, and the else branch reads both from the file.
            double width = 0;
            if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V2))
            {
                double diameter = ReadXmlItem(halfRoundBarNode, "ocx:Diameter", _quantityReader.ReadLengthInMillimetersAction);
                // Converts the single diameter into an equivalent height and width, so
                // BarSectionHalfRoundBar keeps the same two fields for every schema version.
                BarSectionHalfRoundBar.EquivalentFB(diameter, out height, out width);
            }
            else
            {
                height = ReadXmlItem(halfRoundBarNode, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction);
                width = ReadXmlItem(halfRoundBarNode, "ocx:Width", _quantityReader.ReadLengthInMillimetersAction);
            }

            var barSectionHalfRoundBar = new BarSectionHalfRoundBar
            {
                HeightInMm = height,
                WidthInMm = width
            };

            barSection.HalfRoundBar = barSectionHalfRoundBar;
            return true;
        }



        private bool TryToReadLBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:LBar", out XmlNode? lBarNode))
            {
                return false;
            }

            // LBar, LBarOW, LBarOF, TBar, UBar and IBar all share the four web and flange sizes,
            // so each of them is read through ReadBaseBarSection.
            barSection.LBar = ReadBaseBarSection<BarSectionLBar>(lBarNode);
            return true;
        }

        private bool TryToReadLBarOw(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:LBarOW", out XmlNode? lBarOw))
            {
                return false;
            }

            barSection.LBarOW = ReadBaseBarSection<BarSectionLBarOW>(lBarOw);
            // ReadBaseBarSection always returns a new instance, so LBarOW is already set when its
            // overshoot is assigned.
            barSection.LBarOW.OvershootInMm = ReadOvershoot(lBarOw);
            return true;
        }

        private bool TryToReadLBarOf(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:LBarOF", out var lBarOw))
            {
                return false;
            }

            // Same pattern as LBarOW: shared sizes first, then the overshoot on the instance just
            // created.
            barSection.LBarOF = ReadBaseBarSection<BarSectionLBarOF>(lBarOw);
            barSection.LBarOF.OvershootInMm = ReadOvershoot(lBarOw);
            return true;
        }

        /// <summary>
        /// Shared by LBarOW and LBarOF. A missing ocx:Overshoot child yields 0.0, so an LBarOF
        /// without one ends with OvershootInMm = 0.0.
        /// </summary>
        private double ReadOvershoot(XmlNode lBarOx)
        {
            if (!TryToGetChildNode(lBarOx, "ocx:Overshoot", out var overShootNode))
            {
                return 0.0;
            }

            return _quantityReader.ReadLengthInMillimeters(overShootNode);
        }

        private bool TryToReadTBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:TBar", out XmlNode? tBarNode))
            {
                return false;
            }

            barSection.TBar = ReadBaseBarSection<BarSectionTBar>(tBarNode);
            return true;
        }

        private bool TryToReadUBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:UBar", out XmlNode? uBarNode))
            {
                return false;
            }

            barSection.UBar = ReadBaseBarSection<BarSectionUBar>(uBarNode);
            return true;
        }

        private bool TryToReadIBar(XmlNode dexBarSection, BarSection barSection)
        {
            if (!TryToGetChildNode(dexBarSection, "ocx:IBar", out XmlNode? lBarNode))
            {
                return false;
            }

            barSection.IBar = ReadBaseBarSection<BarSectionIBar>(lBarNode);
            return true;
        }

        /// <summary>
        /// The new() constraint lets this method build any web-flange shape, and the
        /// BarSectionCommonWebFlange constraint gives it access to the four shared size properties.
        /// Shape-specific extras such as overshoot are added by the caller afterwards.
        /// </summary>
        private T ReadBaseBarSection<T>(XmlNode dexBarSection) where T : BarSectionCommonWebFlange, new()
        {
            T barSection = new T();
            
            barSection.HeightInMm = ReadXmlItem(dexBarSection, "ocx:Height", _quantityReader.ReadLengthInMillimetersAction);
            barSection.WidthInMm = ReadXmlItem(dexBarSection, "ocx:Width", _quantityReader.ReadLengthInMillimetersAction);
            barSection.WebThicknessInMm = ReadXmlItem(dexBarSection, "ocx:WebThickness", _quantityReader.ReadLengthInMillimetersAction);
            barSection.FlangeThicknessInMm = ReadXmlItem(dexBarSection, "ocx:FlangeThickness", _quantityReader.ReadLengthInMillimetersAction);

            return barSection;
        }
    }
}
