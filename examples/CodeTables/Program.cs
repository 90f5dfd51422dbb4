/*
 * Recreates three sample code entries: a unit of measure, a tool charged per that unit, and a
 * priority. It then reads them back, lists all tools, raises the tool's rate and deletes the
 * priority. Each write returns a Result that Show prints as done or refused, so expected refusals
 * appear in the output without stopping the run.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;
using Welririx.WorkManagement;

// Keeps a few code entries in the database that db/setup.sh made (WELRIRIX_CONNECTION points at
// it): a unit of measure, a tool that uses it and a priority with an expire date. It clears its
// codes first, so it can run again.
namespace CodeTables
{
	public static class Program
	{
		public static void Main()
		{
			// The results of these deletes are ignored, since on a first run there is nothing to
			// delete. The tool goes before the unit it points at.
			new Tool { Code = "EX-DRILL" }.Delete();
			new CRMPriority { Code = "EX-URGENT" }.Delete();
			new UnitOfMeasure { Code = "EX-HOUR" }.Delete();

			Show("Add unit of measure EX-HOUR", new UnitOfMeasure { Code = "EX-HOUR", Description = "Hours" }.Add());
			Show("Add tool EX-DRILL", new Tool { Code = "EX-DRILL", Description = "Hammer drill", Rate = 12.5m, UsageUnit = new UnitOfMeasure { Code = "EX-HOUR" } }.Add());
			Show("Add priority EX-URGENT", new CRMPriority { Code = "EX-URGENT", Description = "Urgent", ExpireDate = DateTime.Today.AddYears(1) }.Add());
			// This uses the same key as the tool already added, so the base Add finds the row and
			// refuses with code 31.
			Show("Add tool EX-DRILL again", new Tool { Code = "EX-DRILL", Description = "Second drill" }.Add());

			Tool drill = new Tool { Code = "EX-DRILL" };
			Console.WriteLine($"Tool {drill.Code}: {drill.Description}, rate {drill.Rate} per {drill.UsageUnit.Code} ({((UnitOfMeasure)drill.UsageUnit).Description}), added by {drill.AddedBy}");
			CRMPriority urgent = new CRMPriority { Code = "EX-URGENT" };
			Console.WriteLine($"Priority {urgent.Code}: {urgent.Description}, expires {urgent.ExpireDate:d}, effective {urgent.IsEffective}");

			ToolCollection tools = new ToolCollection();
			Show("Load the tools", tools.Load());
			for (int index = 0; index < tools.Count; index++)
			{
				Tool tool = (Tool)tools[index];
				Console.WriteLine($"  {tool.Code}: {tool.Description}, rate {(Component.IsEmptyValue(tool.Rate) ? "none" : tool.Rate)}");
			}

			drill.Rate = 14m;
			Show("Update tool EX-DRILL to rate 14", drill.Update());
			// A fresh instance holds only the key, so its Rate comes from the stored row and not
			// from drill.
			Console.WriteLine($"Tool EX-DRILL now has rate {new Tool { Code = "EX-DRILL" }.Rate}");
			Show("Delete priority EX-URGENT", urgent.Delete());
			Show("Check priority EX-URGENT", new CRMPriority { Code = "EX-URGENT" }.CheckInDatabase());
		}

		private static void Show(string what, Result result)
		{
			Console.WriteLine($"{what}: {(result.IsSuccess ? "done" : "refused")} ({result})");
		}
	}
}
