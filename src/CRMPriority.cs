/*
 * Wraps the inherited add, update and delete operations in named transactions. Each method opens a
 * transaction, runs the matching internal operation from the base class, commits when it succeeds
 * and rolls back when it fails or throws, returning one combined Result. Exceptions from the
 * internal operation or commit come back inside that Result rather than propagating.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
    [Serializable()]
	public class CRMPriority : CRMPriorityBase, ICRMPriority
	{
        public CRMPriority() : base() { }
        /// <summary>
        /// A custom serializable constructor to enable true serialization of component classes across .NET remoting boundaries.
        /// </summary>
        public CRMPriority(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Transactions - Add, Update, Delete                ...
        public override Result Add()
		{
            Result result = Result.Success;

			// If the transaction cannot be opened, its failing result is returned without running
			// the internal operation.
			result = this.BeginTransaction("A_1050_3347");
			if(result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if(result.IsSuccess)
					{
						// The commit result replaces the operation's result, so a failed commit is
						// what the caller sees.
						result = this.CommitTransaction("A_1050_3347");
					}
					else
					{
						// += keeps the operation's failure alongside the rollback outcome instead
						// of overwriting it.
						result += this.RollBackTransaction("A_1050_3347");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("A_1050_3347");
					// The exception travels inside an error Result, with a separate code for each
					// of the three operations.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}
  
        public override Result Update()
		{
            Result result = Result.Success;

			result = this.BeginTransaction("U_1050_3347");
			if(result.IsSuccess)
			{
				try
				{
				    result = this.UpdateInternal();
					if(result.IsSuccess)
					{
						result = this.CommitTransaction("U_1050_3347");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1050_3347");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("U_1050_3347");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}
  
        public override Result Delete()
		{
            Result result = Result.Success;

			// Begin, commit and rollback within one method all pass the same transaction name.
			result = this.BeginTransaction("D_1050_3347");
			if(result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if(result.IsSuccess)
					{
						result = this.CommitTransaction("D_1050_3347");
					}
					else
					{
						result += this.RollBackTransaction("D_1050_3347");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("D_1050_3347");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}

        #endregion
	}
}
