/*
 * Checks that a loaded Tool and a loaded ToolCollection survive a DataContractSerializer round
 * trip. The copies must keep their loaded state, filter, items, usage unit and unsaved changes.
 */
using System.Runtime.Serialization;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>A component or a collection survives serialization with its data.</summary>
	public class SerializationTests
	{
		/// <summary>
		/// Writes the value with a serializer for T, then reads a new object back from the same
		/// memory stream.
		/// </summary>
		private static T RoundTrip<T>(T value)
		{
			DataContractSerializer serializer = new DataContractSerializer(typeof(T));
			using MemoryStream stream = new MemoryStream();
			serializer.WriteObject(stream, value);
			// Rewinds the stream; otherwise ReadObject would start at its end.
			stream.Position = 0;
			return (T)serializer.ReadObject(stream);
		}

		[Fact]
		public void LoadedToolAndCollectionRoundTrip()
		{
			TestDatabase.Remove<Tool>("T6SAW");
			TestDatabase.Remove<UnitOfMeasure>("T6HR");
			Assert.True(new UnitOfMeasure { Code = "T6HR" }.Add().IsSuccess);
			Assert.True(new Tool { Code = "T6SAW", Description = "Saw", Rate = 3.5m, UsageUnit = new UnitOfMeasure { Code = "T6HR" } }.Add().IsSuccess);

			Tool tool = new Tool { Code = "T6SAW" };
			Assert.Equal("Saw", tool.Description);
			// An unsaved change, so the copy must keep both the new value and its dirty flag.
			tool.SetDataValue("DESCRIPT", "Old saw");
			Tool copy = RoundTrip(tool);
			Assert.True(copy.IsLoaded);
			Assert.Equal("T6SAW", copy.Code);
			Assert.Equal(3.5m, copy.Rate);
			Assert.Equal("Old saw", copy.Description);
			Assert.True(copy.UnderlyingDataStore.IsDirty("DESCRIPT"));
			Assert.Equal("T6HR", copy.UsageUnit.Code);

			ToolCollection tools = new ToolCollection { Code = "T6SAW" };
			Assert.True(tools.Load().IsSuccess);
			ToolCollection copies = RoundTrip(tools);
			Assert.Equal("T6SAW", copies.Code);
			Assert.Equal(1, copies.Count);
			Assert.True(copies[0].IsLoaded);
			Assert.Equal(3.5m, ((Tool)copies[0]).Rate);
		}
	}
}
