/*
 * Declares a factory that creates an instance of a requested class type from optional extra
 * arguments.
 */
namespace OcxExport.Interfaces
{
    public interface IOcxExporterFactory
    {
        T Create<T>(params object[] additionalArguments) where T : class;
    }
}
