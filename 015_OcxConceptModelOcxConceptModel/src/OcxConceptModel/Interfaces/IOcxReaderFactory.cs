/*
 * Creates loggable readers by type and reports which models are present.
 */
namespace OcxConceptModel.Interfaces;

public interface IOcxReaderFactory
{
    T Create<T>() where T : class, ILoggable;

    bool HasRudderModel();
    bool HasOcxModel();
}
