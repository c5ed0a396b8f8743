/*
 * Accumulates mesh geometry for a batch of concepts into one cgeo model plus a matching mapping
 * list, then writes both to a folder. Convert may be called more than once before Write. Each
 * accepted mesh adds one part and one mapping entry whose single index is that part's position in
 * the model. Concepts already mapped by ID or by parsed Guid are skipped with a warning, and
 * meshes the surface reader rejects are dropped without logging.
 */
using OBBEBEX.One.Graphics.C3;
using Newtonsoft.Json;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OcxImport.Tools.CgeoProvider
{
    public class CgeoConverter: IExportMeshConverter
    {
        public IOcxLogger Logger { get; }

        public CgeoConverter(IOcxLogger logger)
        {
            Logger = logger;
            // Both collections are created once here and grow across every Convert call; nothing
            // in this class clears them.
            CgeoGeometry = new CgeoModel();
            CgeoMapping = new List<CgeoEntry>();
        }

        private CgeoModel CgeoGeometry { get; }
        private List<CgeoEntry> CgeoMapping { get; }

        public void Convert(List<OcxMeshGeometry> meshData)
        {
            foreach (var meshEntry in meshData)
            {
                EntityBase concept = meshEntry.Concept;
                
                if (IsDuplicate(concept))
                {
                    Logger.LogWarning($"Duplicate concept found: {concept.Name} with ID {concept.Id} and Guid {concept.GuidRef}. Skipping.", null);
                    continue;
                }

                CgeoPart part = new CgeoPart();
                // A failed surface read skips the concept without adding a mapping entry, so parts
                // and mapping entries stay one-to-one.
                if (!DexImportShellProvider.ReadSurfaceMesh(part, meshEntry.SurfacePatches))
                {
                    continue;
                }

                part.Color = PartTypeToColorMap.GetColor(concept, meshEntry.ParentPanel);
                CgeoGeometry.Parts.Add(part);
                // The index is read after the Add, so the first part gets 0 and its mapping entry
                // stores { 0 }.
                int index = CgeoGeometry.Parts.Count - 1;
                // A GuidRef that does not parse as a Guid is stored as a fresh random Guid.
                CgeoMapping.Add(new(concept.Id, Guid.TryParse(concept.GuidRef, out Guid guid)? guid: Guid.NewGuid(), concept.Name, new[] { index }));
            }
        }

        private bool IsDuplicate(EntityBase concept)
        {
            // Both tests scan the whole mapping list. An unparsable GuidRef is compared as a new
            // random Guid, so for such a concept only the ID test can report a duplicate.
            return CgeoMapping.Any(x => x.ID == concept.Id) ||
                   CgeoMapping.Any(x => x.GuidID.Value == (Guid.TryParse(concept.GuidRef, out Guid guid) ? guid : Guid.NewGuid()));
        }
        
        public void Write(string outputFolderPath)
        {
            // The mapping JSON and structure.cgeo are written side by side in the given folder,
            // replacing any existing files with those names.
            string cgeoMapping = JsonConvert.SerializeObject(CgeoMapping);
            File.WriteAllText(Path.Combine(outputFolderPath, "cgeoMapping.json"), cgeoMapping);

            using (FileStream fileStream = new FileStream(Path.Combine(outputFolderPath, "structure.cgeo"), FileMode.Create))
            {
                new CgeoWriter(3).WriteFile(fileStream, CgeoGeometry);
            }
        }
    }

    public class CgeoEntry
    {
        public string ID { get; set; }
        
        public Guid? GuidID { get; set; }
        
        public string Name { get; set; }
        public int[] Indexes { get; set; }

        public CgeoEntry(string id, Guid? guidId, string name, int[] indexes)
        {
            ID = id;
            GuidID = guidId;
            Name = name;
            Indexes = indexes;
        }
    }
}
