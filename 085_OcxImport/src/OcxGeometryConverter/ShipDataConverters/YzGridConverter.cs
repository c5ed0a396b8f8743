/*
 * Fills the YZ grid of the workspace's girders and bulkheads from the vessel's coordinate data
 * during an OCX import. Convert does nothing unless the import options include the YZ grid, clears
 * the existing grid and then picks a source by schema version. Versions from the constant just
 * below 2.86 up to 2.99999 read the vessel grid spacing groups, and all others read the frame
 * table reference planes. Both paths end in a shared Y or Z position setter that fills one grid
 * line input per position. Grid positions are rebuilt once, after all inputs have been added.
 */
using OBBEBEX.One.Geometry;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using DynamicGeometry;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    public class YzGridConverter : DexConverterBase
    {
        /// <summary>
        /// The minimum schema version at which the new approach to grids should be used. 
        /// This methodology was changed in the midst of version 2.8
        /// </summary>
        private const double _schemaVersionForVesselGrid = 2.859999999d;

        public YzGridConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
        }

        protected override void Validate()
        {
        }

        public void Convert()
        {
            if (!ImportOptions.IncludeYZGrid)
                return;

            // The cast to PluginWorkspace sits outside the try, so a failed cast is not turned
            // into the warning below.
            PluginWorkspace workspace = (PluginWorkspace)ServiceContainer.Current.Resolve<IWorkspaceService>().CurrentWorkspace;
            GirdersAndBulkheads girdersAndBulkheads;

            try
            {
                // First throws when the workspace has no GirdersAndBulkheads child; the catch
                // turns that into a warning, a diagnostic and an early return with the grid
                // untouched.
                girdersAndBulkheads = workspace.Children.OfType<GirdersAndBulkheads>().ToArray().First();
            }
            catch (Exception)
            {
                OcxLogger.LogWarning("Cannot retrieve GirdersAndBulkheads. YZ frame will not be imported.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.OcxYZGridCreationError, Model, "Cannot retrieve GirdersAndBulkheads. YZ frame will not be imported");
                return;
            }

            // The grid is cleared before either source is read, so this also happens when the
            // chosen source turns out to be absent and no inputs are added.
            girdersAndBulkheads.YZGrid.Clear();

            // For example, schema 2.86 or 2.9 reads the vessel grid, while 2.85 and 3.0 both read
            // the frame tables.
            if (Vessel.SchemaVersionAsNumber >= _schemaVersionForVesselGrid && Vessel.SchemaVersionAsNumber <= 2.99999)
                TryToParseYZGridsFromVesselGrid(girdersAndBulkheads.YZGrid);
            else
                TryToParseYZGrid(girdersAndBulkheads.YZGrid);

            girdersAndBulkheads.YZGrid.BuildGridPositions();
        }

        private void TryToParseYZGrid(YZGrid yzGrid)
        {
            FrameTables frameTables = Vessel?.GlobalCoordinateSystem?.FrameTables;

            if (frameTables == null)
                return;

            // With exactly one Y reference plane system it is used whether or not it is marked
            // main. With several, the one marked IsMainSystem is used, and if none is marked, Y
            // positions are skipped.
            RefPlanes xzRefPlane
                = frameTables.YRefPlanes.Count == 1
                    ? frameTables.YRefPlanes.First()
                    : frameTables.YRefPlanes.FirstOrDefault(x => x.IsMainSystem);

            // A system without an origin uses a default Point3D as its offset.
            Point3D xzOffset = xzRefPlane?.Origin ?? new Point3D();

            // Each Y plane value is shifted by the origin's Y before it is read as a position, so
            // a plane at 2.0 in a system whose origin Y is 1.5 lands at 3.5.
            xzRefPlane?.RefPlane?.ForEach(x => x.Value += xzOffset.Y);

            RefPlanes xyRefPlane
                = frameTables.ZRefPlanes.Count == 1
                    ? frameTables.ZRefPlanes.First()
                    : frameTables.ZRefPlanes.FirstOrDefault(x => x.IsMainSystem);

            // The Z planes are shifted by the Z of the origin of the Z reference plane system.
            Point3D xyOffset = xyRefPlane?.Origin ?? new Point3D();
            xyRefPlane?.RefPlane?.ForEach(x => x.Value += xyOffset.Z);

            // A null system from the selection above adds no lines for that axis, while the other
            // axis is still parsed.
            if (xzRefPlane != null)
                ParsePositions(xzRefPlane.RefPlane, yzGrid, SetYPosition);

            if (xyRefPlane != null)
                ParsePositions(xyRefPlane.RefPlane, yzGrid, SetZPosition);
        }

        private void TryToParseYZGridsFromVesselGrid(YZGrid yzGrid)
        {
            VesselGrid vesselGrid = Vessel?.GlobalCoordinateSystem?.VesselGrid;

            if (vesselGrid == null)
                return;

            if (vesselGrid.YGrid != null)
            {
                // Spacing groups from all Y grid entries are flattened into one list in their
                // listed order, so they are treated as one sequence below.
                List<GridSpacingSystem> spacingGroups = vesselGrid.YGrid.SelectMany(x => x.SpacingGroup).ToList();
                SetPositionsFromVesselGrid(yzGrid, spacingGroups, SetYPosition, "Y");
            }

            if (vesselGrid.ZGrid != null)
            {
                List<GridSpacingSystem> spacingGroups = vesselGrid.ZGrid.SelectMany(x => x.SpacingGroup).ToList();
                SetPositionsFromVesselGrid(yzGrid, spacingGroups, SetZPosition, "Z");
            }
        }

        /// <summary>
        /// Sets Y and Z positions manually from the spacing-groups, without use of OCX generated GridLines
        /// </summary>
        /// <param name="positionSetter">Function for setting the desired position / </param>
        private static void SetPositionsFromVesselGrid(YZGrid yzGrid, IList<GridSpacingSystem> spacingGroups, Action<YZGrid, GridLineInput, double, string> positionSetter, string namePrefix)
        {
            // Each group yields Count positions starting at GridPositionInM and stepping by
            // SpacingInM. For example, a group at 1.0 with spacing 0.5 and count 3 yields 1.0, 1.5
            // and 2.0.
            List<double> positions = new();

            // Grid-positions are calculated this way since importing the OCX generated GridLines take forever when there are A LOT of lines (1000+).
            foreach (var group in spacingGroups)
            {
                for (int i = 0; i < group.Count; i++)
                    positions.Add(group.GridPositionInM + i * group.SpacingInM);
            }

            // Also add end-position
            if (spacingGroups.Any())
            {
                GridSpacingSystem lastSpacingGroup = spacingGroups.Last();
                positions.Add(lastSpacingGroup.GridPositionInM + lastSpacingGroup.Count * lastSpacingGroup.SpacingInM);
            }

            // The tolerance comparer only orders the list, so positions that coincide across
            // groups stay as separate entries.
            positions.Sort(new DoubleValueComparer(Tolerance.Snap));

            // Names are numbered after sorting, starting at 1, so YPos1 is the lowest position.
            int index = 0;
            foreach (var pos in positions)
            {
                index++;
                string posName = namePrefix + "Pos" + index;
                GridLineInput gridLine = new GridLineInput { Name = posName, Count = 1, Spacing = 0 };
                positionSetter(yzGrid, gridLine, pos, posName);
                yzGrid.GridLineInputs.Add(gridLine);
            }
        }

        private static void SetYPosition(YZGrid yzGrid, GridLineInput gridLineInput, double posInMeters, string name)
        {
            gridLineInput.Y = new LengthParameter(posInMeters);
            gridLineInput.Name = GetName(name, "Y", posInMeters);
            // Zero and positive Y map to Port, and negative Y maps to Starboard.
            gridLineInput.Symmetry = posInMeters >= 0 ? EnumSymmetry.Port : EnumSymmetry.Starboard;
        }

        private static void SetZPosition(YZGrid yzGrid, GridLineInput gridLineInput, double posInMeters, string name)
        {
            gridLineInput.Z = new LengthParameter(posInMeters);
            gridLineInput.Name = GetName(name, "Z", posInMeters);
        }

        private static string GetName(string name, string namePrefix, double posInMeters)
        {
            // Any non-empty name is kept. Otherwise the axis letter is joined to the position
            // text, formatted with the current culture, so "Z" and 3.5 give "Z3.5".
            if (!name.IsEmpty())
                return name;

            return namePrefix + posInMeters.ToString();
        }

        #region OCX-parsing methods

        private static void ParsePositions(List<RefPlane> ocxPositions, YZGrid yzGrid, Action<YZGrid, GridLineInput, double, string> positionSetter)
        {
            // When any plane Id starts with "L", only those planes are kept: Ids L1, L2 and A1
            // give L1 and L2, while A1 and A2 with no L Id give both.
            bool applyFiltering = ocxPositions.Any(p => p.Id.StartsWith("L"));
            foreach (RefPlane pos in ocxPositions.Where(p => !applyFiltering || p.Id.StartsWith("L")))
            {
                GridLineInput gridLine = new GridLineInput { Name = pos.Name, Count = 1, Spacing = 0 };
                // The plane's own Name is passed on, so GetName falls back to the axis letter plus
                // the value only when that name is empty.
                positionSetter(yzGrid, gridLine, pos.Value, pos.Name);
                yzGrid.GridLineInputs.Add(gridLine);
            }
        }
        #endregion
    }
}
