using System;
using System.Collections.Generic;
using FENLETEC.Classes.SimpleLogger.Logging;
using FENLETEC.Classes.SimpleLogger.Logging.Handlers;

namespace FENLETEC.Classes.SimpleLogger
{
	/// <summary>
	/// Dziennik programu; domyślnie zapisuje do pliku Log.txt obok programu.
	/// </summary>
	public static class Logger
	{
		/// <summary>
		/// Order runs from None to Error. INFO shares Info's value, so parsing "INFO" yields Info,
		/// but the formatter may print either name for that value.
		/// </summary>
		public enum Level
		{
			None,
			Debug,
			Info,
			INFO = Info,
			Warning,
			Error
		}

		private static readonly LogPublisher logPublisher = new LogPublisher();
		private static readonly Dictionary<string, int> liczniki = new Dictionary<string, int>();

		static Logger()
		{
			// Runs once, before the first entry, so every entry goes to the file unless the
			// handler is removed.
			logPublisher.AddHandler(new FileLoggerHandler());
		}

		public static void Log(Level level, string message)
		{
			logPublisher.Publish(new LogMessage(level, message));
		}

		public static void Log(Level level, string format, params object[] args)
		{
			// A format string that does not match args throws here, before anything is published.
			Log(level, string.Format(format, args));
		}

		public static void Log(Exception exception)
		{
			// ToString includes the stack trace and inner exceptions. A null exception throws.
			Log(Level.Error, exception.ToString());
		}

		/// <summary>
		/// Postęp powtarzanej operacji: kolejny numer wpisu o tej treści (i liczba wszystkich, gdy podana); 0 kończy licznik.
		/// </summary>
		public static void LogCnt(Level level, string message, int cnt = -1)
		{
			// Counters are keyed by message text. For example, three calls with cnt 5 log "x1/5",
			// "x2/5" and "x3/5", then cnt 0 logs "x- razem 3" and drops the counter. A negative
			// cnt logs just "x1".
			int n;
			lock (liczniki)
			{
				liczniki.TryGetValue(message, out n);
				if (cnt == 0)
					liczniki.Remove(message);
				else
					liczniki[message] = ++n;
			}
			// Logged outside the lock, so lines from concurrent threads may appear out of counter
			// order.
			Log(level, cnt == 0 ? message + "- razem " + n : cnt > 0 ? message + n + "/" + cnt : message + n);
		}
	}
}
