/*
 * Gives each generated data store access by column name to its public fields, plus a dirty flag
 * and a null flag for each column. Derived classes supply GetColumnIndex, which maps a name to one
 * slot in both flag arrays. Values go through Field, which matches names ignoring case and throws
 * on unknown ones. Flag calls on names without an index are ignored or read false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Base of every generated data store. The public fields of the derived class are the columns,
	/// named as the columns are; GetColumnIndex places each column in the dirty and null flags.
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly bool[] m_Dirty;
		private readonly bool[] m_Null;

		/// <summary>
		/// columnCount must exceed every index GetColumnIndex returns, or setting or reading a flag
		/// throws.
		/// </summary>
		protected ComponentData(int columnCount)
		{
			m_Dirty = new bool[columnCount];
			m_Null = new bool[columnCount];
		}

		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		public IEnumerable<string> ColumnNames
		{
			get { return GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(member => member.Name); }
		}

		public Type GetColumnType(string name)
		{
			return Field(name).FieldType;
		}

		public object GetValue(string name)
		{
			return Field(name).GetValue(this);
		}

		public void SetValue(string name, object value)
		{
			Field(name).SetValue(this, value);
		}

		public void SetDirty(string name)
		{
			SetFlag(m_Dirty, name, true);
		}

		public void SetNull(string name)
		{
			SetFlag(m_Null, name, true);
		}

		public void SetNotNull(string name)
		{
			SetFlag(m_Null, name, false);
		}

		public bool IsDirty(string name)
		{
			int index = GetColumnIndex(name);
			// A name without an index reads as clean instead of throwing.
			return index >= 0 && m_Dirty[index];
		}

		public bool IsNull(string name)
		{
			int index = GetColumnIndex(name);
			return index >= 0 && m_Null[index];
		}

		public void ClearDirty()
		{
			// Null flags are left as they are.
			Array.Clear(m_Dirty);
		}

		private void SetFlag(bool[] flags, string name, bool value)
		{
			int index = GetColumnIndex(name);
			if (index >= 0)
				flags[index] = value;
		}

		private FieldInfo Field(string name)
		{
			// IgnoreCase lets "code" find the field CODE.
			FieldInfo field = GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (field == null)
				throw new ArgumentException("The data store " + GetType().Name + " has no column " + name + ".", "name");
			return field;
		}
	}
}
