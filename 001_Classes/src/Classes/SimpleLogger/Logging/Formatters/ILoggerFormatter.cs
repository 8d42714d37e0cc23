/*
 * Contract that turns one LogMessage into a string through ApplyFormat.
 */
using FENLETEC.Classes.SimpleLogger.Logging;

namespace FENLETEC.Classes.SimpleLogger.Logging.Formatters
{
    public interface ILoggerFormatter
    {
        string ApplyFormat(LogMessage logMessage);
    }
}
