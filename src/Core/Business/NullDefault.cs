using System;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The values a field holds while it has no value. A field holding one of them is empty
	/// (<see cref="Component.IsEmptyValue"/>) and is written to the database as NULL.
	/// </summary>
	public static class NullDefault
	{
		public const string StringDefault = "";

		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		public const int IntDefault = int.MinValue;

		public const decimal DecimalDefault = decimal.MinValue;
	}
}
