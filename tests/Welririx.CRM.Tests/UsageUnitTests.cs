/*
 * Checks that a tool or extra item stores its usage unit as the unit's code and loads it back as a
 * full UnitOfMeasure. It also checks that a missing or expired unit is refused.
 */
using Welririx.Core;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>A tool's and an extra item's usage unit is a unit of measure.</summary>
	public class UsageUnitTests
	{
		[Fact]
		public void ToolKeepsItsUsageUnit()
		{
			TestDatabase.Remove<Tool>("T5TOOL");
			TestDatabase.Remove<UnitOfMeasure>("T5HR");
			Assert.True(new UnitOfMeasure { Code = "T5HR", Description = "Hours" }.Add().IsSuccess);

			Assert.True(new Tool { Code = "T5TOOL", UsageUnit = new UnitOfMeasure { Code = "T5HR" } }.Add().IsSuccess);
			Assert.Equal("T5HR", TestDatabase.Scalar("SELECT usgunit FROM crm.crmtool WHERE code = 'T5TOOL'"));

			Tool loaded = new Tool { Code = "T5TOOL" };
			// Reading UsageUnit gives a unit of measure with its own row loaded, so its
			// Description is Hours.
			IUnitOfMeasure unit = loaded.UsageUnit;
			Assert.Equal("T5HR", unit.Code);
			Assert.Equal("Hours", ((UnitOfMeasure)unit).Description);

			// Clearing the unit writes a single space to usgunit, and a reload turns that back
			// into null.
			loaded.UsageUnit = null;
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal(" ", TestDatabase.Scalar("SELECT usgunit FROM crm.crmtool WHERE code = 'T5TOOL'"));
			Assert.Null(new Tool { Code = "T5TOOL" }.UsageUnit);
		}

		[Fact]
		public void ExtraItemRefusesAMissingOrExpiredUnit()
		{
			TestDatabase.Remove<ExtraItem>("T5ITEM");
			TestDatabase.Remove<UnitOfMeasure>("T5NONE", "T5OLD");
			Assert.True(new UnitOfMeasure { Code = "T5OLD", ExpireDate = DateTime.Today.AddDays(-1) }.Add().IsSuccess);

			// An unknown unit gives two items: 6645000 with its message, then 30.
			Result missing = new ExtraItem { Code = "T5ITEM", UsageUnit = new UnitOfMeasure { Code = "T5NONE" } }.Add();
			Assert.Equal(6645000, missing[0].Code);
			Assert.Equal("The selected UsageUnit is not a valid record.", missing[0].Message);
			Assert.Equal(30, missing[1].Code);

			// An expired unit fails with 2029, and neither attempt writes a row.
			Result expired = new ExtraItem { Code = "T5ITEM", UsageUnit = new UnitOfMeasure { Code = "T5OLD" } }.Add();
			Assert.Equal(2029, expired[0].Code);
			Assert.Equal(0L, TestDatabase.Scalar("SELECT count(*) FROM crm.crmextraitem WHERE code = 'T5ITEM'"));
		}
	}
}
