using Npgsql;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

// The tests share one database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.CRM.Tests
{
	/// <summary>
	/// Reads and clears rows of the database that db/setup.sh made, beside the library.
	/// </summary>
	internal static class TestDatabase
	{
		public static object Scalar(string sql, params object[] values)
		{
			using var connection = new NpgsqlConnection(Database.ConnectionString);
			connection.Open();
			using var command = new NpgsqlCommand(sql, connection);
			for (int index = 0; index < values.Length; index++)
				command.Parameters.AddWithValue("p" + index, values[index]);
			return command.ExecuteScalar();
		}

		/// <summary>Deletes the entries of these codes, whether they are there or not.</summary>
		public static void Remove<T>(params string[] codes) where T : Welririx.Core.ComponentCode, new()
		{
			foreach (string code in codes)
				new T { Code = code }.Delete();
		}
	}
}
