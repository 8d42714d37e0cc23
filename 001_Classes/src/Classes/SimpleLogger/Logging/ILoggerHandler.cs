/*
 * Contract for a handler that takes a LogMessage through Publish.
 */
using FENLETEC.Classes.SimpleLogger.Logging;

namespace FENLETEC.Classes.SimpleLogger.Logging
{
    public interface ILoggerHandler
    {
        void Publish(LogMessage logMessage);
    }
}
