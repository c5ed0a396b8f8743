using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.UnstructGrid;
using Ixrivex.SelvaVan.VTFx;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;
using log4net;

namespace AlsaVik.FEAModelGraphics
{
    public static class FEMToVTFx
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int stateId = 1;
        private const int databaseId = 1;
        private const int caseId = 1;
        private const int nodeBlockId = 1;
        private const int defaultCrossSectionsBlockId = 11;

        private static Vec3f ConvertPoint3DtoVec3f(this FEMUnitConverter converter, Point3D p)
        {
            var point = converter.Convert(p);
            return new Vec3f((float)point.X, (float)point.Y, (float)point.Z);
        }

        private static Vec3f ConvertVector3DtoVec3f(this FEMUnitConverter converter, Vector3D p)
        {
            var vector = converter.Convert(p);
            return new Vec3f((float)vector.X, (float)vector.Y, (float)vector.Z);
        }

        // See discussion regarding lines 1273 to 1282 in VTFxTest in the Performance optimization related call
        // with Ixrivex on September 1st, 2017
        public static void ConvertFEMToVtfx(FEMDataProvider femDataProvider, UnstructModelFacade facade, string vtfxFolderPath  = null)
        {
            // The output keeps the input's base name with a .vtfx extension; without a folder it
            // lands next to the input, or in the relative current folder if the input path has no
            // directory.
            var vtfxFileName = Path.GetFileNameWithoutExtension(femDataProvider.FileName) + ".vtfx";
            facade.VtfxFileName = string.IsNullOrEmpty(vtfxFolderPath) 
                ? Path.Combine(Path.GetDirectoryName(femDataProvider.FileName) ?? string.Empty, vtfxFileName) 
                : Path.Combine(vtfxFolderPath, vtfxFileName);

            var vtf = new Ixrivex.SelvaVan.VTFx.File();
            var file_settings = new FileSettings
            {
                ApplicationName = "VTFx: VTFxMinimal",
                VendorName = "Example Vendor",
            };

            // If the file cannot be created nothing further is written and VtfxFileName still
            // points at the failed path.
            if (!vtf.create(facade.VtfxFileName, file_settings))
            {
                Log.Error($"Failed to create VTFx file '{facade.VtfxFileName}' - file may be locked by an open data source");
                return;
            }

            var database = new Database(vtf, "Only Database", databaseId, Database.SimulationType.Linear, Database.SolutionType.Linear, "Database description");
            var caseObj = new Case(vtf, "Only Case", databaseId, caseId);
            if (!WriteNodeBlock(femDataProvider, database, facade.NodeDictionary))
            {
                return;
            }

            if (!WriteCrossSectionsBlock(femDataProvider, facade, database, out var sectionNameToIndex, out var crossSectionsBlockId))
            {
                return;
            }

            if (!WriteElementBlocks(femDataProvider, facade, database, facade.NodeDictionary, crossSectionsBlockId, sectionNameToIndex))
            {
                return;
            }

            // Create the geometry block and initial geometry info and state info blocks

            var geometryBlock = new GeometryBlock(stateId);
            // Every element block is registered with first element id 0, consistent with the
            // per-part indices restarting at zero.
            uint firstElementId = 0;

            for (var i = 0; i < facade.ElementIdHelper.ElementBlockIds.Count; i++)
            {
                var partId = facade.ElementIdHelper.PartIds[i];
                if (!geometryBlock.addElementBlock(firstElementId, facade.ElementIdHelper.ElementBlockIds[i], partId))
                {
                    return;
                }
            }

            if (!geometryBlock.checkValidity() || !database.writeBlock(geometryBlock))
            {
                return;
            }

            var geometryInfoBlock = new GeometryInfoBlock(stateId);

            for (var i = 0; i < facade.ElementIdHelper.PartIds.Count; i++)
            {
                var partName = "AllElements";
                // With exactly two parts they are assumed to be shells then beams; any other count
                // gets the generic name for every part.
                if (facade.ElementIdHelper.PartIds.Count == 2)
                {
                    partName = i == 0 ? "FlatShells" : "Beams";
                }

                geometryInfoBlock.addPartInfo(firstElementId, facade.ElementIdHelper.PartIds[i], partName);
            }

            if (!geometryInfoBlock.checkValidity() || !database.writeBlock(geometryInfoBlock))
            {
                return;
            }


            var stateInfoBlock = new StateInfoBlock();
            // A single state with id 1 and reference time 1 holds all geometry.
            if (!stateInfoBlock.addStateInfo(1, "Only step", 1f, StateInfoBlock.ReferenceValueType.Time))
            {
                return;
            }

            if (!stateInfoBlock.checkValidity() || !database.writeBlock(stateInfoBlock))
            {
                return;
            }

            // Add the case properties. We assume here that geometry info has not been set. It should be reasonable as we have
            // only one state, and all elements are used there.

            var propertySetCollection = new PropertySetCollection();
            caseObj.setProperties(propertySetCollection);

            // Close the file to make sure all data is written to disk

            if (!vtf.close())
            {
                return;
            }

            // Make sure the native objects are not released before the file has been closed
            GC.KeepAlive(file_settings);
            GC.KeepAlive(database);
            GC.KeepAlive(caseObj);
        }


