/*
 * Builds a zipped input package from a structural part and its compartments. Exported shells are
 * filtered, then turned into one cgeo model and a JSON mapping, and bundled with a stripped copy
 * of the OCX model. Save runs everything through a scratch folder beside the output file. The
 * mapping and the parts are built from the same shell array, so mapping index i names part i. The
 * zip is built only when the scratch folder holds exactly three files; otherwise an error is
 * logged and no new archive is written.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using OBBEBEX.One.Graphics.C3;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using Newtonsoft.Json;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Tools.CgeoProvider;

namespace OcxImport.Tools.cgeoProvider
{
    public class CgeoProvider
    {
        public CgeoProvider(StructuralPart part, ImportedCompartmentsPart compartments, string outputFilePath, string ocxModelPath, Vessel vessel, IOcxLogger ocxLogger, IOcxModelStripper ocxModelStripper)
        {
            Part = part;
            Compartments = compartments;
            OutputFilePath = outputFilePath;
            OcxModelPath = ocxModelPath;
            Vessel = vessel;
            OcxLogger = ocxLogger;
            OcxModelStripper = ocxModelStripper;
            // Scratch folder sits in the output file's directory; Save wipes it before use and
            // deletes it at the end.
            TempDirectoryPath = Path.Combine(Path.GetDirectoryName(outputFilePath), "siInputFileTemp");
        }

        private StructuralPart Part { get; }

        private ImportedCompartmentsPart Compartments { get; }
        private Vessel Vessel { get; }

        public IOcxLogger OcxLogger { get; }
        private string OutputFilePath { get; }

        private string TempDirectoryPath { get; }

        private string OcxModelPath { get; }

        private IOcxModelStripper OcxModelStripper { get; }

        public void Save()
        {
            // Clearing first removes leftovers from an earlier run, which would otherwise change
            // the file count checked below.
            if (Directory.Exists(TempDirectoryPath))
            {
                Directory.Delete(TempDirectoryPath, true);
            }
            Directory.CreateDirectory(TempDirectoryPath);

            DexImportShellProvider dexProvider = new DexImportShellProvider();
            // Null shells and shells without an ExternalReference are dropped, since the mapping
            // and the colour lookup both read ExternalReference.
            OcxShell[] shells = dexProvider.ExportShells(Part, EnumGeometryExportMode.All)
                .Concat(dexProvider.ExportCompartments(Compartments))
                .Where(x => x?.ExternalReference != null)
                .ToArray();
            shells = OcxShellFilter.FilterOutInvalid(shells, Vessel, OcxLogger);
            // Runs on the filtered array before the parts are built, so the Select index in
            // WriteMapping matches each part's position in cgeoModel.Parts.
            WriteMapping(shells);

            TypeProvider typeProvider = new TypeProvider(Vessel);
            CgeoPart[] parts = shells.Select(s => ConvertToPart(s, typeProvider)).ToArray();
            CgeoModel cgeoModel = new CgeoModel();
            cgeoModel.Parts.AddRange(parts);
            WriteCgeo(cgeoModel);

            OcxModelStripper.SaveStripped(Path.Combine(TempDirectoryPath, Path.GetFileName(OcxModelPath)));

            // Three files are expected: cgeoMapping.json, structure.cgeo and the stripped model;
            // any other count is treated as a failed export.
            if (Directory.EnumerateFiles(TempDirectoryPath).Count() == 3)
            {
                // Deleted first because ZipFile.CreateFromDirectory throws when the destination
                // file already exists.
                if (File.Exists(OutputFilePath))
                {
                    File.Delete(OutputFilePath);
                }

                ZipFile.CreateFromDirectory(TempDirectoryPath, OutputFilePath);
            }
            else
            {
                OcxLogger.LogError("Error when exporting Belvara Insight input files. Input will not be created.", null);
            };

            if (Directory.Exists(TempDirectoryPath))
            {
                Directory.Delete(TempDirectoryPath, true);
            }
        }

        private void WriteMapping(OcxShell[] shells)
        {
            // Each entry gets a one-element index array equal to the shell's position, e.g. the
            // third shell maps to part 2.
            string cgeoMapping = JsonConvert.SerializeObject(
                shells.Select((s, ind) => new CgeoEntry(s.ExternalReference.ID, s.ExternalReference.GuidID, s.ExternalReference.Name, new[] { ind })));
            File.WriteAllText(Path.Combine(TempDirectoryPath, "cgeoMapping.json"),  cgeoMapping);
        }

        private void WriteCgeo(CgeoModel cgeoModel)
        {
            using (FileStream fileStream = new FileStream(Path.Combine(TempDirectoryPath, "structure.cgeo"), FileMode.Create))
            {
                new CgeoWriter(3).WriteFile(fileStream, cgeoModel);
            }
        }

        private CgeoPart ConvertToPart(OcxShell shell, TypeProvider typeProvider)
        {
            var color = PartTypeToColorMap.GetColor(typeProvider, shell.ExternalReference, Vessel);
            // VerticesPerPrimitive of 3 matches the triangle triples added below.
            var part = new CgeoPart
            {
                VerticesPerPrimitive = 3,
                Color = color
            };
            var faceter = new CgeoFaceter(part);
            // Vertices are added before any triangle, so shell indices refer to positions in this
            // part's vertex list.
            shell.Vertices.ForEach(x => faceter.AddVertex(x));
            var indices = shell.Indices;
            // Indices are read as consecutive triples, so their count is expected to be a multiple
            // of three; e.g. six indices give two triangles.
            for (int i = 0; i < indices.Count; i += 3)
            {
                faceter.AddTriangle(indices[i], indices[i + 1], indices[i + 2]);
            }
            return part;
        }
    }
}
