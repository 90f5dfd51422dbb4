/*
 * Wraps the base class's add, update and delete steps in their own named database transaction,
 * committing when the step succeeds and rolling back when it fails or throws, so a failed write
 * leaves no partial change. Each operation returns the combined Result of its steps.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{	
	[Serializable]
	public class CRMLogType : CRMLogTypeBase, ICRMLogType
	{
		public CRMLogType(){}
		
		public CRMLogType(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		public override Result Add()
		{
			Result result = Result.Success;

			// If the transaction cannot begin, AddInternal is never called and the begin failure
			// is returned unchanged.
			result = BeginTransaction("A_1050_3348");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1050_3348");
					else

						result += RollBackTransaction("A_1050_3348");
				}
				catch (Exception ex)
				{
					// An exception from AddInternal or the commit still triggers a rollback, and
					// the exception is added to the result under its own code, so callers see both
					// outcomes.
					result += RollBackTransaction("A_1050_3348");
					result += new Result(2031, ResultSeverity.UnExpected, ex);
				}
			}
			return result;
		}
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1050_3348");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1050_3348");
					else

						result += RollBackTransaction("U_1050_3348");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1050_3348");
					result += new Result(2032, ResultSeverity.UnExpected, ex);
				}
			}
			return result;
		}
		public override Result Delete()
		{
			Result result = Result.Success;
			
			result = BeginTransaction("D_1050_3348");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1050_3348");
					else

						result	+= RollBackTransaction("D_1050_3348");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1050_3348");
					result += new Result(2033, ResultSeverity.UnExpected, ex);
				}
					
			}
			return result;
		}
	}
}
