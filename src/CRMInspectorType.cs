namespace Welririx.CRM
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Concrete inspector-type code; wraps each add, update and delete in its own named transaction
	/// so a failed step leaves no partial write.
	/// </summary>
	[Serializable()]
	public class CRMInspectorType : CRMInspectorTypeBase, ICRMInspectorType
	{
		#region Constructors

		public CRMInspectorType() : base()
		{
		}

		public CRMInspectorType (SerializationInfo info, StreamingContext context) : base (info, context) {}

		#endregion

		#region Methods
		/// <summary>
		/// Does the bulk of the add work<br />
		/// Opens a transaction<br />
		/// performs add<br />
		/// If successful Commits transaction<br />
		/// else rollsback
		/// </summary>
		/// <returns>Standard result object</returns>
		public override Result Add()
		{
			Result rslt = Result.Success;
			rslt = BeginTransaction("A_1050_3749");
			if (rslt.IsSuccess)
			{
				try
				{
					rslt = AddInternal();
					if (rslt.IsSuccess)
					{
						// On success the commit result replaces the insert result, so a failed
						// commit is what the caller sees.
						rslt = CommitTransaction("A_1050_3749");
					}
					else
					{
						// The failing result is kept and the rollback outcome added, so the caller
						// sees why the add failed as well as whether the rollback worked.
						rslt  = rslt + RollBackTransaction("A_1050_3749");
					}
				}
				catch(Exception ex)
				{
					// An exception may leave rslt as the last successful step's result, so the
					// rollback and the error are both added to it.
					rslt  = rslt + RollBackTransaction("A_1050_3749");
					rslt  = rslt + new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return rslt;
		}
		
		/// <summary>
		/// Does the bulk of the update work
		/// Opens a transaction
		/// performs update
		/// If successful Commits transaction
		/// else rollsback
		/// </summary>
		/// <returns>Standard result object</returns>
		public override Result Update()
		{
			Result rslt = Result.Success;
			rslt = BeginTransaction("U_1050_3749");
			if (rslt.IsSuccess)
			{
				try
				{
					rslt = UpdateInternal();
					if (rslt.IsSuccess)
					{
						rslt = CommitTransaction("U_1050_3749");
					}
					else
					{
						rslt  = rslt + RollBackTransaction("U_1050_3749");
					}
				}
				catch(Exception ex)
				{
					rslt  = rslt + RollBackTransaction("U_1050_3749");
					rslt  = rslt + new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return rslt;
		}

		/// <summary>
		/// Does the bulk of the delete work
		/// Opens a transaction
		/// performs delete
		/// If successful Commits transaction
		/// else rollsback
		/// </summary>
		/// <returns>Standard result object</returns>
		public override Result Delete()
		{
			Result rslt = Result.Success;

			// Delete only runs when the transaction opened; otherwise the begin failure is
			// returned untouched.
			rslt = BeginTransaction("D_1050_3749");
			if (rslt.IsSuccess)
			{
				try
				{
					rslt = DeleteInternal();
					if (rslt.IsSuccess)
					{
						rslt = CommitTransaction("D_1050_3749");
					}
					else
					{
						rslt  = rslt + RollBackTransaction("D_1050_3749");
					}
				}
				catch(Exception ex)
				{
					rslt  = rslt + RollBackTransaction("D_1050_3749");
					rslt  = rslt + new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return rslt;
		}
		#endregion

	} // End of CRMInspectorType class

} // End of namespace
