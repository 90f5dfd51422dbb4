using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The PostgreSQL database the components keep their tables in, reached through Npgsql.
	/// The connection string is the setting WELRIRIX_CONNECTION, by default the server on this
	/// machine. A transaction belongs to the thread that opened it: its savepoints nest, and the
	/// outermost one commits or rolls back the whole. Tables are named Owner.Name of their schema
	/// table; the columns as the schema names them.
	/// </summary>
	public static class Database
	{
		public const string DefaultConnectionString = "Host=localhost;Port=5432;Database=welririx;Username=welririx;Password=welririx";

		[ThreadStatic]
		private static NpgsqlTransaction t_Transaction;

		[ThreadStatic]
		private static List<string> t_SavePoints;

		public static string ConnectionString
		{
			get
			{
				string setting = Environment.GetEnvironmentVariable("WELRIRIX_CONNECTION");
				return string.IsNullOrEmpty(setting) ? DefaultConnectionString : setting;
			}
		}

		#region Transactions

		internal static void BeginTransaction(string name)
		{
			if (t_Transaction == null)
			{
				NpgsqlConnection connection = new NpgsqlConnection(ConnectionString);
				try
				{
					connection.Open();
					t_Transaction = connection.BeginTransaction();
				}
				catch
				{
					connection.Dispose();
					throw;
				}
				t_SavePoints = new List<string>();
			}
			t_Transaction.Save(name);
			t_SavePoints.Add(name);
		}

		/// <summary>Releases the savepoint; the outermost commits. False when it is not open.</summary>
		internal static bool CommitTransaction(string name)
		{
			int index = SavePointIndex(name);
			if (index < 0)
				return false;
			t_Transaction.Release(name);
			return EndSavePoint(index, commit: true);
		}

		/// <summary>Rolls back to the savepoint; the outermost rolls back the whole. False when it is not open.</summary>
		internal static bool RollBackTransaction(string name)
		{
			int index = SavePointIndex(name);
			if (index < 0)
				return false;
			t_Transaction.Rollback(name);
			t_Transaction.Release(name);
			return EndSavePoint(index, commit: false);
		}

		private static int SavePointIndex(string name)
		{
			return t_SavePoints == null ? -1 : t_SavePoints.LastIndexOf(name);
		}

		private static bool EndSavePoint(int index, bool commit)
		{
			t_SavePoints.RemoveRange(index, t_SavePoints.Count - index);
			if (t_SavePoints.Count == 0)
			{
				NpgsqlTransaction transaction = t_Transaction;
				NpgsqlConnection connection = transaction.Connection;
				t_Transaction = null;
				t_SavePoints = null;
				try
				{
					if (commit)
						transaction.Commit();
					else
						transaction.Rollback();
				}
				finally
				{
					transaction.Dispose();
					connection.Dispose();
				}
			}
			return true;
		}

		#endregion

		#region Statements on a component's table

		/// <summary>
		/// Reads the rows whose columns equal those of the data store named in filter, ordered by
		/// orderBy, handing each to onRow. Returns how many rows were read.
		/// </summary>
		internal static int Select(SchemaTable table, IEnumerable<string> filter, IComponentData data, IEnumerable<string> orderBy, Action<IDataRecord> onRow)
		{
			List<string> where = filter.ToList();
			string sql = "SELECT " + string.Join(", ", table.Columns.Keys) + " FROM " + TableName(table) + Where(where)
				+ (orderBy.Any() ? " ORDER BY " + string.Join(", ", orderBy) : string.Empty);
			return Run(sql, where, data, command =>
			{
				int count = 0;
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						onRow(reader);
						count++;
					}
				}
				return count;
			});
		}

		internal static bool Exists(SchemaTable table, IComponentData data)
		{
			string sql = "SELECT 1 FROM " + TableName(table) + Where(table.PrimaryKeyColl);
			return Run(sql, table.PrimaryKeyColl, data, command => command.ExecuteScalar() != null);
		}

		internal static int Insert(SchemaTable table, IComponentData data)
		{
			List<string> columns = table.Columns.Keys.ToList();
			string sql = "INSERT INTO " + TableName(table) + " (" + string.Join(", ", columns) + ") VALUES ("
				+ string.Join(", ", columns.Select((column, index) => "@p" + index)) + ")";
			return Run(sql, columns, data, command => command.ExecuteNonQuery());
		}

		internal static int Update(SchemaTable table, IComponentData data, IEnumerable<string> changed)
		{
			List<string> columns = changed.Concat(table.PrimaryKeyColl).ToList();
			int setCount = columns.Count - table.PrimaryKeyColl.Count;
			string sql = "UPDATE " + TableName(table) + " SET "
				+ string.Join(", ", columns.Take(setCount).Select((column, index) => column + " = @p" + index))
				+ Where(table.PrimaryKeyColl, setCount);
			return Run(sql, columns, data, command => command.ExecuteNonQuery());
		}

		internal static int Delete(SchemaTable table, IComponentData data)
		{
			string sql = "DELETE FROM " + TableName(table) + Where(table.PrimaryKeyColl);
			return Run(sql, table.PrimaryKeyColl, data, command => command.ExecuteNonQuery());
		}

		/// <summary>
		/// Copies a row into the data store: NULL becomes the null default of the field and sets
		/// its null flag. The columns named in keep hold their values.
		/// </summary>
		internal static void Fill(IDataRecord record, SchemaTable table, IComponentData data, ICollection<string> keep)
		{
			int ordinal = 0;
			foreach (SchemaColumn column in table.Columns.Values)
			{
				object value = record.GetValue(ordinal++);
				if (keep.Contains(column.Name))
					continue;
				if (value is DBNull)
				{
					data.SetValue(column.Name, NullValue(data.GetColumnType(column.Name)));
					data.SetNull(column.Name);
				}
				else
				{
					data.SetValue(column.Name, Convert.ChangeType(value, data.GetColumnType(column.Name)));
					data.SetNotNull(column.Name);
				}
			}
		}

		private static object NullValue(Type type)
		{
			if (type == typeof(DateTime))
				return NullDefault.DateTimeDefault;
			if (type == typeof(int))
				return NullDefault.IntDefault;
			if (type == typeof(decimal))
				return NullDefault.DecimalDefault;
			return NullDefault.StringDefault;
		}

		private static string TableName(SchemaTable table)
		{
			return table.Owner + "." + table.Name;
		}

		private static string Where(IEnumerable<string> columns, int firstIndex = 0)
		{
			List<string> terms = columns.Select((column, index) => column + " = @p" + (firstIndex + index)).ToList();
			return terms.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", terms);
		}

		/// <summary>
		/// Runs one statement whose parameters @p0, @p1… are the named columns of the data store,
		/// inside the open transaction of this thread, or on a connection of its own.
		/// </summary>
		private static TResult Run<TResult>(string sql, IList<string> columns, IComponentData data, Func<NpgsqlCommand, TResult> work)
		{
			NpgsqlConnection own = t_Transaction == null ? new NpgsqlConnection(ConnectionString) : null;
			try
			{
				if (own != null)
					own.Open();
				using (NpgsqlCommand command = new NpgsqlCommand(sql, own ?? t_Transaction.Connection, t_Transaction))
				{
					for (int index = 0; index < columns.Count; index++)
					{
						object value = data.GetValue(columns[index]);
						bool isNull = data.IsNull(columns[index]) || Component.IsEmptyValue(value);
						command.Parameters.AddWithValue("p" + index, isNull ? DBNull.Value : value);
					}
					return work(command);
				}
			}
			finally
			{
				if (own != null)
					own.Dispose();
			}
		}

		#endregion
	}
}
