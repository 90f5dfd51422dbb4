using Welririx.Core.Business;

namespace Welririx.WorkManagement
{
	/// <summary>
	/// A unit of measure, such as each, hours or days, as the components using one see it.
	/// </summary>
	public interface IUnitOfMeasure : IComponent, IReadOnlyComponent
	{
		string Code { get; set; }
	}
}
