/*
 * Runs code entries through add, load, update and delete against the shared test database. Each
 * test first clears its own codes with TestDatabase.Remove so that leftover rows cannot change the
 * outcome. A new instance given only a Code loads its row when a field is read, so the tests build
 * fresh entries to see what was stored. Further tests pin the result codes of refusals, the
 * rounding of Rate, the single load attempt and how adds behave inside an enclosing transaction.
 */
using Welririx.Core;
using Welririx.CRM.Open311;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>A code entry is added, loaded, updated and deleted in its table.</summary>
	public class CodeEntryTests
	{
		/// <summary>
		/// Sixteen entry types. Each needs a public parameterless constructor and a ComponentCode
		/// base for the reflection and casts in the theories. FieldAccessTests reuses this list.
		/// </summary>
		public static TheoryData<Type> CodeComponents => new TheoryData<Type>
		{
			typeof(CRMBudgetNumber), typeof(CRMInspectorType), typeof(CRMKnowledgeBaseGroup), typeof(CRMLogType),
			typeof(CRMPriority), typeof(CRMRequestTypeGroup), typeof(ExtraItem), typeof(Tool), typeof(ApplicationVendor),
			typeof(CRMArea), typeof(CRMDistrict), typeof(CRMProject), typeof(CRMResolution), typeof(CRMResponsibility),
			typeof(CRMServiceRequestSource), typeof(UnitOfMeasure)
		};

		[Fact]
		public void LogTypeIsAddedLoadedUpdatedAndDeleted()
		{
			TestDatabase.Remove<CRMLogType>("T2LOG");
			// The date carries a time of day down to the second, so the equality check after
			// loading shows the stored value keeps the time and not only the date.
			DateTime effective = new DateTime(2026, 1, 2, 3, 4, 5);
			CRMLogType added = new CRMLogType { Code = "T2LOG", Description = "Phone call", EffectiveDate = effective, ShowInDynamicPORTAL = true, TypeKey = 7 };
			Assert.True(added.Add().IsSuccess);
			// Add fills the audit fields itself: AddedBy becomes the process user name and
			// AddedDateTime is set.
			Assert.Equal(Environment.UserName, added.AddedBy);
			Assert.NotEqual(DateTime.MinValue, added.AddedDateTime);

			CRMLogType loaded = new CRMLogType { Code = "T2LOG" };
			Assert.Equal("Phone call", loaded.Description);
			Assert.True(loaded.IsLoaded);
			Assert.Equal(effective, loaded.EffectiveDate);
			Assert.True(loaded.ShowInDynamicPORTAL);
			Assert.Equal(7, loaded.TypeKey);
			// The loaded add time must equal the one Add left on the instance, so the value kept
			// in memory matches the stored one.
			Assert.Equal(added.AddedDateTime, loaded.AddedDateTime);

			loaded.Description = "Call";
			Assert.True(loaded.Update().IsSuccess);
			CRMLogType updated = new CRMLogType { Code = "T2LOG" };
			Assert.Equal("Call", updated.Description);
			Assert.Equal(Environment.UserName, updated.LastModifiedBy);
			// TypeKey was not touched, so Update must leave unchanged columns as they were.
			Assert.Equal(7, updated.TypeKey);

			Assert.True(updated.Delete().IsSuccess);
			// After the delete, a fresh entry's CheckInDatabase gives code 30 as its first item.
			Assert.Equal(30, new CRMLogType { Code = "T2LOG" }.CheckInDatabase()[0].Code);
		}

		[Theory]
		[MemberData(nameof(CodeComponents))]
		public void EveryCodeComponentKeepsItsRow(Type type)
		{
			// Builds a fresh instance for each step, so every read goes to the table instead of to
			// state left on an earlier object. A null description leaves Description unset, so
			// reading it loads the row.
			ComponentCode Make(string description = null)
			{
				ComponentCode entry = (ComponentCode)Activator.CreateInstance(type);
				entry.Code = "T2ALL";
				if (description != null)
					entry.Description = description;
				return entry;
			}
			// Clears any leftover row. The result is ignored because the row may not exist.
			Make().Delete();

			Assert.True(Make("first").Add().IsSuccess);
			Assert.Equal("first", Make().Description);
			Assert.True(Make("second").Update().IsSuccess);
			Assert.Equal("second", Make().Description);
			Assert.True(Make().Delete().IsSuccess);
			Assert.False(Make().CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void RateAndApiKeyComeBackAsWritten()
		{
			TestDatabase.Remove<Tool>("T2RATE");
			TestDatabase.Remove<ApplicationVendor>("T2KEY");
			Assert.True(new Tool { Code = "T2RATE", Rate = 1.234567m }.Add().IsSuccess);
			Assert.True(new ApplicationVendor { Code = "T2KEY", APIKey = "k-123" }.Add().IsSuccess);

			// Rate comes back rounded to four decimal places: 1.234567 is stored and read as
			// 1.2346.
			Assert.Equal(1.2346m, new Tool { Code = "T2RATE" }.Rate);
			Assert.Equal("k-123", new ApplicationVendor { Code = "T2KEY" }.APIKey);
		}

		[Fact]
		public void AutoLoadRunsOnceAndKeepsWhatTheCallerChanged()
		{
			TestDatabase.Remove<CRMLogType>("T2AUTO");
			Assert.True(new CRMLogType { Code = "T2AUTO", Description = "row", TypeKey = 3 }.Add().IsSuccess);

			CRMLogType entry = new CRMLogType { Code = "T2AUTO" };
			// This is set before any field is read. The later load must fill Description from the
			// row and still keep this caller's value.
			entry.SetDataValue("DPCOMMENTS_SEARCH", "mine");
			Assert.Equal("row", entry.Description);
			Assert.Equal("mine", entry.GetDataValue("DPCOMMENTS_SEARCH"));

			// The entry gets its code before its row is removed, and the first Description read
			// below expects no row. After the row is added, the second read still expects an empty
			// value and IsLoaded false, so the load is tried once and not repeated.
			CRMLogType early = new CRMLogType { Code = "T2LATE" };
			TestDatabase.Remove<CRMLogType>("T2LATE");
			Assert.Equal("", early.Description);
			Assert.True(new CRMLogType { Code = "T2LATE", Description = "added later" }.Add().IsSuccess);
			Assert.Equal("", early.Description);
			Assert.False(early.IsLoaded);
			TestDatabase.Remove<CRMLogType>("T2LATE");
		}

		[Fact]
		public void RefusalsFailAndWriteNothing()
		{
			TestDatabase.Remove<CRMPriority>("T2DUP", "T2NONE");

			// With no Code, Add fails with 28012 as its first item.
			Result noCode = new CRMPriority { Description = "no code" }.Add();
			Assert.Equal(28012, noCode[0].Code);

			Assert.True(new CRMPriority { Code = "T2DUP", Description = "first" }.Add().IsSuccess);
			Result duplicate = new CRMPriority { Code = "T2DUP", Description = "second" }.Add();
			// A second Add of the same code fails with 31, and the first row's description stays.
			Assert.Equal(31, duplicate[0].Code);
			Assert.Equal("first", new CRMPriority { Code = "T2DUP" }.Description);

			// Update and Delete of an absent code both give 30. The count below checks that
			// neither of them inserted a row.
			Assert.Equal(30, new CRMPriority { Code = "T2NONE", Description = "x" }.Update()[0].Code);
			Assert.Equal(30, new CRMPriority { Code = "T2NONE" }.Delete()[0].Code);
			Assert.Equal(0L, TestDatabase.Scalar("SELECT count(*) FROM crm.crmpriority WHERE code = 'T2NONE'"));

			// A failed check leaves Description empty and IsLoaded false.
			CRMPriority missing = new CRMPriority { Code = "T2NONE" };
			Assert.Equal(30, missing.CheckInDatabase()[0].Code);
			Assert.Equal("", missing.Description);
			Assert.False(missing.IsLoaded);
		}

		[Fact]
		public void FailedAddRollsBackAndLeavesNoTransactionOpen()
		{
			TestDatabase.Remove<CRMBudgetNumber>("T2ROLL");
			// The 301-character description makes Add fail with 2031 as its last item. The check
			// below expects no row to be left behind.
			Result tooLong = new CRMBudgetNumber { Code = "T2ROLL", Description = new string('x', 301) }.Add();
			Assert.Equal(2031, tooLong[tooLong.Count - 1].Code);
			Assert.Equal(30, new CRMBudgetNumber { Code = "T2ROLL" }.CheckInDatabase()[0].Code);

			// The same code then adds cleanly, which shows the failed Add left no transaction
			// open.
			Assert.True(new CRMBudgetNumber { Code = "T2ROLL", Description = "fits" }.Add().IsSuccess);
			Assert.Equal("fits", new CRMBudgetNumber { Code = "T2ROLL" }.Description);
		}

		/// <summary>A class of the program that saves two entries in one transaction of its own.</summary>
		private class PairedArea : CRMArea
		{
			/// <summary>
			/// Opens transaction PAIR, adds itself and the other entry, then rolls back. The +
			/// operator joins the results, so any failure reaches the caller.
			/// </summary>
			public Result AddBothThenRollBack(CRMArea other)
			{
				Result result = BeginTransaction("PAIR");
				result += Add();
				result += other.Add();
				return result + RollBackTransaction("PAIR");
			}
		}

		[Fact]
		public void InnerAddsCommitOnlyWithTheOutermostTransaction()
		{
			TestDatabase.Remove<CRMArea>("T2IN1", "T2IN2");
			PairedArea first = new PairedArea { Code = "T2IN1" };
			// Both adds and the rollback succeed, yet no row remains, so adds made inside an open
			// transaction commit only with it.
			Assert.True(first.AddBothThenRollBack(new CRMArea { Code = "T2IN2" }).IsSuccess);
			Assert.Equal(0L, TestDatabase.Scalar("SELECT count(*) FROM crm.crmarea WHERE code IN ('T2IN1', 'T2IN2')"));
		}
	}
}
