/*
 * Builds a Panel model object from an OCX panel XML element by handing each child element to a
 * sub-reader that the constructor creates once through the reader factory. ReadData wraps
 * ReadPanel in the base exception handler, then copies the element's XML attributes onto the
 * result and gives it a unique name with the "Panel_" prefix. ReadPanel first parses the function
 * type and tightness, and uses the function type to ask the optional filter whether the panel is
 * excluded. Excluded panels get empty seam, plate and bracket lists and no stiffeners or cuts.
 * Geometry reading is gated by ReadGeo and ForViewerLight, and contour and limit reading branches
 * on the document's schema version.
 */
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;


namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlPanelReader : OcxEntityReaderBase<Panel>
    {
        /// <summary>
        /// These sub-readers are shared by every panel this instance reads, and all are assigned in
        /// the constructor, which ReadPanel relies on.
        /// </summary>
        private readonly XmlSeamsReader _seamsReader;
        private readonly XmlPlatesReader _platesReader;
        private readonly XmlLimitedByReader _limitedByReader;
        private readonly XmlCutByReader _cutByReader;
        private readonly XmlStiffenedByReader _stiffenedByReader;
        private readonly XmlBracketsReader _bracketsReader;
        private readonly XmlContour3DReader _contour3DReader;
        private readonly XmlUnboundedGeometryReader _unboundedGeometryReader;
        private readonly XmlPhysicalPropertiesReader _physicalPropertiesReader;
        private readonly XmlMassPropertiesReader _massPropertiesReader;
        private readonly XmlPillarReader _pillarReader;
        private readonly XmlPoint3DReader _point3DReader;

        protected override Panel ReadData(XmlNode dexSchemaPanel)
        {
            // Attributes and the unique name are applied in place to whatever panel the exception
            // wrapper returns, after ReadPanel has finished.
            Panel dexPanel = XmlInvokeAndHandleExceptions(ReadPanel, dexSchemaPanel);
            ReadXmlAttributes(dexSchemaPanel, dexPanel);
            UniqueNameProvider.SetUniqueName(dexPanel, "Panel_");
            return dexPanel;
        }

        protected override string ErrorMessageObjectType()
        {
            // The fixed object type text this entity supplies to the base class through the
            // override.
            return "Panel";
        }

        private Panel ReadPanel(XmlNode ocxPanel)
        {
            string functionTypeString = ReadStringAttribute(ocxPanel, "ocx:functionType");
            FunctionTypeEnum functionType = FunctionTypeParser.Parse(functionTypeString);
            string tightnessString = ReadStringAttribute(ocxPanel, "ocx:tightness");
            // A missing or unrecognised tightness string becomes TightnessType.eUndefined, while
            // the raw string is kept next to it in Tightness, so the original text is not lost.
            TightnessType tightnessType = TightnessTypeParser.TryParse(tightnessString, out TightnessType result)
                ? result
                : TightnessType.eUndefined;

            bool isPanelExcluded = IsPanelExcluded(functionType);

            // StiffenedBy is read before the object initializer because its content decides later
            // whether LimitedBy must be read, even when geometry is off.
            var stiffenedBy = isPanelExcluded ? null : 
                ReadXmlItem(ocxPanel, "ocx:StiffenedBy", _stiffenedByReader.ReadAction);
            // This is true only if at least one edge reinforcement has a non-empty EdgeCurveRef,
            // and any null along the chain counts as false. For example, reinforcements [null, one
            // with 2 curve refs] give true, and [one with 0 refs] gives false.
            var hasEdgeStiffenerCurves = stiffenedBy?.EdgeReinforcements?.Any(e => e?.EdgeCurveRef?.Count > 0) == true;

            var dexPanel = new Panel
            {
                // --- Read shared PanelBase Properties ---
                UnboundedGeometry = ReadGeo ? ReadXmlItem(ocxPanel, "ocx:UnboundedGeometry", _unboundedGeometryReader.ReadAction) : null,
                Seams = ReadGeo && !isPanelExcluded && !ForViewerLight() ? ReadXmlItem(ocxPanel, "ocx:SplitBy", _seamsReader.ReadAction) : new System.Collections.Generic.List<Seam>(),
                Plates = isPanelExcluded ? new System.Collections.Generic.List<Plate>() : ReadXmlItem(ocxPanel, "ocx:ComposedOf", _platesReader.ReadAction),
                Pillars = ReadXmlCollection(FirstOrDefaultChildNode(ocxPanel, "ocx:ComposedOf"), "ocx:Pillar", _pillarReader.ReadAction),
                CutBy = ReadGeo && !isPanelExcluded ? ReadXmlItem(ocxPanel, "ocx:CutBy", _cutByReader.ReadAction) : null,
                StiffenedBy = stiffenedBy,
                Brackets = isPanelExcluded ? new System.Collections.Generic.List<Bracket>() : ReadXmlItem(ocxPanel, "ocx:ComposedOf", _bracketsReader.ReadAction),
                PhysicaProperties = ReadXmlItem(ocxPanel, "ocx:PhysicalProperties", _physicalPropertiesReader.ReadAction),
                MassProperties = ReadXmlItem(ocxPanel, "ocx:MassProperties", _massPropertiesReader.ReadAction),
                FunctionType = new FunctionType(functionType, functionTypeString),
                Tightness = new Tightness(tightnessType, tightnessString),
                PointOnSurface = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32) ? Point3D.Undefined : ReadXmlItem(ocxPanel, "ocx:PointOnSurface", _point3DReader.ReadInMetersAction, Point3D.Undefined)
            };

            // --- Read version-dependent Geometry ---
            if (DexDocumentContainer.OcxSchemaVersion != OcxSchemaVersion.V32)
            {
                // Any schema version other than exactly V32 is read as a single OuterContour.
                dexPanel.OuterContour = ReadGeo ? ReadXmlItem(ocxPanel, "ocx:OuterContour", _contour3DReader.ReadAction) : null;
                // Because && binds tighter than ||, LimitedBy is read when geometry is on and not
                // in viewer-light mode, or whenever edge-stiffener curves exist. For example, with
                // ReadGeo false and one edge curve ref, it is still read.
                dexPanel.LimitedBy = ReadGeo && !ForViewerLight() || hasEdgeStiffenerCurves ? ReadXmlItem(ocxPanel, "ocx:LimitedBy", _limitedByReader.ReadAction) : null;
            }
            else // OCX 4.0.0
            {
                // Several OuterContour elements may appear. Skipped geometry yields an empty list,
                // so the Count checks below need no null check.
                var outerContours = ReadGeo ? ReadXmlCollection(ocxPanel, "ocx:OuterContour", _contour3DReader.ReadAction) : new System.Collections.Generic.List<System.Collections.Generic.List<OcxCurve>>();
                if (outerContours.Count > 0)
                    dexPanel.OuterContour = outerContours.First();
                else
                    dexPanel.OuterContour = null;
                // With exactly one contour, AdditionalOuterContours is left unassigned. With
                // three, the last two go there in document order.
                if (outerContours.Count > 1)
                    dexPanel.AdditionalOuterContours = outerContours.Skip(1).ToList();

                // The same gating applies as for the single LimitedBy: the first element becomes
                // LimitedBy and the rest go to AdditionalLimitedBy.
                var limitedByList = ReadGeo && !ForViewerLight() || hasEdgeStiffenerCurves
                    ? ReadXmlCollection(ocxPanel, "ocx:LimitedBy", _limitedByReader.ReadAction)
                    : new System.Collections.Generic.List<LimitedBy>();
                dexPanel.LimitedBy = limitedByList.Count > 0 ? limitedByList.First() : null;
                if (limitedByList.Count > 1)
                    dexPanel.AdditionalLimitedBy = limitedByList.Skip(1).ToList();
            }

            return dexPanel;
        }

        private bool IsPanelExcluded(FunctionTypeEnum panelFunctionType)
        {
            // A panel counts as excluded only when a filter exists and reports false. With no
            // filter, null == false is false, so every panel is kept.
            bool isPanelExcluded = Filtering?.IsIncluded(panelFunctionType) == false;
            return isPanelExcluded;
        }

        /// <summary>
        /// Every sub-reader field is created here through the factory passed to the base class.
        /// </summary>
        public XmlPanelReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _seamsReader = ReaderFactory.Create<XmlSeamsReader>();
            _platesReader = ReaderFactory.Create<XmlPlatesReader>();
            _limitedByReader = ReaderFactory.Create<XmlLimitedByReader>();
            _cutByReader = ReaderFactory.Create<XmlCutByReader>();
            _stiffenedByReader = ReaderFactory.Create<XmlStiffenedByReader>();
            _bracketsReader = ReaderFactory.Create<XmlBracketsReader>();
            _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
            _unboundedGeometryReader = ReaderFactory.Create<XmlUnboundedGeometryReader>();
            _physicalPropertiesReader = ReaderFactory.Create<XmlPhysicalPropertiesReader>();
            _massPropertiesReader = ReaderFactory.Create<XmlMassPropertiesReader>();
            _pillarReader = ReaderFactory.Create<XmlPillarReader>();
            _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        }
    }
}
