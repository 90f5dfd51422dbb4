using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Both constructors defer to the base, which sets the table name, the CODE key and the default
	/// values.
	/// </summary>
	[Serializable]
	public class ToolCollection : ToolCollectionBase, IToolCollection
	{
		/// <summary>
		/// Default Constructor for ToolCollection.
		/// </summary>
		public ToolCollection()
			: base()
		{
			// No code here, please use SetDefaultValues() for default values
		}

		/// <summary> 
		/// Deserialization constructor for ToolCollection. 
		/// </summary> 
		public ToolCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// No code here, please use SetDefaultValues() for default values
		}
	}
}
