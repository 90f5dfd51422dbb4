namespace Welririx.Core.Data
{
	/// <summary>
	/// The extra filters a caller hands in with a request. Those who receive it only hold it and
	/// hand it on, so it declares no member of its own.
	/// </summary>
	public class DBOperativeCollection
	{
	}
}
