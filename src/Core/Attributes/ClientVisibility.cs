using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Marks how far from the server a member may be seen.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Internal,
			Private,
			Submittable,
			SearchInstance,
			Framework,
			Hidden,
			Visible,
			Document,
			FrameworkOnly,
			InternalOnly,
			AllLayers,
			Level1,
			Fat,
			Partner
		}

		public ClientVisibility()
			: this(VisibilityLevel.Visible)
		{
		}

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}

		public VisibilityLevel Level { get; private set; }
	}
}
