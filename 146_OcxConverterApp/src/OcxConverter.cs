/*
 * Runs one conversion: it sets up the shared geometry service and the viewer, has the viewer write
 * its files into the output directory, then packs them into one zip and deletes the loose copies.
 * The constructor copies the offset setting into a static import option, so it applies to the
 * whole process rather than to this instance. The format decides which viewer export runs and
 * which file names are expected.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using GALDALOR.Commons.Plugin.Container;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.Interfaces;
using OcxImport.Tools;
using OcxViewer;

namespace OcxConverterApp
{
    public class OcxConverter
    {
        private readonly ConverterOptions _options;
        public OcxConverter(ConverterOptions options)
        {
            _options = options;
            ImportOptions.OffsetProfileByMaterialThickness = _options.OffsetProfileByMaterialThickness;
        }

        public async Task Convert()
        {
            var logProvider = new Bootstrapper();
            logProvider.Run();
            // A static singleton sized by the parallel degree; it is initialised before the viewer
            // is built, and Convert waits on it and terminates it at the end.
            GeometryAsyncService.Service = new GeometryAsyncService(_options.ParallelDegree);
            GeometryAsyncService.Service.Initialize();
            IOcxLogger logger = new OcxConsoleLogger();
            // The viewer receives the inverse of ParallelRefSurface, so the -ns flag arrives here
            // as true.
            var ocxViewer = new OcxViewer.OcxViewer(_options.InputFilePath, _options.OutputPath, _options.ParallelDegree, !_options.ParallelRefSurface, logger);

            if (_options.Format == "cgeo")
            {
                await ocxViewer.ToCgeo();
                var modelName = Path.GetFileNameWithoutExtension(_options.InputFilePath);

                var baseFile = Path.Combine(_options.OutputPath, $"{modelName}.3docj");
                var cgeoFile = Path.Combine(_options.OutputPath, "structure.cgeo");
                var mappingFile = Path.Combine(_options.OutputPath, "cgeoMapping.json");
                var zipOutputPath = Path.Combine(_options.OutputPath, $"{modelName}_CGEO.zip");
                // For example, input Hull.ocx yields Hull.3docj, structure.cgeo and
                // cgeoMapping.json, which are zipped into Hull_CGEO.zip.
                if (!ValidateAndZipOutputFiles(new[]
                {
                    baseFile,
                    cgeoFile,
                    mappingFile
                }, zipOutputPath))
                    return;
            }
            else if (_options.Format == "json")
            {
                await ocxViewer.ToJson();
                var modelName = Path.GetFileNameWithoutExtension(_options.InputFilePath);

                var baseFile = Path.Combine(_options.OutputPath, $"{modelName}.jvc");
                var jsonFile = Path.Combine(_options.OutputPath, $"{modelName}-JsonGeometry.zip");
                var zipOutputPath = Path.Combine(_options.OutputPath, $"{modelName}_JSON.zip");
                if (!ValidateAndZipOutputFiles(new[]
                {
                    baseFile,
                    jsonFile
                }, zipOutputPath))
                    return;
            }
            // Errors raised while waiting for meshing or terminating the service are discarded, so
            // a completed conversion is not reported as failed.
            try
            {
                GeometryAsyncService.Service?.WaitForPatchMeshingToFinish();
                GeometryAsyncService.Service?.Terminate();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns false and writes nothing if any expected file is absent, listing every missing
        /// path on standard error.
        /// </summary>
        private static bool ValidateAndZipOutputFiles(string[] requiredFiles, string zipFilePath)
        {
            var missingFiles = requiredFiles.Where(file => !File.Exists(file)).ToList();
            if (missingFiles.Any())
            {
                Console.Error.WriteLine("The following output files are missing:");
                foreach (var file in missingFiles)
                {
                    Console.Error.WriteLine(file);
                }

                return false;
            }

            // ZipArchiveMode.Create will not open an existing file, so a zip left by an earlier
            // run is removed first.
            if (File.Exists(zipFilePath))
            {
                File.Delete(zipFilePath);
            }

            using (var archive = ZipFile.Open(zipFilePath, ZipArchiveMode.Create))
            {
                foreach (var file in requiredFiles)
                {
                    // Entries use only the file name, so the archive has no folders.
                    archive.CreateEntryFromFile(file, Path.GetFileName(file));
                }
            }

            Console.WriteLine();
            Console.WriteLine($"Output files successfully zipped to: {zipFilePath}");

            // The originals are deleted only after the archive has been disposed and fully
            // written, leaving the zip as the single output.
            foreach (var file in requiredFiles)
            {
                File.Delete(file);
            }

            return true;
        }
    }
}
