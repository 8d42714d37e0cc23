/*
 * Holds one log entry and stamps it with local time at construction, so the time is when the entry
 * is created, not when it is written.
 */
using System;

namespace FENLETEC.Classes.SimpleLogger.Logging
{
	/// <summary>
	/// Pojedynczy wpis dziennika.
	/// </summary>
	public class LogMessage
	{
		public DateTime DateTime { get; }
		public Logger.Level Level { get; }
		public string Text { get; }

		public LogMessage(Logger.Level level, string text)
		{
			DateTime = DateTime.Now;
			Level = level;
			Text = text;
		}
	}
}
