namespace Welririx.Core
{
	/// <summary>
	/// How grave an item of a <see cref="Result"/> is. Every value but Success marks a failure.
	/// </summary>
	public enum ResultSeverity
	{
		Success,
		Error,
		UnExpected,
		Critical,
		Fatal,
		SevereError,
		SystemError,
		ErrorDisplay
	}
}
