/*
 * Lets an object be given an IOcxLogger after it is created, through SetLogger.
 */
namespace OcxConceptModel.Interfaces;

public interface ILoggable
{
    void SetLogger(IOcxLogger logger);
}
