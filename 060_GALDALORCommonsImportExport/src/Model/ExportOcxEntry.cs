/*
 * Writes a plugin workspace to a .3docx file through OcxExporter and describes that export through
 * its name, log category, file mask and supported import type. Export checks the workspace type
 * first and builds a new logger and exporter for each call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;

using OcxConceptModel.Interfaces;

using OcxExport;

using OcxImport.Tools;

namespace GALDALOR.Commons.ImportExport.Model
{
    public class ExportOcxEntry : IExportEntryConcept
    {
        #region Implementation of IExportEntryConcept

        public string FileMask => "*.3docx";

        /// <summary>
        /// The method has no await, so it runs synchronously, and an exception from the exporter
        /// ends up in the returned task.
        /// </summary>
        public async Task<bool> Export(string fileNamePath, object workspace)
        {
            if (workspace is PluginWorkspace plugWorkspace)
            {
                IOcxLogger logger = new OcxLogger();
                OcxExporter exporter = new OcxExporter(plugWorkspace, fileNamePath, logger);
                exporter.Export();
                return true;
            }
            // Any other workspace type, including null, returns false and writes no file.
            return false;
        }
        public string Name => "OCX";

        public string LogServiceCategory => "OCX export";

        public bool GeometryOnly => false;

        /// <summary>
        /// Each read builds a new list.
        /// </summary>
        public IEnumerable<ImportType> SupportedImportTypes => new List<ImportType> { ImportType.SurfaceModel };

        public bool DoImportValidation { get; set; } = true;
        #endregion
    }
}
