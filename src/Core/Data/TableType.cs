using System;

namespace Welririx.Core.Data
{
	/// <summary>
	/// What kind of table a <see cref="SchemaTable"/> describes.
	/// </summary>
	[Flags]
	public enum TableType
	{
		VirtualBase = 1 << 0,
		Class = 1 << 1,
		Root = 1 << 2,
		Temporary = 1 << 3,
		IsCollection = 1 << 4,
		CodeTable = 1 << 5,
		Code = 1 << 6,
		ChildTable = 1 << 7,
		TransactionReferenceComponent = 1 << 8,
		Base = 1 << 9,
		Component = 1 << 10,
		ComponentTable = 1 << 11,
		ComponentCode = 1 << 12
	}
}
