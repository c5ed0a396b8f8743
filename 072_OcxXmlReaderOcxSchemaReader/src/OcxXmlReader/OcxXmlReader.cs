/*
 * Reads an OCX XML file into a Vessel and the shared OcxDocumentContainer by opening the file
 * again for each forward-only XmlReader pass. ReadVessel makes three passes: one for the schema
 * version and unit set, one for the first coordinate system, and one that walks every element and
 * hands matching elements to typed readers from the factory. Each matched element is turned into a
 * detached XmlNode by GetNode, which also moves the reader past it. ReadAll calls ReadVessel, then
 * ReadReferenceSurfaces, which needs the Vessel that ReadVessel stores. It then builds one
 * OcxXmlReader per item type and streams items from each with ReadItem and GetItem, keeping that
 * instance's reader and file open until Dispose.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.DesignView;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxConceptModel.OcxConceptModel.ShipData;
using OcxXmlReader.OcxSchemaReader;
using OcxXmlReader.OcxSchemaReader.CompartmentReaders;
using OcxXmlReader.OcxSchemaReader.EquipmentReaders;
using OcxXmlReader.OcxSchemaReader.ShipDataReaders;
using OcxXmlReader.OcxSchemaReader.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;

namespace OcxXmlReader
{
    /// <summary>
    ///     Reads an OCX file and populates the data into the Vessel
    /// </summary>
    public class OcxXmlReader<T> where T : class
    {
        /// <summary>
        /// Async must be true or the ReadAsync calls throw; IgnoreWhitespace means that after
        /// GetNode consumes an element the reader sits directly on the next element or end tag, not
        /// on a whitespace node, which ReadItem and the foundNode loop rely on.
        /// </summary>
        private XmlReaderSettings ReaderSettings { get; } = new XmlReaderSettings
        {
            Async = true,
            IgnoreWhitespace = true
        };

        /// <inheritdoc />
        public OcxXmlReader(string modelFilePath, IOcxLogger logger, OcxDocumentContainer documentContainer)
        {
            ModelFilePath = modelFilePath;
            DocumentContainer = documentContainer;
            // Each instance gets its own factory, so reader instances cached by it are not shared
            // with other OcxXmlReader instances, even when they share the DocumentContainer.
            ReaderFactory = new OcxXmlReaderFactory(documentContainer, logger);
            Logger = logger;
            // Runs last because it asks ReaderFactory for the item reader; an unsupported T makes
            // the constructor throw.
            SetItemType();
        }

        /// <summary>
        ///     Create the xmlreader from file
        /// </summary>
        private void CreateXmlReader()
        {
            // The stream and reader are kept open in fields across ReadItem and GetItem calls and
            // are only released by Dispose.
            XmlFileStream = File.OpenRead(ModelFilePath);
            XmlReader = XmlReader.Create(XmlFileStream, ReaderSettings);
        }

        private string ModelFilePath { get; }
        public OcxDocumentContainer DocumentContainer { get; }
        private IOcxReaderFactory ReaderFactory { get; }
        private IOcxLogger Logger { get; }
        /// <summary>
        /// Null means item streaming has not started yet; ReadItem creates the reader lazily on its
        /// first call.
        /// </summary>
        private XmlReader? XmlReader { get; set; }
        private Stream? XmlFileStream { get; set; }
        /// <summary>
        /// Qualified element name, prefix included, that ReadItem and ReadToNextSibling match
        /// against.
        /// </summary>
        private string XmlReaderTypeName { get; set; }

        /// <summary>
        ///     The reader used for the item type
        /// </summary>
        private OcxEntityReaderBase<T>? OcxReader { get; set; }

        /// <summary>
        ///     Reads the vessel and return a Vessel
        /// </summary>
        /// <returns>The Vessel </returns>
        public async Task<Vessel> ReadVessel()
        {
            var vessel = new Vessel();

            // First pass: takes the schema version from the root element and reads the unit set.
            using (var s = File.OpenRead(ModelFilePath))
            {
                using var reader = XmlReader.Create(s, ReaderSettings);

                while (await reader.ReadAsync())
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Matched by qualified name, so the root must use exactly the "ocx" prefix
                        // for the schema version to be picked up.
                        if (reader.Name == "ocx:ocxXML")
                        {
                            var schemaVersion = reader.GetAttribute("schemaVersion");
                            this.DocumentContainer.SetSchemaVersion(schemaVersion);
                            vessel.SchemaVersion = schemaVersion;
                        }

                        // Matched by local name, so a UnitSet element is found under any prefix.
                        if (reader.LocalName == nameof(OcxDocumentContainer.UnitSet))
                        {
                            var unitSetNode = this.GetNode(reader);
                            this.ReaderFactory.Create<XmlUnitReader>().ReadUnitSet(unitSetNode);
                            // Closing the reader makes the next ReadAsync return false, so only
                            // the first UnitSet is read and the rest of the file is not scanned in
                            // this pass.
                            reader.Close();
                        }
                    }
            }

            //get structure coordinate system
            using (var s = File.OpenRead(ModelFilePath))
            {
                using var reader = XmlReader.Create(s, ReaderSettings);
                // Moves to the first ocx:CoordinateSystem in document order, wherever it sits, and
                // that element alone sets the global system.
                reader.ReadToDescendant("ocx:CoordinateSystem");
                var systemNode = this.GetNode(reader);
                var systemReader = this.ReaderFactory.Create<XmlCoordinateSystemReader>();
                vessel.GlobalCoordinateSystem = systemReader.Read(systemNode);
                reader.Close();
            }
            
            using (var s = File.OpenRead(ModelFilePath))
            {
                using var reader = XmlReader.Create(s, ReaderSettings);
                // foundNode is true when GetNode has just consumed an element, which leaves the
                // reader on the following node; skipping ReadAsync then keeps that node from being
                // passed over, which matters when two wanted elements are direct siblings.
                var foundNode = false;
                while (foundNode || await reader.ReadAsync())
                {
                    // Reset each round so the loop only stays in place right after a consumption.
                    foundNode = false;
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Only reads the start tag's attributes without consuming the element, so
                        // the walk goes on into the Vessel's children.
                        if (reader.Name == "ocx:Vessel") ReadVesselAttributes(vessel, reader);

                      
                        // After a successful read the reader already sits on the next node, so the
                        // checks below in the same round test that new node. A sibling matching an
                        // earlier check is handled in the next round without another read.
                        if (this.TryToReadNode<XmlDocumentHeaderReader, DocumentHeader>("ocx:Header", reader,
                                out var documentHeader))
                        {
                            vessel.Header = documentHeader;
                            foundNode = true;
                        }


                        // Unlike TryToReadNode, this exact qualified-name match has no handling
                        // for unprefixed documents.
                        if (reader.Name == "ocx:DistanceTolerance")
                        {
                            var quantityReader = ReaderFactory.Create<XmlQuantityReader>();
                            vessel.DistanceToleranceInMeter =
                                quantityReader.ReadLengthInMetersAction(this.GetNode(reader));
                            foundNode = true;
                        }

                        if (reader.Name == "ocx:AngleTolerance")
                        {
                            var quantityReader = ReaderFactory.Create<XmlQuantityReader>();
                            vessel.AngleToleranceInRad =
                                quantityReader.ReadAngleInRadAction(this.GetNode(reader));
                            foundNode = true;
                        }
                        
                        if (this.TryToReadNode<XmlDesignViewReader, DesignView> ("ocx:DesignView", reader, out var designView))
                        {
                            vessel.DesignView = designView;
                            foundNode = true;
                        }

                        if (this.TryToReadNode<XmlHoleShapeCatalogueReader, HoleShapeCatalogue>("ocx:HoleShapeCatalogue", reader,
                                out var holeShapeCatalogue))
                        {
                            // Hole shape catalogues are merged into the document container rather
                            // than the vessel, so several catalogue elements add up into one list,
                            // created on the first match.
                            if (DocumentContainer.HoleShapeCatalogue?.Hole2D == null)
                                DocumentContainer.HoleShapeCatalogue =
                                    new HoleShapeCatalogue { Hole2D = new List<Hole2D>() };
                            DocumentContainer.HoleShapeCatalogue.Hole2D.AddRange(holeShapeCatalogue.Hole2D);
                            foundNode = true;
                        }

                        if (this.TryToReadNode<XmlMaterialCatalogueReader, MaterialCatalogue>("ocx:MaterialCatalogue", reader,
                                out var materialCatalogue))
                        {
                            vessel.MaterialCatalogue = materialCatalogue;
                            foundNode = true;
                        }

                        // The cross-section catalogue is read as a list of BarSection and stored
                        // as the vessel's bar sections.
                        if (this.TryToReadNode<XmlBarSectionsReader, List<BarSection>>("ocx:XSectionCatalogue", reader,
                                out var barSections))
                        {
                            vessel.BarSections = barSections;
                            foundNode = true;
                        }
                        
                        //Read general data
                        if (this.TryToReadNode<XmlBuilderInformationReader, BuilderInformation>("ocx:BuilderInformation", reader,
                                out var builderInformation))
                        {
                            vessel.BuilderInformation = builderInformation;
                            foundNode = true;
                        }
        
                        if (this.TryToReadNode<XmlClassificationDataReader, ClassificationData>("ocx:ClassificationData", reader,
                                out var classificationData))
                        {
                            vessel.ClassificationData = classificationData;
                            foundNode = true;
                        }

                        if (this.TryToReadNode<XmlShipDesignationReader,
                                ShipDesignation>("ocx:ShipDesignation", reader, out var shipDesignation))
                        {
                            vessel.ShipDesignation = shipDesignation;
                            foundNode = true;
                        }

                        if (this.TryToReadNode<XmlStatutoryDataReader,
                                StatutoryData>("ocx:StatutoryData", reader, out var statutoryData))
                        {
                            vessel.StatutoryData = statutoryData;
                            foundNode = true;
                        }

                        if (this.TryToReadNode<XmlTonnageDataReader,
                                TonnageData>("ocx:TonnageData", reader, out var tonnageData))
                        {
                            vessel.TonnageData = tonnageData;
                            foundNode = true;
                        }

                        if (this.TryToReadNode<XmlArrangementReader, Arrangement>("ocx:Arrangement", reader,
                                out var arrangement))
                        {
                            vessel.Arrangement = arrangement;
                            foundNode = true;
                        }

                        if (this.TryToReadNode<XmlEquipmentsReader, Equipments>("ocx:Equipments", reader,
                                out var equipments))
                        {
                            // Equipment goes into the document container, not onto the vessel.
                            DocumentContainer.Equipments = equipments;
                            foundNode = true;
                        }
                    }
                }
            }

            // Set only after all three passes. ReadReferenceSurfaces dereferences
            // DocumentContainer.Vessel, so it must not run before this point.
            this.DocumentContainer.Vessel = vessel;
            return vessel;
        }


        /// <summary>
        /// Read the reference surfaces. Does not effect the other determinations in any way
        /// </summary>
        public async Task ReadReferenceSurfaces()
        {
            // A separate pass over the whole file that stops at the first node named
            // ocx:ReferenceSurfaces; if there is none, nothing changes.
            using var s = File.OpenRead(ModelFilePath);
            using var reader = XmlReader.Create(s, ReaderSettings);
            while (await reader.ReadAsync())
                if (reader.Name == "ocx:ReferenceSurfaces")
                {
                    var source = this.ReaderFactory.Create<XmlReferenceSurfacesReader>();
                    // Throws a NullReferenceException when a match exists but ReadVessel has not
                    // yet set DocumentContainer.Vessel.
                    DocumentContainer.Vessel.ReferenceSurfaces = source.Read(this.GetNode(reader));
                    return;
                }
        }

        public async Task<Vessel> ReadAll()
        {
         
            // Order matters: the vessel and container state must exist before reference surfaces
            // and items are read.
            var vessel = await ReadVessel();
            await ReadReferenceSurfaces();
            //make OcxXmlReader for panels

            var panelsReader = new OcxXmlReader<Panel>(ModelFilePath, Logger, DocumentContainer);
            var panels = new List<Panel>();
            // ReadItem and GetItem must alternate: ReadItem alone returns true again for the same
            // element, and only GetItem advances past it.
            while (await panelsReader.ReadItem())
            {
                var panel = panelsReader.GetItem();
                panels.Add(panel);
            }

            // Dispose closes this pass's reader and file handle before the next item type opens
            // the file again.
            panelsReader.Dispose();

            //make OcxXmlReader for plates
            var platesReader = new OcxXmlReader<Plate>(ModelFilePath, Logger, DocumentContainer);
            var plates = new List<Plate>();
            while (await platesReader.ReadItem())
            {
                var panel = platesReader.GetItem();
                plates.Add(panel);
            }

            platesReader.Dispose();

            //make OcxXmlReader for stiffeners
            var stiffenersReader = new OcxXmlReader<Stiffener>(ModelFilePath, Logger, DocumentContainer);
            var stiffeners = new List<Stiffener>();
            while (await stiffenersReader.ReadItem())
            {
                var panel = stiffenersReader.GetItem();
                stiffeners.Add(panel);
            }

            stiffenersReader.Dispose();

            //make OcxXmlReader for pillars
            var pillarsReader = new OcxXmlReader<Pillar>(ModelFilePath, Logger, DocumentContainer);
            var pillars = new List<Pillar>();
            while (await pillarsReader.ReadItem())
            {
                var panel = pillarsReader.GetItem();
                pillars.Add(panel);
            }

            pillarsReader.Dispose();

            //make OcxXmlReader for brackets
            var bracketsReader = new OcxXmlReader<Bracket>(ModelFilePath, Logger, DocumentContainer);
            var brackets = new List<Bracket>();
            while (await bracketsReader.ReadItem())
            {
                var bracket = bracketsReader.GetItem();
                brackets.Add(bracket);
            }

            bracketsReader.Dispose();
            // The item lists are attached only after all passes finish; a type with no matching
            // elements gives an empty list.
            vessel.Panels = panels;
            vessel.Plates = plates;
            vessel.Stiffeners = stiffeners;
            vessel.Pillars = pillars;
            vessel.Brackets = brackets;
            return vessel;
        }

        /// <summary>
        ///     Reads and sets the vessel attributes
        /// </summary>
        /// <param name="vessel">The vessel to set</param>
        /// <param name="reader">The xmlReader</param>
        private void ReadVesselAttributes(Vessel vessel, XmlReader reader)
        {
            // GetAttribute returns null for an absent attribute, so missing attributes leave these
            // properties null.
            vessel.Id = reader.GetAttribute("id");
            vessel.Name = reader.GetAttribute("name");
            vessel.GuidRef = reader.GetAttribute("ocx:GUIDRef");
        }

        /// <summary>
        ///     Reads the current node with the given reader type if its name matches
        /// </summary>
        /// <param name="nodeName">The name of the node to read</param>
        /// <param name="reader">The xmlReader</param>
        /// <param name="value">The read value</param>
        /// <typeparam name="T0">The type of reader</typeparam>
        /// <typeparam name="TOut">The type of class to be returned</typeparam>
        /// <returns>True if the node was read</returns>
        private bool TryToReadNode<T0, TOut>(string nodeName, XmlReader reader, out TOut value)
            where T0 : OcxEntityReaderBase<TOut> where TOut : class
        {
            // Left null for every path that returns false, so callers must only use value when the
            // method returns true.
            value = default(TOut);
            // For a document in a default namespace without prefixes, the expected name drops its
            // prefix, so "ocx:Header" becomes "Header" and can match reader.Name.
            if (string.IsNullOrEmpty(reader.Prefix))
            {
                //remove prefix if any
                if (nodeName.ToCharArray().Where(c => c == ':').Count()==1)
                {
                    nodeName = nodeName.Split(':')[1];
                }
            }

            // Compares the qualified name only; the node type is not checked here.
            if (reader.Name != nodeName ) return false;
            try
            {
                // The factory caches one reader per type, so repeated matches of the same element
                // reuse that reader.
                var comp = ReaderFactory.Create<T0>();
                // GetNode consumes the whole element, leaving the reader on the node after its end
                // tag.
                value = comp.Read(this.GetNode(reader));
              
            }
            catch (Exception e)
            {
                // A failure is logged and reported as false, so the target property stays unset
                // and the walk goes on.
                Logger.LogError("Error when reading XML node " + nodeName + ": " + e);
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Read a item, panel, plate, bracket, stiffener or pillar
        /// </summary>
        /// <param name="parentNodeName">The node holding the items</param>
        /// <returns>True if an item was found</returns>
        public async Task<bool> ReadItem(string parentNodeName = "ocx:Vessel")
        {
            // First call only: open the file, give the item reader a fresh UniqueNameProvider for
            // this stream, go to the parent element, then step to its first child.
            if (XmlReader == null)
            {
                CreateXmlReader();
                OcxReader.InjectUniqueNameProvider(new UniqueNameProvider());
                // Goes to the first element with this qualified name; items are only looked for
                // among that element's direct children.
                XmlReader.ReadToDescendant(parentNodeName);
                // Moves onto the first node inside the parent, which is the first candidate item.
                await XmlReader.ReadAsync();
            }

            // this is for calling the function again
            if (XmlReader.Name == XmlReaderTypeName && XmlReader.NodeType == XmlNodeType.Element)
                return true;
            // This is when a read item is the last in its group
            return XmlReader.ReadToNextSibling(XmlReaderTypeName);
        }

        public T GetItem()
        {
            // Consumes the current element via GetNode, leaving the reader on the next sibling so
            // that the next ReadItem can check it.
            return OcxReader.Read(GetNode(XmlReader));
        }


        public void Dispose()
        {
            if (XmlReader != null)
            {
                XmlReader.Dispose();
                // Clearing the field means a later ReadItem reopens the file and starts again from
                // the first item.
                XmlReader = null;
            }

            if (XmlFileStream != null)
            {
                XmlFileStream.Dispose();
                XmlFileStream = null;
            }
        }

        /// <summary>
        ///     Convert to XMLNode so that the node can be analyzed outside the XMLReader, Dex has many optional attributes
        /// </summary>
        /// <param name="reader">The reader with the node</param>
        /// <returns>The XMLNode</returns>
        private XmlNode GetNode(XmlReader reader)
        {
            // Taken before reading, because ReadNode moves the reader and the name is needed for
            // the error message.
            var currentNodeName = reader.Name;
            try
            {
                var doc = new XmlDocument();
                // ReadNode copies the current node and its whole subtree into a new document and
                // leaves the reader on the node after the end tag.
                return doc.ReadNode(reader);
            }
            catch (Exception)
            {
                Logger.LogError("Error when reading XML OCX document at node " + currentNodeName);
            }

            // Reached only after a logged failure, so callers can receive a null node.
            return null;
        }

        /// <summary>
        ///     Tells what type it is and set the reader accordingly
        /// </summary>
        private void SetItemType()
        {
            Type tType = typeof(T);
            if (tType is null) throw new ArgumentOutOfRangeException();
            if (tType == typeof(Vessel))
            {
                XmlReaderTypeName = "ocx:Vessel";
                // No entity reader exists for Vessel; that instance is only meant for ReadVessel,
                // ReadReferenceSurfaces and ReadAll.
                OcxReader = null;
                return;
            }

            if (tType == typeof(Panel))
            {
                XmlReaderTypeName = "ocx:Panel";
                // The as-cast gives a null OcxReader if the factory's reader does not produce T.
                OcxReader = ReaderFactory.Create<XmlPanelReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Plate))
            {
                XmlReaderTypeName = "ocx:Plate";
                OcxReader = ReaderFactory.Create<XmlPlateReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Bracket))
            {
                XmlReaderTypeName = "ocx:Bracket";
                OcxReader = ReaderFactory.Create<XmlBracketReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Stiffener))
            {
                XmlReaderTypeName = "ocx:Stiffener";
                OcxReader = ReaderFactory.Create<XmlStiffenerReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Pillar))
            {
                XmlReaderTypeName = "ocx:Pillar";
                OcxReader = ReaderFactory.Create<XmlPillarReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Plane3D))
            {
                XmlReaderTypeName = "ocx:Plane3D";
                OcxReader = ReaderFactory.Create<XmlPlane3DReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Cone3D))
            {
                XmlReaderTypeName = "ocx:Cone3D";
                OcxReader = ReaderFactory.Create<XmlCone3DReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Cylinder3D))
            {
                XmlReaderTypeName = "ocx:Cylinder3D";
                OcxReader = ReaderFactory.Create<XmlCylinder3DReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(ExtrudedSurface))
            {
                XmlReaderTypeName = "ocx:ExtrudedSurface";
                OcxReader = ReaderFactory.Create<XmlExtrudedSurfaceReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(NurbsSurface))
            {
                // The element name uses the capitalised NURBSSurface, which differs from the type
                // name.
                XmlReaderTypeName = "ocx:NURBSSurface";
                OcxReader = ReaderFactory.Create<XmlNurbsSurfaceReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(Sphere3D))
            {
                XmlReaderTypeName = "ocx:Sphere3D";
                OcxReader = ReaderFactory.Create<XmlSphere3DReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(SurfaceCollection))
            {
                XmlReaderTypeName = "ocx:SurfaceCollection";
                OcxReader = ReaderFactory.Create<XmlSurfaceCollectionReader>() as OcxEntityReaderBase<T>;
                return;
            }

            if (tType == typeof(OcxConceptModel.OcxConceptModel.Compartments.Compartment))
            {
                XmlReaderTypeName = "ocx:Compartment";
                OcxReader = ReaderFactory.Create<XmlCompartmentReader>() as OcxEntityReaderBase<T>;
                return;
            }

            // Any type not listed above is rejected.
            throw new ArgumentOutOfRangeException();
        }
    }
}
