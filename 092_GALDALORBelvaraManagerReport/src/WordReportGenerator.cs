/*
 * Generates a Word report: reads the template's bytes, passes them with the data context to
 * WordDocumentGenerator, and writes the resulting bytes to the report path.
 */
using System.IO;
using GALDALOR.Belvara.Manager.Log;
using WordDocumentGenerator.Library;

namespace GALDALOR.Belvara.Manager.Report
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Report", ApplyToStateMachine = false)]
    public class WordReportGenerator : IReportGenerator
    {
        public void Generate(string reportFilePath, string templateFilePath, object dataContext)
        {
            // Type, version and the data-bound-controls flag are fixed here; a missing template
            // throws while its bytes are read, before any output is written.
            byte[] fileContents = new WordDocumentGenerator(GetDocumentGenerationInfo("WordDocumentGenerator", "1.0", dataContext, templateFilePath, false)).GenerateDocument();
            WriteOutputToFile(reportFilePath, fileContents);
        }

        private static DocumentGenerationInfo GetDocumentGenerationInfo(string docType, string docVersion, object dataContext, string templateFilePath, bool useDataBoundControls)
        {
            return new DocumentGenerationInfo
            {
                Metadata = new DocumentMetadata
                {
                    DocumentType = docType,
                    DocumentVersion = docVersion
                },
                DataContext = dataContext,
                TemplateData = File.ReadAllBytes(templateFilePath),
                IsDataBoundControls = useDataBoundControls
            };
        }

        /// <summary>
        /// Despite its name, the path parameter receives reportFilePath from Generate.
        /// </summary>
        private static void WriteOutputToFile(string templateFilePath, byte[] fileContents)
        {
            // A null result writes nothing and raises no error.
            if (fileContents != null)
            {
                File.WriteAllBytes(templateFilePath, fileContents);
            }
        }
    }
}
