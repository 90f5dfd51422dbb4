using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
    /// <summary>
    /// CRMRequestTypeGroup Component
    /// </summary>
	[Serializable]
    public class CRMRequestTypeGroup : CRMRequestTypeGroupBase, ICRMRequestTypeGroup
    {
        /// <summary>
        /// The base constructor runs Init, attaches the data store and applies defaults, so a new
        /// instance starts with every field at its null default.
        /// </summary>
        public CRMRequestTypeGroup()
        {
        }

        /// <summary>
        /// CTOR for Serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public CRMRequestTypeGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Insert the component. If it already exists, it will throw errors.
        /// This method can be overriden by a developer, but should always be called as well.
        /// </summary>
        /// <returns>Result object indicating whether the method completed successfully or not.</returns>
		public override Result Add()
        {
            Result returnValue = Result.Success;

            // The same transaction name is passed to begin, commit and roll back, so all three
            // calls must use the one string.
            returnValue = this.BeginTransaction("A_1050_3751");

            if (returnValue.IsSuccess)
            {
                try
                {
                    returnValue = this.AddInternal();

                    // A failed AddInternal rolls back and adds the rollback result to the failure,
                    // so the caller sees both outcomes in one Result.
                    if (returnValue.IsSuccess)
                        returnValue = this.CommitTransaction("A_1050_3751");
                    else
                        returnValue += this.RollBackTransaction("A_1050_3751");
                }
                catch (Exception ex)
                {
                    // The rollback runs before the exception is wrapped as error 2031, so the
                    // transaction is closed even when AddInternal throws.
                    returnValue += this.RollBackTransaction("A_1050_3751");
                    returnValue += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Updates the component. If the component doesn't already exist, it will throw errors.
        /// This method can be overriden by a developer, but should always be called as well.
        /// </summary>
        /// <returns>Result object indicating whether the method completed successfully or not.</returns>
		public override Result Update()
        {
            Result returnValue = Result.Success;

            // If the transaction cannot begin, UpdateInternal never runs and the begin failure is
            // returned as it stands.
            returnValue = this.BeginTransaction("U_1050_3751");

            if (returnValue.IsSuccess)
            {
                try
                {
                    returnValue = this.UpdateInternal();

                    if (returnValue.IsSuccess)
                        returnValue = this.CommitTransaction("U_1050_3751");
                    else
                        returnValue += this.RollBackTransaction("U_1050_3751");
                }
                catch (Exception ex)
                {
                    // An exception from UpdateInternal is reported as error 2032 after the
                    // rollback, alongside any earlier result.
                    returnValue += this.RollBackTransaction("U_1050_3751");
                    returnValue += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// This method deletes the component from the database.
        /// This method can be overriden by a developer, but should always be called as well.
        /// </summary>
        /// <returns>Result object indicating whether the method completed successfully or not.</returns>
		public override Result Delete()
        {
            Result returnValue = Result.Success;

            returnValue = this.BeginTransaction("D_1050_3751");

            if (returnValue.IsSuccess)
            {
                try
                {
                    // Delete follows the same begin, commit or roll back pattern as Add and
                    // Update, and an exception is reported as error 2033.
                    returnValue = this.DeleteInternal();
                    
                    if (returnValue.IsSuccess)
                        returnValue = this.CommitTransaction("D_1050_3751");
                    else
                        returnValue += this.RollBackTransaction("D_1050_3751");
                }
                catch (Exception ex)
                {
                    returnValue += this.RollBackTransaction("D_1050_3751");
                    returnValue += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            
            return returnValue;
        }
    }
}
