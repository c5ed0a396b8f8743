/*
 * Loads an IConceptTemplate from a file path, or saves one to a path.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public interface IConceptTemplateService
    {
        IConceptTemplate ImportTemplate(string filePath);

        void ExportTemplate(IConceptTemplate conceptTemplate, string filePath);
    }
}
