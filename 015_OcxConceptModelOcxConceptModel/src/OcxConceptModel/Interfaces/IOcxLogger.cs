/*
 * Logging contract with warning, info and error levels; info can skip the console or the log file,
 * and exceptions are optional.
 */
using System;

namespace OcxConceptModel.Interfaces;

public interface IOcxLogger
{
    void LogWarning(string message, Exception exception = null);
    void LogInfo(string message, bool doWriteConsole = true, bool doWriteToLogFile = true);
    void LogError(string error, Exception exception = null);
    void LogInfoToLogFileOnly(string format, object message);
}
