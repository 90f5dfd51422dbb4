using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// BusinessEntity derived class for CRM specific tasks.
	/// </summary>
	[Serializable]
	public class CRMKnowledgeBaseGroup : CRMKnowledgeBaseGroupBase, ICRMKnowledgeBaseGroup
	{
		#region Construction

		/// <summary>CTor.</summary>
		public CRMKnowledgeBaseGroup () : base ()
		{
		}

		/// <summary>Serialization CTor.</summary>
		public CRMKnowledgeBaseGroup (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

		#endregion

		#region ITransactable Members

		/// <summary>Add a context sensitive or module specific Entity.</summary>
		/// <returns>A <see cref="Result"/> containing the Success or Failure status of the Add.</returns>
		/// <remarks>
		/// Initiates a transaction managed entity add by calling RDBMS specific data transaction management methods. These in turn call the RDBMS specific AddInternal concrete methods to persist from one to many tables and or views or execute stored procedures. The concrete methods are by the class, <see cref="Welririx.Core.Business.Component"/> from which all components are derived and calls to them are or should be the top most call in a class. Logical Object auto generated classes override this call to add additional custom code.
		/// </remarks>
		public override Result Add ()
		{
			Result result = Result.Success;
			// The earlier Success value is overwritten; if the transaction cannot begin, nothing
			// is added and the begin failure is returned.
			result = BeginTransaction ("A_1050_3750");

			if (result.IsSuccess) {
				try {
					result = AddInternal ();

					if (result.IsSuccess) {
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						result = CommitTransaction ("A_1050_3750");
					} else {
						// Uses += so the failure from AddInternal is kept alongside the rollback
						// outcome rather than replaced by it.
						result += RollBackTransaction ("A_1050_3750");
					}
				} catch (Exception e) {
					// The rollback result is appended before the critical 2031 result, so the
					// caller sees both the rollback outcome and the exception that triggered it.
					result += RollBackTransaction ("A_1050_3750");
					result += new Result (2031L, ResultSeverity.Critical, e);
				}
			}
			return result;
		}

		/// <summary>Update a context sensitive or module specific Entity.</summary>
		/// <returns>A <see cref="Result"/> containing Success or Failure status of the Update.</returns>
		/// <remarks>
		/// Initiates a transaction managed entity update by calling RDBMS specific data transaction management methods. These in turn call the RDBMS specific UpdateInternal concrete methods to persist changes from one to many tables and or views or execute stored procedures. The concrete methods are by the class, <see cref="Welririx.Core.Business.Component"/> from which all components are derived and calls to them are or should be the top most call in a class. Logical Object auto generated classes override this call to add additional custom code.
		/// </remarks>
		public override Result Update ()
		{
			Result result = Result.Success;
			result = BeginTransaction ("U_1050_3750");

			if (result.IsSuccess) {
				try {
					result = UpdateInternal ();

					if (result.IsSuccess) {
						result = CommitTransaction ("U_1050_3750");
					} else {
						// Keeps the UpdateInternal failure and adds the rollback outcome to it.
						result += RollBackTransaction ("U_1050_3750");
					}
				} catch (Exception e) {
					// As in Add, the rollback outcome is kept and the critical 2032 result carries
					// the caught exception.
					result += RollBackTransaction ("U_1050_3750");
					result += new Result (2032L, ResultSeverity.Critical, e);
				}
			}

			return result;
		}

		/// <summary>Delete a context sensitive or module specific Entity.</summary>
		/// <returns>A <see cref="Result"/> containing Success or Failure status of the Delete.</returns>
		/// <remarks>
		/// Initiates a transaction managed entity Delete by calling RDBMS specific data transaction management methods. These in turn call the RDBMS specific DeleteInternal concrete methods to remove from one to many tables and or views or execute stored procedures. The concrete methods are by the class, <see cref="Welririx.Core.Business.Component"/> from which all components are derived and calls to them are or should be the top most call in a class. Logical Object auto generated classes override this call to add additional custom code.
		/// </remarks>
		public override Result Delete ()
		{
			Result result = Result.Success;
			// The transaction name differs per operation (A_, U_, D_) and must match in Begin,
			// Commit and RollBack.
			result = BeginTransaction ("D_1050_3750");

			if (result.IsSuccess) {
				try {
					result = DeleteInternal ();

					if (result.IsSuccess) {
						result = CommitTransaction ("D_1050_3750");
					} else {
						// Keeps the DeleteInternal failure and adds the rollback outcome to it.
						result += RollBackTransaction ("D_1050_3750");
					}
				} catch (Exception e) {
					// As in Add, the rollback outcome is kept and the critical 2033 result carries
					// the caught exception.
					result += RollBackTransaction ("D_1050_3750");
					result += new Result (2033L, ResultSeverity.Critical, e);
				}
			}
			return result;
		}

		#endregion
	}
}
