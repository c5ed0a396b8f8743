/*
 * Builds a diagram view case plus one JSON node per mesh element, then writes the view case as a
 * .jvc file and the nodes as a zip of per-element JSON files. The constructor creates one colour
 * entry per PartTypeToColorMap entry and records which entry id each element type maps to.
 * Convert, which may run several times, adds geometry nodes and view case values referencing those
 * ids, skipping repeated Oids across all calls so far. Write must come last, as it serializes
 * whatever has been collected.
 */
using OBBEBEX.One.Graphics;
using OBBEBEX.One.Graphics.C3;
using DynamicGeometry;
using Newtonsoft.Json;
using OcxImport.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using GALDALOR.Commons.StructuralModel.Export;

namespace OcxImport.Tools.CgeoProvider
{
    public class JsonConverter : IExportMeshConverter
    {
        public JsonConverter(string fileNameWithoutExtension)
        {
            FileNameWithoutExtension = fileNameWithoutExtension;
            JsonGeometry = new List<JsonNode>();
            JsonViewCase = new JsonViewCase
            {
                Values = new List<JsonValue>(),
                Type = ViewCaseType.Diagram
            };

            // Must run before Convert, which looks types up in ItemTypeToTypeDefMap; a type absent
            // from the colour map makes that lookup throw KeyNotFoundException.
            SetEntries();
        }

        private string FileNameWithoutExtension { get; }

        private List<JsonNode> JsonGeometry { get; }

        private JsonViewCase JsonViewCase { get; }

        private Dictionary<OcxElementTypeEnum, int> ItemTypeToTypeDefMap { get; set; }

        public void Convert(List<OcxMeshGeometry> meshData)
        {
            foreach (var part in meshData)
            {
                // Each part's Concept must be an EntityBase; otherwise entityBase is null and the
                // GuidRef access throws.
                var entityBase = part.Concept as EntityBase;

                // An unparsable GuidRef gets a new random Guid, so such elements never match the
                // duplicate check.
                var oid = Guid.TryParse(entityBase.GuidRef, out var result)
                    ? result
                    : Guid.NewGuid();

                if (JsonGeometry.Any(g => g.Oid == oid))
                {
                    Console.WriteLine($"Duplicate Guid in Ocx model: {oid}. Only first item is imported.");
                    continue;
                }

                var type = TypeProvider.GetType(entityBase, part.ParentPanel);

                var jsonNodeMesh = new JsonNode();
                // The mesh is read into a fresh node; if no mesh results, the element is left out
                // of both the geometry list and the view case values.
                if (DexImportShellProvider.ReadSurfaceMesh(jsonNodeMesh, part.SurfacePatches))
                {
                    // Add Entry to geometry list
                    JsonGeometry.Add(
                        new JsonNode
                        {
                            Name = entityBase.Name,
                            TypeName = type.ToString(),
                            Oid = oid,
                            Children = new List<JsonNode> { jsonNodeMesh }
                        });

                    // Add Entry to JsonViewCase values
                    JsonViewCase.Values.Add(new JsonValue
                    {
                        EntryId = ItemTypeToTypeDefMap[type],
                        Label = entityBase.Name,
                        Oid = oid,
                    });
                }
            }
        }

        private void SetEntries()
        {
            ItemTypeToTypeDefMap = new Dictionary<OcxElementTypeEnum, int>();
            JsonViewCase.Entries = new List<JsonEntry>();

            PartTypeToColorMap.Map.ForEach(entry =>
            {
                // An entry's Id equals its position in Entries, so the third colour entry gets Id
                // 2 and its type maps to 2; a repeated key would make Dictionary.Add throw.
                var count = JsonViewCase.Entries.Count;

                JsonViewCase.Entries.Add(new JsonEntry
                {
                    Id = count,
                    Material = new JsonMaterial
                    {
                        B = GetMaterialValue(entry.Value.B),
                        G = GetMaterialValue(entry.Value.G),
                        R = GetMaterialValue(entry.Value.R),
                        T = GetMaterialValue(entry.Value.A)
                    },
                    MaxVal = 0,
                    MinVal = 0,
                    Name = entry.Key.ToString()
                });

                ItemTypeToTypeDefMap.Add(entry.Key, count);
            });
        }

        public void Write(string outputFolderPath)
        {
            var fileName = FileNameWithoutExtension + "-JsonGeometry.zip";

            // The view case records the zip name so the .jvc file can point at its geometry.
            JsonViewCase.GraphicsFileName = fileName;

            var jsonString = JsonConvert.SerializeObject(JsonViewCase);
            File.WriteAllText(Path.Combine(outputFolderPath, this.FileNameWithoutExtension + ".jvc"), jsonString);

            var geoOutputFolderPath = Path.Combine(outputFolderPath, "jsonGeoTempFolder");
            // Clearing first ensures only this run's node files go into the zip; each file is
            // named by its Oid, which the duplicate check keeps unique.
            ClearDir(geoOutputFolderPath);
            Directory.CreateDirectory(geoOutputFolderPath);
            JsonGeometry.ForEach(node =>
            {
                var path = Path.Combine(geoOutputFolderPath, node.Oid + ".json");
                var content = JsonConvert.SerializeObject(node);

                File.WriteAllText(path, content);
            });

            // An existing zip of the same name in the output folder is replaced.
            File.Delete(Path.Combine(outputFolderPath, fileName));
            // ZipFile.CreateFromDirectory throws when the destination already exists, which is why
            // the delete precedes it.
            ZipFile.CreateFromDirectory(geoOutputFolderPath, Path.Combine(outputFolderPath, fileName));
            ClearDir(geoOutputFolderPath);
        }

        /// <summary>
        /// Deletes only top-level files before removing the folder; a subfolder would make the
        /// non-recursive Directory.Delete throw.
        /// </summary>
        private static void ClearDir(string geoOutputFolderPath)
        {
            if (Directory.Exists(geoOutputFolderPath))
            {
                Directory.GetFiles(geoOutputFolderPath).ForEach(File.Delete);
                Directory.Delete(geoOutputFolderPath);
            }
        }

        private static float GetMaterialValue(byte value)
        {
            // Maps a byte onto 0..1, for example 255 to 1.0, 128 to about 0.502 and 0 to 0.
            return (float)(value / 255d);
        }
    }
}
