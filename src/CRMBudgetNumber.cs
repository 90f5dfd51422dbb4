/*
 * Persists a budget number component by wrapping the inherited insert, update and delete steps
 * each in its own named database transaction. Add, Update and Delete share one pattern: begin the
 * transaction, run the matching internal method, commit on success and roll back otherwise.
 * Failures come back as combined Result values rather than thrown exceptions.
 */
namespace Welririx.CRM
{
	using System;
	using System.Linq;
	using System.Security;
	using System.Security.Cryptography;
	using System.Security.Permissions;


	using System.ComponentModel;
	using System.Runtime.Serialization;

	using System.Xml.Serialization;

	using Welririx.Core;

	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.CRM;

	/// <summary>
	/// Business object class for type CRMBudgetNumber.
	/// </summary>
	[Serializable]
	public class CRMBudgetNumber : CRMBudgetNumberBase, ICRMBudgetNumber
	{
		#region Constructors

		/// <summary>
        /// Constructor for CRMBudgetNumber
        /// </summary>
        public CRMBudgetNumber() : base()
		{
		}

        /// <summary>
		/// Constructor used for serialization of CRMBudgetNumber
        /// </summary>
        public CRMBudgetNumber(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
		#endregion				// Constructors



		#region public members

		#region Add

		/// <summary>
		/// Adds the properties of the Component into the database
		/// </summary>
		public override Result  Add()
		{
			Result result = Result.Success;
			

			// Begin, commit and rollback must all receive the same transaction name; if beginning
			// fails, that result is returned and AddInternal never runs.
			result = BeginTransaction("A_1050_3345");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// On success the commit's result replaces the insert's, so a failed commit
						// is what the caller sees.
						result = CommitTransaction("A_1050_3345");
					}
					else
					{
						// Appending keeps the insert failure and any rollback problem together in
						// one result.
						result += RollBackTransaction("A_1050_3345");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("A_1050_3345");
					// The exception is wrapped as error 2031 after rollback, so it never leaves
					// Add.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		#endregion


		#region Update

		/// <summary>
		/// This method calls updates the database with new values
		/// </summary>
		public override Result  Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1050_3345");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1050_3345");
					}
					else
					{
						result += RollBackTransaction("U_1050_3345");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1050_3345");
					// Same as in Add, but the wrapped exception carries error 2032.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion


		#region Delete

		/// <summary>
		/// Deletes the Component from the database
		/// </summary>
		public override Result  Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1050_3345");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1050_3345");
					}
					else
					{
						result += RollBackTransaction("D_1050_3345");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1050_3345");
					// Delete reports caught exceptions as error 2033.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		#endregion

		#endregion
	}
}
