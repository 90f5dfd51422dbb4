namespace Welririx.Core
{
	/// <summary>A collection of code components.</summary>
	public interface IComponentCodeCollection
	{
	}
}
