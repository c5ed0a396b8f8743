/*
 * Builds the workspace frame table from the vessel's X reference data. ConvertFrameTable first
 * finds or creates the single FrameTable in the current workspace. It then picks a source by
 * schema version. Outside the 2.86 to 2.999999 range, it reads X reference plane positions,
 * rounds, deduplicates and sorts them, and encodes them as a spacing string. Inside that range, it
 * encodes the vessel grid's X spacing groups instead. Both paths pass the string to the frame
 * table's ParseFrames and then set Frame0Offset, and problems are reported to the logger and
 * import diagnostics without throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.Plugin.Model;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.Plugin.Service;
using System.Data;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    public class FrameTableConverter : DexConverterBase
    {
        public void ConvertFrameTable()
        {
            // The frame table is fetched, and created and added to the workspace if none exists,
            // before the IncludeFrameTable option is checked, so that happens even when frame
            // tables are excluded.
            if (!TryToGetFrameTable(out var frameTable))
            {
                return;
            }

            // Schema version numbers from 2.86 up to 2.999999 take the vessel grid path; any other
            // version reads reference planes.
            if (Vessel.SchemaVersionAsNumber < 2.8599999 || Vessel.SchemaVersionAsNumber > 2.999999)
            {
                // Reference planes are read, and their errors reported to diagnostics, even when
                // the option is off; only the parsing depends on it.
                if (!TryToGetXPositions(out var ocxXPositions))
                {
                    return;
                }

                if (ImportOptions.IncludeFrameTable)
                {
                    ParseXPositions(ocxXPositions, frameTable);
                }
            }
            else if (ImportOptions.IncludeFrameTable)
            {
                ParseXPositionsFromVesselGrid(frameTable);
            }
        }

        private static void ParseXPositions(List<double> ocxXPositions, IFrameTableModel frameTable)
        {
            // Positions below minus the snap tolerance count as negative; the list arrives sorted,
            // so all of them sit at the front.
            var negativeXPosititonsCount = ocxXPositions.Count(x => x < -Tolerance.Snap);
            // A zero frame is inserted right after the negatives when no position lies within
            // tolerance of zero and at least one is not negative, so frame 0 falls at x = 0; an
            // all-negative list gets no zero.
            if (ocxXPositions.FindIndex(x => Math.Abs(x) < Tolerance.Snap) < 0 && negativeXPosititonsCount < ocxXPositions.Count)
            {
                ocxXPositions.Insert(negativeXPosititonsCount, 0.0);
            }

            // The string starts with the first position, adds a "spacing frameNo" pair each time
            // the spacing changes, and ends with the last spacing.
            var currentNo = ocxXPositions[0];
            var result = currentNo.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // index holds the frame number of currentNo, the position before the one being read;
            // the first position is frame -negativeCount, so an inserted zero becomes frame 0.
            var index = negativeXPosititonsCount > 0 ? -negativeXPosititonsCount : 0;
            var spacingValue = ocxXPositions.Count > 1 ? Math.Round(ocxXPositions[1] - currentNo, 3) : 0.0;
            if (ocxXPositions.Count > 1)
            {
                currentNo = ocxXPositions[1];
            }

            // Example: [-1.6, -0.8, 0, 0.8, 1.6, 2.4, 3.4] starts with "-1.6", spacing 0.8 and
            // index -2; at 3.4, index is 3 and the spacing 1.0 differs, so " 0.8 3" is added, and
            // the tail gives "-1.6 0.8 3 1".
            foreach (var currentFrameNumber in ocxXPositions.Skip(2))
            {
                index += 1;
                var currentSpacingValue = Math.Round(currentFrameNumber - currentNo, 3);
                // A group is also closed when the current position is the last one, so a uniform
                // run such as [0, 0.8, 1.6, 2.4] still gets " 0.8 2" before the tail, giving "0
                // 0.8 2 0.8".
                if (Math.Abs(currentSpacingValue - spacingValue) > Tolerance.Snap ||
                    Math.Abs(currentFrameNumber - ocxXPositions.Last()) < Tolerance.Snap)
                {
                    result += " " + spacingValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + index.ToString();
                }

                currentNo = currentFrameNumber;
                spacingValue = currentSpacingValue;
            }

            // With exactly two positions the loop never runs, and the single spacing is appended
            // here and again below.
            if (ocxXPositions.Count == 2)
            {
                result += " " + spacingValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            result += " " + spacingValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            frameTable.ParseFrames(result);
            // The plane values already include the origin X offset, so Frame0Offset is set to
            // zero.
            frameTable.Frame0Offset = 0.0;
        }

        private bool TryToGetXPositions(out List<double> ocxXPositions)
        {
            ocxXPositions = new List<double>();

            var refPlanes = Vessel?.GlobalCoordinateSystem?.FrameTables?.XRefPlanes;
            if (refPlanes == null)
            {
                return false;
            }

            // A single XRefPlanes entry is used as is; with several, the first flagged
            // IsMainSystem is used, and if none is flagged the error branch runs.
            var xRefPlanes = refPlanes.Count == 1 ? refPlanes.First() : refPlanes.FirstOrDefault(x => x.IsMainSystem);
            if (xRefPlanes != null)
            {
                // When any plane Id starts with "FR", planes with other Ids are dropped; otherwise
                // every plane is kept.
                var applyFrameFiltering = xRefPlanes.RefPlane.Any(p => p.Id.StartsWith("FR"));
                ocxXPositions = xRefPlanes.RefPlane.Where(x => !applyFrameFiltering || x.Id.StartsWith("FR"))
                    .Select(x => x.Value).ToList();
                var coordinateSystemOffset = xRefPlanes.Origin;
                // Each plane value is shifted by the X of the plane system's origin.
                ocxXPositions = ocxXPositions.Select(x => x + coordinateSystemOffset.X).ToList();

                // Rounding and near-duplicate removal happen before sorting, so ParseXPositions
                // receives an ascending list without near-equal entries.
                ocxXPositions = DeleteDuplicatesAndRound(ocxXPositions);
                ocxXPositions.Sort();
            }
            else
            {
                OcxLogger.LogWarning("Error during importing FrameTables: XRefPlanes is either empty or neither of items is MainSystem.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.InvalidReferenceGeometrySettingsForFrameTables,
                    Model,
                    "Error during importing FrameTables: XRefPlanes is either empty or neither of items is MainSystem");
                return false;
            }
            
            // ParseXPositions reads the first element, so an empty list is rejected here.
            if (ocxXPositions.Count <= 0)
            {
                OcxLogger.LogWarning("Error during importing FrameTables: XRefPlanes must contain at least one entry.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.InvalidReferenceGeometrySettingsForFrameTables,
                    Model,
                    "Error during importing FrameTables: XRefPlanes must contain at least one entry");
                return false;

            }
            return true;
        }

        private void ParseXPositionsFromVesselGrid(IFrameTableModel frameTableModel)
        {
            var xGrid = Vessel?.GlobalCoordinateSystem?.VesselGrid?.XGrid;
            // Spacing groups from all XGrid entries are merged into one list; a missing grid or an
            // empty result ends with a warning and a diagnostics entry.
            var xSpacingGroup = xGrid?.SelectMany(x => x.XSpacingGroup).ToList();
            if (xSpacingGroup == null || !xSpacingGroup.Any())
            {
                OcxLogger.LogWarning("Incorrect XGrid/XSpacingGroups definition. Frame table will not be created.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.InvalidReferenceGeometrySettingsForFrameTables,
                    Model,
                    "Incorrect XGrid/XSpacingGroups definition. Frame table will not be created");
                return;
            }
            // Groups are ordered by grid position so that frame numbers in the string increase.
            xSpacingGroup.Sort(new GridSpacingSystemComparer());
            // Example: groups (first 0, count 10, 0.8) and (first 10, count 5, 0.9) give "0 0.8 10
            // 0.9 15 0.9": the start frame, each spacing with its end frame, then the last spacing
            // again.
            var resultFrames = xSpacingGroup.First().FirstGridNumber.ToString();
            resultFrames = xSpacingGroup.Aggregate(resultFrames,
                (current, spacingGroup) => current + " " + spacingGroup.SpacingInM.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                           (spacingGroup.FirstGridNumber + spacingGroup.Count));
            resultFrames = resultFrames + " " + xSpacingGroup.Last().SpacingInM.ToString(System.Globalization.CultureInfo.InvariantCulture);
            frameTableModel.ParseFrames(resultFrames);
            // Only the first XGrid's distance to AP is used, multiplied by 1000.
            frameTableModel.Frame0Offset = xGrid.First().DistanceToAPInM * 1000d;
            frameTableModel.RelativePosition = PosType.FromReferenceLocation;
        }

        private static List<double> DeleteDuplicatesAndRound(IEnumerable<double> ocxXPositions)
        {
            // Values are rounded to 4 decimals, then any value within 0.001 of one already kept is
            // dropped, keeping the first of each group in input order.
            return ocxXPositions.Select(x => Math.Round(x, 4)).Distinct(new DoubleValueComparer(0.001)).ToList();
        }

        /// <summary>
        /// Orders spacing groups by GridPositionInM and treats differences up to 0.00001 as equal.
        /// </summary>
        private class GridSpacingSystemComparer : IComparer<GridSpacingSystem>
        {
            public int Compare(GridSpacingSystem g1, GridSpacingSystem g2)
            {
                // Null groups raise an exception instead of being ordered.
                if (g1 == null || g2 == null)
                {
                    throw new ArgumentException("Argument cannot be null.");
                }

                if (g1.GridPositionInM - g2.GridPositionInM > 0.00001)
                {
                    return 1;
                }

                if (g2.GridPositionInM - g1.GridPositionInM > 0.00001)
                {
                    return -1;
                }

                return 0;
            }
        }

        private static bool TryToGetFrameTable(out FrameTable frameTable)
        {
            frameTable = null;

            var workspace = (PluginWorkspace)ServiceContainer.Current.Resolve<IWorkspaceService>().CurrentWorkspace;
            if (workspace == null)
            {
                OcxLogger.LogWarning("Error during importing frame table: pluginWorkspace cannot be retrieved.");
                return false;
            }

            // Exactly one frame table is reused, and with none a new one is created and added to
            // the workspace children. Two or more stop the import with a warning.
            var frameTables = workspace.Children.OfType<FrameTable>().ToArray();
            if (frameTables.Length == 1)
            {
                frameTable = frameTables[0];
            }
            else if (!frameTables.Any())
            {
                frameTable = new FrameTable();
                workspace.Children.Add(frameTable);
            }
            else
            {
                OcxLogger.LogWarning("Multiple frame tables defined. Frame table will not be imported.");
                return false;
            }

            return true;
        }


        public FrameTableConverter(StructuralPart model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
        }

        protected override void Validate()
        {
        }
    }
}
