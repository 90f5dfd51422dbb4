/*
 * Checks field access by column name through GetDataValue and SetDataValue, and the
 * PropertyChanged events. It also checks how empty values map to database NULL and to dirty flags,
 * the effective-date window of every code type, and the cached schema with its foreign keys. Tests
 * that write rows clear them first.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>Fields by column name, property-changed, empty values, effective dates and the schema.</summary>
	public class FieldAccessTests
	{
		[Fact]
		public void ColumnsAreReadAndWrittenByNameInAnyCase()
		{
			// Column names match in any case: the value is set as rate, read as RaTe, and seen by
			// the Rate property.
			Tool tool = new Tool();
			Assert.True(tool.SetDataValue("rate", 2.5m).IsSuccess);
			Assert.Equal(2.5m, tool.GetDataValue("RaTe"));
			Assert.Equal(2.5m, tool.Rate);

			// An unknown column reads as null, but setting it fails.
			Assert.Null(tool.GetDataValue("NOSUCHCOLUMN"));
			Assert.True(tool.SetDataValue("NOSUCHCOLUMN", 1).IsFailure);

			// A value of the wrong type fails with 28011 and a message naming the value, the
			// column and the expected type. The old value stays.
			Result wrongType = tool.SetDataValue("RATE", "many");
			Assert.Equal(28011, wrongType[0].Code);
			Assert.Equal("The value 'many' is not valid for RATE, which takes a System.Decimal.", wrongType[0].Message);
			Assert.Equal(2.5m, tool.Rate);

			Result throughGuids = new CRMKnowledgeBaseGroupCollection().SetDataValue("code", 5);
			Assert.Equal(28011, throughGuids[0].Code);
			// The message repeats the column name exactly as the caller wrote it.
			Assert.Equal("The value '5' is not valid for code, which takes a System.String.", throughGuids[0].Message);

			CRMArea area = new CRMArea();
			// Columns of the base code class, such as DESCRIPT and EFFDATE, are reached the same
			// way.
			Assert.True(area.SetDataValue("descript", "by the base").IsSuccess);
			Assert.Equal("by the base", area.Description);
			Assert.Equal(28011, area.SetDataValue("EFFDATE", "soon")[0].Code);
		}

		[Fact]
		public void PropertyChangedNamesTheColumnOnlyWhenTheValueChanges()
		{
			List<string> changed = new List<string>();
			CRMLogType logType = new CRMLogType();
			((System.ComponentModel.INotifyPropertyChanged)logType).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			// Setting the same value a second time raises no event. The events carry the column
			// names DESCRIPT and TYPEKEY, not the property names.
			logType.Description = "a";
			logType.Description = "a";
			logType.SetDataValue("DPCOMMENTS_SEARCH", "words");
			logType.TypeKey = 4;

			Assert.Equal(new[] { "DESCRIPT", "DPCOMMENTS_SEARCH", "TYPEKEY" }, changed);
		}

		[Fact]
		public void EmptyValuesAreKeptAsNullAndChangesAreDirtyUntilSaved()
		{
			// Each NullDefault marker counts as empty, like null and the empty string, but a
			// single space and a zero decimal are real values.
			Assert.True(Component.IsEmptyValue(null));
			Assert.True(Component.IsEmptyValue(""));
			Assert.True(Component.IsEmptyValue(NullDefault.DateTimeDefault));
			Assert.True(Component.IsEmptyValue(NullDefault.IntDefault));
			Assert.True(Component.IsEmptyValue(NullDefault.DecimalDefault));
			Assert.False(Component.IsEmptyValue(" "));
			Assert.False(Component.IsEmptyValue(0m));

			TestDatabase.Remove<CRMBudgetNumber>("T3NULL");
			CRMBudgetNumber budget = new CRMBudgetNumber { Code = "T3NULL", Description = "" };
			// An empty Description is held as null and written as NULL, and so is the unset
			// EFFDATE.
			Assert.True(budget.UnderlyingDataStore.IsNull("DESCRIPT"));
			Assert.True(budget.Add().IsSuccess);
			Assert.Equal(1L, TestDatabase.Scalar("SELECT count(*) FROM crm.crmbudget WHERE code = 'T3NULL' AND descript IS NULL AND effdate IS NULL"));

			CRMBudgetNumber loaded = new CRMBudgetNumber { Code = "T3NULL" };
			// NULL reads back as an empty string, and a freshly loaded field is not dirty.
			Assert.Equal("", loaded.Description);
			Assert.False(loaded.UnderlyingDataStore.IsDirty("DESCRIPT"));
			loaded.Description = "now set";
			Assert.True(loaded.UnderlyingDataStore.IsDirty("DESCRIPT"));
			Assert.True(loaded.Update().IsSuccess);
			Assert.False(loaded.UnderlyingDataStore.IsDirty("DESCRIPT"));
		}

		[Theory]
		[MemberData(nameof(CodeEntryTests.CodeComponents), MemberType = typeof(CodeEntryTests))]
		public void EffectiveBetweenItsDates(Type type)
		{
			ComponentCode entry = (ComponentCode)Activator.CreateInstance(type);
			Assert.True(entry.IsEffective);

			// An expiry of yesterday is out, but an ExpireDate of today's midnight still counts
			// later that day, so the end bound includes the whole day. EffectiveDate tomorrow is
			// out, and today is in.
			entry.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.False(entry.IsEffective);
			entry.ExpireDate = DateTime.Today;
			Assert.True(entry.IsEffective);

			entry.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(entry.IsEffective);
			entry.EffectiveDate = DateTime.Today;
			Assert.True(entry.IsEffective);
		}

		[Fact]
		public void SchemaDescribesTheTableAndItsForeignKeys()
		{
			// ToolCollection and ToolBase return the same cached SchemaTable instance.
			Assert.True(ToolCollection.GetSchemaTable(out SchemaTable table).IsSuccess);
			ToolBase.GetSchemaTable(out SchemaTable same);
			Assert.Same(same, table);
			Assert.Equal("CRM", table.Owner);
			Assert.Equal("CRMTOOL", table.Name);
			Assert.Equal(new[] { "CODE" }, table.PrimaryKeyColl);
			Assert.Equal(10, table.Columns.Count);
			Assert.Equal("WorkManagement.UNITOFMEASURE", table.Columns["USGUNIT"].FKey);
			Assert.Equal("CODE", table.Columns["USGUNIT"].FKeyColName);

			CRMAreaCollection.GetSchemaTable(out SchemaTable areas);
			Assert.Equal("CRMAREA", areas.Name);
			// The eight standard columns of a code table, in this order.
			Assert.Equal(new[] { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" }, areas.Columns.Keys);

			RelationPool relations = new RelationPool();
			// Asking twice for the Tool relations adds them only once, so together with
			// ExtraItem's the pool holds 2.
			Tool.GetFKRelationships(ref relations);
			Tool.GetFKRelationships(ref relations);
			ExtraItem.GetFKRelationships(ref relations);
			Assert.Equal(2, relations.Count);
			Assert.Equal("WorkManagement.UNITOFMEASURE", relations["FK_WOCRMTOOL_USGUNIT1"].ToProdFamAndTable);
			Assert.Equal("USGUNIT", relations["FK_WOCRMEXTRAITEM_USGUNIT1"].FromKey);
		}
	}
}
