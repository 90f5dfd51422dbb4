using System;
using System.Collections.Generic;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The data store of a component: one public field a column, each with a dirty and a null flag.
	/// </summary>
	public interface IComponentData
	{
		IEnumerable<string> ColumnNames { get; }

		int GetColumnIndex(string name);

		Type GetColumnType(string name);

		object GetValue(string name);

		void SetValue(string name, object value);

		void SetDirty(string name);

		void SetNull(string name);

		void SetNotNull(string name);

		bool IsDirty(string name);

		bool IsNull(string name);

		void ClearDirty();
	}
}