        // See discussion regarding lines 1118 to 1159 in VTFxTest in the Performance optimization related call
        // with Ixrivex on September 1st, 2017
        private static bool WriteNodeBlock(FEMDataProvider femDataProvider, Database database, Dictionary<Node, int> nodeDictionary)
        {
            var nodeBlock = new NodeBlock(nodeBlockId, true);

            var nodes = new Vec3fArr();
            var nodeIds = new IntArr();

            // CAUTION - IMPORTANT: The index in nodeDictionary needs to be the same as the index in nodes/nodeIds
            var nodeIndex = 0;

            foreach (var node in femDataProvider.DataSource.Nodes)
            {
                nodes.Add(ConvertPoint3DtoVec3f(femDataProvider.UnitConverter, node.Gcoord));
                nodeIds.Add(node.Id);
                // The value stored per node is its position in nodes/nodeIds, so it must be added
                // in the same loop iteration as the coordinate and id; reordering or filtering
                // here would desynchronize the map.
                nodeDictionary.Add(node, nodeIndex);
                nodeIndex++;
            }

            if (!nodeBlock.setNodes(nodes, nodeIds))
            {
                return false;
            }

            if (!nodeBlock.checkValidity() || !database.writeBlock(nodeBlock))
            {
                return false;
            }

            // Keeps the native-backed arrays alive until after the block has been written; without
            // this the GC could collect them while the native side still refers to them.
            GC.KeepAlive(nodes);
            GC.KeepAlive(nodeIds);

            return true;
        }

        private static bool WriteCrossSectionsBlock(FEMDataProvider femDataProvider, UnstructModelFacade facade,
            Database database, out Dictionary<string, int> sectionNameToIndex, out int crossSectionsBlockId)
        {
            // This method will indentify the available cross sections and write these to the VTFX-file. 
            // Each cross section will get a unique name with a serial number (e.g. ANG101, ANG102)
            // Each beam element will know the type and sizes of its cross section when included in a 
            // CrossSectionBlock and reference it by its number index

            sectionNameToIndex = new Dictionary<string, int>();
            facade.CrossSectionNames.Clear();
            crossSectionsBlockId = 0;
            if (!femDataProvider.HasBeams)
            {
                return true;
            }

            // Zero means no cross sections block; element blocks only reference one when the id is
            // positive.
            crossSectionsBlockId = defaultCrossSectionsBlockId;

            var crossBlock = new CrossSectionsBlock(crossSectionsBlockId);
            foreach (Beam beam in femDataProvider.DataSource.Elements.OfType<Beam>())
            {
                // Only two-node beams get a cross section, matching the filter used when the beam
                // elements are written.
                if (beam.Nodes.Count != 2) 
                    continue;

                var sectionParameters = BeamSectionParameters.From(beam, femDataProvider);

                // Sections are deduplicated by name, so the index of a name is its position in
                // CrossSectionNames, the order of first appearance.
                if (sectionNameToIndex.ContainsKey(sectionParameters.Name))
                {
                    continue;
                }

                    sectionNameToIndex.Add(sectionParameters.Name, facade.CrossSectionNames.Count);
                facade.CrossSectionNames.Add(sectionParameters.Name);
                crossBlock.addCrossSection(sectionParameters.CrossSectionType, sectionParameters.ParameterNames,
                    sectionParameters.ParameterValues);
            }

            // With beams present but no named sections, one placeholder section is written so the
            // block is not empty.
            if (facade.CrossSectionNames.Count == 0)
            {
                var sectionParameters = BeamSectionParameters.Unknown();
                crossBlock.addCrossSection(sectionParameters.CrossSectionType, sectionParameters.ParameterNames,
                    sectionParameters.ParameterValues);
            }

            return crossBlock.checkValidity() && database.writeBlock(crossBlock);
        }

