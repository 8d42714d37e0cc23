namespace FENLETEC.Classes.SimpleLogger.Logging.Formatters
{
	/// <summary>
	/// Wiersz dziennika: czas, poziom, treść.
	/// </summary>
	public class DefaultLoggerFormatter : ILoggerFormatter
	{
		public string ApplyFormat(LogMessage logMessage)
		{
			// Local time with milliseconds, so lines within one second still sort.
			return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", logMessage.DateTime, logMessage.Level, logMessage.Text);
		}
	}
}
