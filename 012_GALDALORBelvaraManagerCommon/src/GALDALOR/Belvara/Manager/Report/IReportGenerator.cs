/*
 * Declares producing a report file from a template and a data object.
 */
namespace GALDALOR.Belvara.Manager.Report
{
    public interface IReportGenerator
    {
        void Generate(string reportFilePath, string templateFilePath, object dataContext);
    }
}