        private static bool WriteElementBlocks(FEMDataProvider femDataProvider, UnstructModelFacade facade,
            Database database, Dictionary<Node, int> nodeDictionary, int crossSectionsBlockId, Dictionary<string, int> sectionNameToIndex)
        {
            // Currently we don't know about results, so there is no reason to deal with local coordinate system writing

            uint elementIndex = 0;
            var elementBlocks = new List<ElementBlock>();

            if (femDataProvider.HasFlatShells)
            {
                var partId = facade.ElementIdHelper.FlatShellPartId;
                facade.ElementIdHelper.AddElementBlock(partId);
                elementBlocks.Add(new ElementBlock(partId, true, true));
                elementBlocks.Last().NodeBlockId = nodeBlockId;

                // Elements of different types need to be written individually

                for (int noOfNodes = 0; noOfNodes < 2; noOfNodes++)
                {
                    // We add 3 and 4 node FlatShell elements (other types are not supported in FRM2 so far)

                    var elementType = noOfNodes == 1 ? ElementBlock.ElementType.Triangle : ElementBlock.ElementType.Quad;
                    var numberOfNodes = noOfNodes == 1 ? 3 : 4;
                    var nodeIds = new IntArr();
                    var elementIds = new IntArr();

                    // Shells with any other node count are skipped and get no entry in the element
                    // id map.
                    foreach (var flatShell in femDataProvider.DataSource.Elements.OfType<FlatShell>().Where(f => f.Nodes.Count == numberOfNodes))
                    {
                        foreach (var node in flatShell.Nodes)
                        {
                            nodeIds.Add(node.Id);
                        }

                        elementIds.Add(flatShell.Id);
                        // elementIndex keeps counting across both passes, so the index within the
                        // shell part is quads first, then triangles.
                        facade.ElementIdHelper.Add(flatShell.Id, facade.ElementIdHelper.FlatShellPartId, elementIndex);
                        elementIndex++;
                    }

                    // An empty batch is not passed to addElements.
                    if (nodeIds.Any() && !elementBlocks[0].addElements(elementType, nodeIds, elementIds))
                    {
                        return false;
                    }
                }
            }

            var beamNodeIds = new IntArr();
            var beamElementIds = new IntArr();
            var crossSectionIndices = new IntArr();
            // Headings and eccentricities are only collected when at least one cross section was
            // named; otherwise beams are written without section data and these stay null.
            var beamNodeHeadings = femDataProvider.HasBeams && sectionNameToIndex.Any() ? new Vec3fArr() : null;
            var beamNodeEccentricities = femDataProvider.HasBeams && sectionNameToIndex.Any() ? new Vec3fArr() : null;

            if (femDataProvider.HasBeams)
            {
                // Indices restart at zero for each part; each element is identified by its part id
                // plus its index within that part.
                elementIndex = 0;
                // Captured before Add so it is the list position of the block created just below.
                var blockId = elementBlocks.Count;

                {
                    var partId = facade.ElementIdHelper.BeamPartId;
                    facade.ElementIdHelper.AddElementBlock(partId);
                    elementBlocks.Add(new ElementBlock(partId, true, true));
                    elementBlocks.Last().NodeBlockId = nodeBlockId;
                }

                if (crossSectionsBlockId > 0)
                {
                    elementBlocks.Last().CrossSectionsBlockId = crossSectionsBlockId;
                }

                foreach (var beam in femDataProvider.DataSource.Elements.OfType<Beam>())
                {
                    if (beam.Nodes.Count != 2)
                    {
                        continue;
                    }

                    beamNodeIds.Add(beam.Nodes.First().Id);
                    // Start and end node ids are appended as a pair, so beamNodeIds always holds
                    // two entries per beam.
                    beamNodeIds.Add(beam.Nodes.Last().Id);
                    beamElementIds.Add(beam.Id);

                    if (beamNodeHeadings != null)
                    {
                        var sectionParameters = BeamSectionParameters.From(beam, femDataProvider);
                        var crossSectionIndex = sectionNameToIndex.TryGetValue(sectionParameters.Name, out var index)
                            ? index
                            : 0;
                        crossSectionIndices.Add(crossSectionIndex);

                        var localZAxis = Vector3D.IsUndefined(beam.LocalZAxis) ? Vector3D.UnitZ : beam.LocalZAxis;
                        beamNodeHeadings.Add(ConvertVector3DtoVec3f(femDataProvider.UnitConverter, localZAxis));

                        // Two eccentricities per beam, one per end, in the same order as the node
                        // ids.
                        var eccentricity = beam.GetGeometricalEccentricity(beam.Eccentricity1);
                        beamNodeEccentricities.Add(ConvertVector3DtoVec3f(femDataProvider.UnitConverter, eccentricity));

                        eccentricity = beam.GetGeometricalEccentricity(beam.Eccentricity2);
                        beamNodeEccentricities.Add(ConvertVector3DtoVec3f(femDataProvider.UnitConverter, eccentricity));
                    }

                    facade.ElementIdHelper.Add(beam.Id, facade.ElementIdHelper.BeamPartId, elementIndex);
                    elementIndex++;
                }

                if (beamNodeHeadings != null)
                {
                    if (!elementBlocks[blockId].addElementsWithCrossSections(ElementBlock.ElementType.Beam, beamNodeIds, crossSectionIndices, beamNodeHeadings, beamNodeEccentricities, beamElementIds))
                    {
                        return false;
                    }
                }
                else if (!elementBlocks[blockId].addElements(ElementBlock.ElementType.Beam, beamNodeIds, beamElementIds))
                {
                    return false;
                }
            }

            var trussElementIds = new IntArr();

            if (femDataProvider.HasTrusses)
            {
                elementIndex = 0;
                var blockIndex = elementBlocks.Count;

                var partId = facade.ElementIdHelper.TrussPartId;
                facade.ElementIdHelper.AddElementBlock(partId);
                elementBlocks.Add(new ElementBlock(partId, true, true));
                elementBlocks.Last().NodeBlockId = nodeBlockId;

                var nodeIds = new IntArr();

                foreach (var truss in femDataProvider.DataSource.Elements.OfType<Truss>())
                {
                    if (truss.Nodes.Count != 2)
                    {
                        continue;
                    }

                    nodeIds.Add(truss.Nodes.First().Id);
                    nodeIds.Add(truss.Nodes.Last().Id);
                    trussElementIds.Add(truss.Id);
                    facade.ElementIdHelper.Add(truss.Id, facade.ElementIdHelper.TrussPartId, elementIndex);
                    elementIndex++;
                }

                // Trusses are written as the Beam element type, without cross sections.
                if (!elementBlocks[blockIndex].addElements(ElementBlock.ElementType.Beam, nodeIds, trussElementIds))
                {
                    return false;
                }
            }

            // Write all of the element blocks 

            for (var i = 0; i < elementBlocks.Count; i++)
            {
                if (!elementBlocks[i].checkValidity() || !database.writeBlock(elementBlocks[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public static DataSource OpenVTFxFile(UnstructModelFacade facade)
        {
            var dataSource = new DataSourceVTFx(caseId);

            var error = new Error();
            // Opens the file written by ConvertFEMToVtfx, so VtfxFileName must already be set. On
            // failure null is returned and the caller gets no error detail.
            if (dataSource.openCase(facade.VtfxFileName, 0u, error))
            {
                var propertySetCollection = new PropertySetCollection();
                var images = new ImageResources();
                dataSource.caseProperties(propertySetCollection, images);


                // Applies the case properties stored in the file, with their image resources, to
                // the viewer's model.
                var dataApplier = new PropertyApplierVTFx(propertySetCollection, images);
                dataApplier.applyToModel(facade.UnstructModel);

                return dataSource;
            }

            var errorCode = error.ErrorCode;

            return null;
        }
    }
}
