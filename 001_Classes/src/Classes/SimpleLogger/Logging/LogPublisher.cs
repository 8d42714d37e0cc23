/*
 * Passes each entry to the registered handlers in registration order, only where that handler's
 * filter accepts it; one lock over the list serializes publishing, adding and removing.
 */
using System;
using System.Collections.Generic;

namespace FENLETEC.Classes.SimpleLogger.Logging
{
	/// <summary>
	/// Przekazuje wpisy dziennika zarejestrowanym odbiorcom (z ich filtrami).
	/// </summary>
	public class LogPublisher : ILoggerHandlerManager
	{
		private readonly List<KeyValuePair<ILoggerHandler, Predicate<LogMessage>>> handlers = new List<KeyValuePair<ILoggerHandler, Predicate<LogMessage>>>();

		public ILoggerHandlerManager AddHandler(ILoggerHandler loggerHandler)
		{
			// Default filter accepts every entry.
			return AddHandler(loggerHandler, m => true);
		}

		public ILoggerHandlerManager AddHandler(ILoggerHandler loggerHandler, Predicate<LogMessage> filter)
		{
			lock (handlers)
				handlers.Add(new KeyValuePair<ILoggerHandler, Predicate<LogMessage>>(loggerHandler, filter));
			return this;
		}

		public bool RemoveHandler(ILoggerHandler loggerHandler)
		{
			// Removes all registrations of this handler; true if any existed.
			lock (handlers)
				return handlers.RemoveAll(h => h.Key == loggerHandler) > 0;
		}

		public void Publish(LogMessage logMessage)
		{
			lock (handlers)
			{
				foreach (var h in handlers)
				{
					try
					{
						// A throwing filter or handler is ignored so later handlers still receive
						// the entry.
						if (h.Value(logMessage))
							h.Key.Publish(logMessage);
					}
					catch
					{
						// błąd zapisu dziennika nie przerywa programu
					}
				}
			}
		}
	}
}
