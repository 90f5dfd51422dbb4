namespace Welririx.CRM.Common
{
	/// <summary>
	/// The result codes and message keys of the CRM components, by name.
	/// </summary>
	public static class Guids
	{
		public static class Components
		{
			/// <summary>A value of the wrong type for a property.</summary>
			public const long InvalidPropertyValue = 28011;
		}

		public static class LocalMessages
		{
			/// <summary>The message of <see cref="Components.InvalidPropertyValue"/>: {0} name, {1} type, {2} value.</summary>
			public const string InvalidPropertyValueLong = "Component_ErrorInvalidValue";
		}
	}
}
