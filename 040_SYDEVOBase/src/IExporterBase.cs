/*
 * Exporter basics: a read-only load case number and a settable name.
 */
namespace SYDEVO.Base
{
    public interface IExporterBase
    {
        int LoadCaseNumber { get; }

        string Name { get; set; }
    }
}
