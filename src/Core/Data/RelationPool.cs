using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The foreign-key relations of components, by relation key.
	/// </summary>
	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}
