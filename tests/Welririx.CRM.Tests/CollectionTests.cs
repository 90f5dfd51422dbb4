/*
 * Checks that code collections load the rows of their table, either all of them or filtered by
 * Code or, for tools, by usage unit. Changing a filter must mark the collection unloaded until
 * Load runs again. Entries must come back as the collection's own entry type, fully loaded.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM.Open311;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>Collections list the entries of their table.</summary>
	public class CollectionTests
	{
		/// <summary>
		/// Pairs each collection type with the entry type it must hold. Both need public
		/// parameterless constructors for Activator.CreateInstance.
		/// </summary>
		public static TheoryData<Type, Type> Collections => new TheoryData<Type, Type>
		{
			{ typeof(CRMAreaCollection), typeof(CRMArea) },
			{ typeof(CRMBudgetNumberCollection), typeof(CRMBudgetNumber) },
			{ typeof(CRMDistrictCollection), typeof(CRMDistrict) },
			{ typeof(CRMKnowledgeBaseGroupCollection), typeof(CRMKnowledgeBaseGroup) },
			{ typeof(CRMLogTypeCollection), typeof(CRMLogType) },
			{ typeof(CRMProjectCollection), typeof(CRMProject) },
			{ typeof(CRMResolutionCollection), typeof(CRMResolution) },
			{ typeof(CRMResponsibilityCollection), typeof(CRMResponsibility) },
			{ typeof(CRMServiceRequestSourceCollection), typeof(CRMServiceRequestSource) },
			{ typeof(ExtraItemCollection), typeof(ExtraItem) },
			{ typeof(ToolCollection), typeof(Tool) },
			{ typeof(ApplicationVendorCollection), typeof(ApplicationVendor) }
		};

		[Fact]
		public void AreasAreListedAllOrByCode()
		{
			TestDatabase.Remove<CRMArea>("T4A1", "T4A2");
			// The codes are added out of order, so the index check below shows the full list is
			// sorted by code, with T4A1 before T4A2.
			Assert.True(new CRMArea { Code = "T4A2", Description = "North" }.Add().IsSuccess);
			Assert.True(new CRMArea { Code = "T4A1", Description = "South" }.Add().IsSuccess);

			CRMAreaCollection all = new CRMAreaCollection();
			Assert.True(all.Load().IsSuccess);
			List<string> codes = Enumerable.Range(0, all.Count).Select(index => ((CRMArea)all[index]).Code).ToList();
			Assert.True(codes.IndexOf("T4A1") >= 0 && codes.IndexOf("T4A1") < codes.IndexOf("T4A2"));

			CRMAreaCollection byCode = new CRMAreaCollection { Code = "T4A2" };
			Assert.True(byCode.Load().IsSuccess);
			Assert.Equal(1, byCode.Count);
			CRMArea north = (CRMArea)byCode[0];
			Assert.True(north.IsLoaded);
			Assert.Equal("North", north.Description);

			// Changing the filter clears IsLoaded, so the old items stand until Load runs again.
			byCode.Code = "T4A1";
			Assert.False(byCode.IsLoaded);
			Assert.True(byCode.Load().IsSuccess);
			Assert.Equal("South", ((CRMArea)byCode[0]).Description);

			// Empties the whole responsibility table in the shared database, to check that loading
			// no rows still succeeds with Count 0.
			TestDatabase.Scalar("DELETE FROM crm.crmresponsibility");
			CRMResponsibilityCollection empty = new CRMResponsibilityCollection();
			Assert.True(empty.Load().IsSuccess);
			Assert.Equal(0, empty.Count);
		}

		[Theory]
		[MemberData(nameof(Collections))]
		public void EveryCollectionListsItsEntriesOfACode(Type collectionType, Type entryType)
		{
			ComponentCode entry = (ComponentCode)Activator.CreateInstance(entryType);
			entry.Code = "T4ALL";
			entry.Delete();
			entry.Description = "listed";
			Assert.True(entry.Add().IsSuccess);

			ComponentCodeCollection collection = (ComponentCodeCollection)Activator.CreateInstance(collectionType);
			// A fresh collection's CODE filter holds NullDefault.StringDefault. Setting the filter
			// by column name works the same as setting the Code property.
			Assert.Equal(NullDefault.StringDefault, collection.GetDataValue("CODE"));
			Assert.True(collection.SetDataValue("CODE", "T4ALL").IsSuccess);
			Assert.True(collection.Load().IsSuccess);
			Assert.Equal(1, collection.Count);
			// Items come back as the concrete entry type, not as a base type.
			Assert.IsType(entryType, collection[0]);
			Assert.Equal("listed", ((ComponentCode)collection[0]).Description);
			entry.Delete();
		}

		[Fact]
		public void ToolsAreListedByUsageUnit()
		{
			TestDatabase.Remove<Tool>("T4T1", "T4T2", "T4T3");
			TestDatabase.Remove<UnitOfMeasure>("T4DAY", "T4HR");
			Assert.True(new UnitOfMeasure { Code = "T4DAY" }.Add().IsSuccess);
			Assert.True(new UnitOfMeasure { Code = "T4HR" }.Add().IsSuccess);
			Assert.True(new Tool { Code = "T4T1", UsageUnit = new UnitOfMeasure { Code = "T4DAY" } }.Add().IsSuccess);
			Assert.True(new Tool { Code = "T4T2", UsageUnit = new UnitOfMeasure { Code = "T4HR" } }.Add().IsSuccess);
			Assert.True(new Tool { Code = "T4T3", UsageUnit = new UnitOfMeasure { Code = "T4DAY" } }.Add().IsSuccess);

			// Filters by the unit's code. T4T2 is left out, and the remaining tools are ordered by
			// code.
			ToolCollection daily = new ToolCollection { UsageUnit = "T4DAY" };
			Assert.True(daily.Load().IsSuccess);
			Assert.Equal(new[] { "T4T1", "T4T3" }, Enumerable.Range(0, daily.Count).Select(index => ((Tool)daily[index]).Code));

			daily.UsageUnit = "T4HR";
			Assert.False(daily.IsLoaded);
			// Load's result is not asserted here; the count below checks the outcome.
			daily.Load();
			Assert.Equal("T4T2", ((Tool)daily[0]).Code);
			Assert.Equal(1, daily.Count);
		}
	}
}
