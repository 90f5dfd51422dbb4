using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	[Serializable]
	public class Tool : ToolBase, ITool
	{
		/// <summary>
		/// Default Constructor for Tool.
		/// </summary>
		public Tool()
			: base()
		{
			// No code here, please use SetDefaultValues() for default values
		}

		/// <summary> 
		/// Deserialization constructor for Tool. 
		/// </summary> 
		public Tool(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// No code here, please use SetDefaultValues() for default values
		}

		#region Add, Update, Delete

		/// <summary>
		/// Add the current Tool to the database.
		/// </summary>
		public override Result Add()
		{
			// Each outcome is carried in oResult, so a failed begin skips the work and is returned
			// as it stands.
			Result oResult = Result.Success;
			// Start the transaction
			oResult = BeginTransaction("A_1050_6643");
			// Add the Tool data. The hooks for this
			// class' add implementation are placed in this method.
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1050_6643");
					}
					else
					{
						// Appending keeps the failure from AddInternal while recording the
						// rollback outcome too.
						oResult += RollBackTransaction("A_1050_6643");
					}
				}
				catch (Exception eException)
				{
					// A thrown exception also rolls back, then adds a fatal result 2031 that
					// carries the exception.
					oResult += RollBackTransaction("A_1050_6643");
					oResult += new Result(2031, ResultSeverity.Fatal, eException);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Updates the changes made to the current Tool back to the database.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Start the transaction
			oResult = BeginTransaction("U_1050_6643");
			// Update the Tool data. The hooks for this class'
			// update implementation are placed in this method.
			if (oResult.IsSuccess)
			{
				try
				{
					// The same transaction name "U_1050_6643" must be passed to begin, commit and
					// rollback.
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1050_6643");
					}
					else
					{
						oResult += RollBackTransaction("U_1050_6643");
					}
				}
				catch (Exception eException)
				{
					oResult += RollBackTransaction("U_1050_6643");
					// Code 2032 marks a fatal exception during update, after the rollback result.
					oResult += new Result(2032, ResultSeverity.Fatal, eException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete the current Tool from the database.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Start the transaction
			oResult = BeginTransaction("D_1050_6643");
			// Delete the Tool data. The hooks for this
			// class' delete implementation are placed in this method.
			if (oResult.IsSuccess)
			{
				try
				{
					// Commit only follows a successful delete; any failure or exception rolls
					// back, with 2033 on exceptions.
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1050_6643");
					}
					else
					{
						oResult += RollBackTransaction("D_1050_6643");
					}
				}
				catch (Exception eException)
				{
					oResult += RollBackTransaction("D_1050_6643");
					oResult += new Result(2033, ResultSeverity.Fatal, eException);
				}
			}

			return oResult;
		}
		#endregion //Add, Update, Delete
	}
}
