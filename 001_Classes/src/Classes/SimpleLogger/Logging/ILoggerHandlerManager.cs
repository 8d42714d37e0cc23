/*
 * Contract for adding ILoggerHandler instances, optionally with a LogMessage filter, and for
 * removing them again.
 */
using System;

namespace FENLETEC.Classes.SimpleLogger.Logging
{
    public interface ILoggerHandlerManager
    {
        /// <summary>
        /// Both AddHandler overloads return an ILoggerHandlerManager, so registrations can be
        /// chained; RemoveHandler reports its outcome as a bool.
        /// </summary>
        ILoggerHandlerManager AddHandler(ILoggerHandler loggerHandler);

        ILoggerHandlerManager AddHandler(ILoggerHandler loggerHandler, Predicate<LogMessage> filter);

        bool RemoveHandler(ILoggerHandler loggerHandler);
    }
}
