namespace Welririx.Core.Business
{
	/// <summary>
	/// What can be read of a component without changing it.
	/// </summary>
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}
}
