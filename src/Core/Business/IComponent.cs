namespace Welririx.Core.Business
{
	/// <summary>
	/// A component as its parents and callers see it.
	/// </summary>
	public interface IComponent
	{
		bool IsEffective { get; }

		Result CheckInDatabase();
	}
}
