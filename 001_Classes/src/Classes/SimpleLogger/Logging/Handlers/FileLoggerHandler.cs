/*
 * Appends each log entry as one line to a text file. AppendAllText creates the file if it is
 * missing, then opens and closes it for every entry.
 */
using System;
using System.IO;
using FENLETEC.Classes.SimpleLogger.Logging.Formatters;

namespace FENLETEC.Classes.SimpleLogger.Logging.Handlers
{
	/// <summary>
	/// Dopisuje wpisy do pliku dziennika, domyślnie Log.txt obok programu.
	/// </summary>
	public class FileLoggerHandler : ILoggerHandler
	{
		private readonly ILoggerFormatter formatter;

		public string FileName { get; }

		public FileLoggerHandler() : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt")) { }

		public FileLoggerHandler(string fileName) : this(fileName, new DefaultLoggerFormatter()) { }

		public FileLoggerHandler(string fileName, ILoggerFormatter formatter)
		{
			FileName = fileName;
			this.formatter = formatter;
		}

		public void Publish(LogMessage logMessage)
		{
			// Serializes concurrent writes that go through this one handler instance.
			lock (this)
			{
				File.AppendAllText(FileName, formatter.ApplyFormat(logMessage) + Environment.NewLine);
			}
		}
	}
}
