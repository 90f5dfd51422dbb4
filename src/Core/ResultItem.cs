namespace Welririx.Core
{
	/// <summary>
	/// One outcome held by a <see cref="Result"/>: its numeric code, its severity and its message.
	/// </summary>
	public class ResultItem
	{
		public ResultItem(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message;
		}

		public long Code { get; private set; }

		public ResultSeverity Severity { get; private set; }

		public string Message { get; private set; }

		public override string ToString()
		{
			return Code + " " + Severity + (string.IsNullOrEmpty(Message) ? string.Empty : ": " + Message);
		}
	}
}
